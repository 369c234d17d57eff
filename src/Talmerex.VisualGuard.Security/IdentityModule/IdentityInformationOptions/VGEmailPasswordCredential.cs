/*
 * Holds an e-mail and password credential for the user-name module, with the password kept as
 * UTF-8 bytes. It compares two credentials, derives a SHA-256 hash id and round-trips through
 * ISerializable under the names "Email" and "PasswordBytes".
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using Talmerex.VisualGuard.Security.AuthenticationModule;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// E-mail address and password given to the user-name module (logon by e-mail).
    /// </summary>
    [Serializable]
    public class VGEmailPasswordCredential : VGICredential, ISerializable
    {
        public VGEmailPasswordCredential(string email, string password)
        {
            Email = email;
            // A null password stays null. Both comparison and hashing treat null the same as
            // empty.
            PasswordBytes = password == null ? null : Encoding.UTF8.GetBytes(password);
        }

        protected VGEmailPasswordCredential(SerializationInfo info, StreamingContext context)
        {
            Email = info.GetString("Email");
            PasswordBytes = (byte[])info.GetValue("PasswordBytes", typeof(byte[]));
        }

        public string Email { get; private set; }

        /// <summary>UTF-8 bytes of the password.</summary>
        public byte[] PasswordBytes { get; private set; }

        public string VGModuleName { get { return Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity.VGIdentityUsernameModule.VGUserModuleName; } }

        public string IdentityName { get { return Email; } }

        public bool IsSameCredential(VGICredential credential)
        {
            VGEmailPasswordCredential other = credential as VGEmailPasswordCredential;
            // The e-mail is compared ordinally and ignoring case, while the password bytes must
            // match exactly.
            if (other == null || !string.Equals(other.Email, Email, StringComparison.OrdinalIgnoreCase))
                return false;
            // Equal Base64 strings mean equal byte sequences, and null counts as an empty array.
            return Convert.ToBase64String(other.PasswordBytes ?? new byte[0]) == Convert.ToBase64String(PasswordBytes ?? new byte[0]);
        }

        public string GetHashID()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] name = Encoding.UTF8.GetBytes((Email ?? string.Empty).ToLowerInvariant() + "\0");
                byte[] data = new byte[name.Length + (PasswordBytes == null ? 0 : PasswordBytes.Length)];
                name.CopyTo(data, 0);
                if (PasswordBytes != null)
                    PasswordBytes.CopyTo(data, name.Length);
                return Convert.ToBase64String(sha.ComputeHash(data));
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Email", Email);
            info.AddValue("PasswordBytes", PasswordBytes);
        }
    }
}
