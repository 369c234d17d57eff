/*
 * Carries the username and password used to authenticate against Okta. The password is kept as a
 * byte array and read back as a string decoded with UTF-16. Each public constructor checks the
 * username for null, emptiness and a 64-character limit, and the password for null and its own
 * length limit, before storing them. The serialization constructor restores both fields without
 * those checks. The Okta module reads Username and Password to build its requests.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGOktaCredential : VGICredential, ISerializable
    {
        private string username;

        /// <summary>
        /// Password in Bytes
        /// </summary>
        private byte[] password;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGOktaCredential"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="password">The password to Compare.</param>
        public VGOktaCredential(string name, byte[] password)
        {
            VGArgumentValidation.CheckForNullReference(name, "username");

            // Emptiness is tested on the trimmed name, but the stored name and the 64-character
            // test use it untrimmed, so ' bob ' is kept with its spaces.
            if (name.Trim().Length == 0)
            {
                throw new ArgumentException(SR.ExceptionEmptyString("username"));
            }
            if (name.Length > 64)
            {
                throw new ArgumentException(SR.ExceptionParameterTooLong("username", 64));
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }
            // The limit here is 128 bytes. Since Password decodes with UTF-16 at two bytes per
            // character, that equals the 64 characters allowed by the string constructor.
            if (password.Length > 128)
            {
                throw new ArgumentException(SR.ExceptionParameterTooLong("password", 128));
            }

            this.username = name;
            this.password = password;
        }

        public VGOktaCredential(string name, string password)
        {
            VGArgumentValidation.CheckForNullReference(name, "username");

            // This constructor trims first, so the checks and the stored name both use the trimmed
            // form.
            name = name.Trim();
            if (name.Length == 0)
            {
                throw new ArgumentException(SR.ExceptionEmptyString("username"));
            }
            if (name.Length > 64)
            {
                throw new ArgumentException(SR.ExceptionParameterTooLong("username", 64));
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }
            if (password.Length > 64)
            {
                throw new ArgumentException(SR.ExceptionParameterTooLong("password", 64));
            }

            this.username = name;
            // UTF-16 doubles the length, so 'abc' becomes 6 bytes.
            this.password = Encoding.Unicode.GetBytes(password);
        }

        public VGOktaCredential(string name, SecureString securePassword) : this(name, securePassword.ToBytes())
        {
        }

        #region VGICredential Members

        public string VGModuleName { get { return "VGOKTA"; } }
        public string IdentityName { get { return this.Username; } }

        /// <summary>
        /// The id comes from string.GetHashCode on the username, so it is case-sensitive and
        /// different usernames can share an id.
        /// </summary>
        public string GetHashID()
        {
            return Username.GetHashCode().ToString();
        }

        /// <summary>
        /// Restores the fields as stored, without the length and emptiness checks of the public
        /// constructors.
        /// </summary>
        internal VGOktaCredential(SerializationInfo info, StreamingContext context)
        {
            this.username = info.GetString("username");
            this.password = (byte[])info.GetValue("password", typeof(byte[]));
        }

        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("username", username);
            info.AddValue("password", password);
        }

        public bool IsSameCredential(VGICredential credential)
        {
            throw new NotImplementedException();
        }

        #endregion

        public string Username
        {
            get { return this.username; }
        }

        public string Password
        {
            get { return Encoding.Unicode.GetString(this.password); }
        }

        public CancellationTokenSource CancelTokenSource { get; set; }
    }
}
