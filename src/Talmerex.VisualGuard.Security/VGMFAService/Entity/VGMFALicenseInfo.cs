/*
 * Holds MFA license settings: a key, an expiry date, a status code, flags for email, SMS, SMS
 * customization and TOTP, and an encryption key. VGMFASecureChannel.DeSecure turns decrypted JSON
 * into this type through the explicit cast.
 */
using System;

namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public class VGMFALicenseInfo : VGMFARequestBase
    {
        /// <summary>
        /// The parameterless constructor lets Json.NET create the object and then fill each
        /// property through its setter.
        /// </summary>
        public VGMFALicenseInfo()
        {

        }

        public VGMFALicenseInfo(Guid mfaKey, DateTime expiryDate, int status, bool allowEmail, bool allowSMS, bool allowSMSCustomization, Guid encryptionKey, bool allowTOTP)
        {
            VGMFAKey = mfaKey;
            ExpiryDate = expiryDate;
            Status = status;
            AllowEmail = allowEmail;
            AllowSMS = allowSMS;
            AllowSMSCustomization = allowSMSCustomization;
            EncryptionKey = encryptionKey;
            AllowTOTP = allowTOTP;
        }
        public Guid VGMFAKey { get; set; }

        public DateTime ExpiryDate { get; set; }

        public int Status { get; set; }

        public bool AllowEmail { get; set; }

        public bool AllowSMS { get; set; }

        public bool AllowSMSCustomization { get; set; }
        
        public Guid EncryptionKey { get; set; }
        public bool AllowTOTP { get; set; }

        public static explicit operator VGMFALicenseInfo(string request)
        {
            return Deserialize<VGMFALicenseInfo>(request);
        }
    }
}
