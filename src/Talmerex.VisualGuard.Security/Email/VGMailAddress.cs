namespace Talmerex.VisualGuard.Security.Email
{
    using System.Net.Mail;

    /// <summary>
    /// Represents an address.
    /// </summary>
    public class VGMailAddress
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGMailAddress"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        public VGMailAddress(string address)
            : this(address, string.Empty)        
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMailAddress"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="displayName">The display name.</param>
        public VGMailAddress(string address, string displayName)
        {
            // No format check is made here. An invalid address only fails when CreateMailAdress
            // builds a MailAddress.
            Address = address;
            DisplayName = displayName;
        }

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>The address.</value>
        public string Address { get; internal set; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName { get; internal set; }

        internal MailAddress CreateMailAdress()
        {
            // A null or empty display name uses the one-argument MailAddress overload. MailAddress
            // throws for a null, empty or malformed address.
            if (string.IsNullOrEmpty(DisplayName)) { return new MailAddress(Address); }
            return new MailAddress(Address, DisplayName);
        }
    }
}
