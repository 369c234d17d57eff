using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualGuard.Security.AuthenticationModule
{
    /// <summary>
    /// User name and password given to the user-name identity module.
    /// </summary>
    [Serializable]
    public class VGNamePasswordCredential : VGICredential, ISerializable
    {
        public VGNamePasswordCredential(string name, string password)
        {
            Name = name;
            Password = password;
        }

        /// <summary>Password given as the UTF-8 bytes of its text.</summary>
        public VGNamePasswordCredential(string name, byte[] passwordBytes)
            : this(name, passwordBytes == null ? null : Encoding.UTF8.GetString(passwordBytes))
        {
        }

        protected VGNamePasswordCredential(SerializationInfo info, StreamingContext context)
        {
            Name = info.GetString("Name");
            Password = info.GetString("Password");
        }

        public string Name { get; private set; }

        public string Password { get; private set; }

        public string VGModuleName { get { return Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity.VGIdentityUsernameModule.VGUserModuleName; } }

        public string IdentityName { get { return Name; } }

        /// <summary>Same user name (ignoring case) and same password.</summary>
        public bool IsSameCredential(VGICredential credential)
        {
            VGNamePasswordCredential other = credential as VGNamePasswordCredential;
            return other != null
                && string.Equals(other.Name, Name, StringComparison.OrdinalIgnoreCase)
                && string.Equals(other.Password, Password, StringComparison.Ordinal);
        }

        /// <summary>Hash of the credential, so that the password itself is never kept as a key.</summary>
        public string GetHashID()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] data = Encoding.UTF8.GetBytes((Name ?? string.Empty).ToLowerInvariant() + "\0" + (Password ?? string.Empty));
                return Convert.ToBase64String(sha.ComputeHash(data));
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("Password", Password);
        }
    }
}
