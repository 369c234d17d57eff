namespace Talmerex.PACS.Runtime.Model {
    using System;

    /// <summary>
    /// Contains information about response of license key request
    /// </summary>
    public class KeyLicense : PACSModelBase {

        /// <summary>
        /// Gets or sets the end date of the license (no end is 2800-01-01).
        /// </summary>
        public DateTime EndDate { get; set; }

        public String ErrorDescription { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public String KeyDescription { get; set; }

        public KeyStatus KeyStatus { get; set; }

        /// <summary>
        /// Gets or sets the license key.
        /// </summary>
        public String LicenseKey { get; set; }

        /// <summary>
        /// Get or sets the identifier of the client request 
        /// </summary>
        public String RequestIdentifier { get; set; }

        public static explicit operator String(KeyLicense request) {

            return KeyLicense.Serialize<KeyLicense>(request);
        }

        /// <summary>
        /// Gives null instead of throwing when the text is not a valid KeyLicense document.
        /// </summary>
        public static explicit operator KeyLicense(String request) {
            return KeyLicense.Deserialize<KeyLicense>(request);
        }
    }
}
