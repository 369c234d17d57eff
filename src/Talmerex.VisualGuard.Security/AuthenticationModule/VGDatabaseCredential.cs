/*
 * Holds a database login and password for the database identity module, with case-insensitive user
 * matching, exact password matching, and a SHA-256 key built from both values.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualGuard.Security.AuthenticationModule
{
    /// <summary>
    /// Database login and password given to the database identity module; the module checks
    /// them against the repository database itself.
    /// </summary>
    [Serializable]
    public class VGDatabaseCredential : VGICredential, ISerializable
    {
        public VGDatabaseCredential(string username, string password)
        {
            Username = username;
            Password = password;
        }

        /// <summary>
        /// Reads back the same keys that GetObjectData writes, so renaming one side breaks
        /// deserialization.
        /// </summary>
        protected VGDatabaseCredential(SerializationInfo info, StreamingContext context)
        {
            Username = info.GetString("Username");
            Password = info.GetString("Password");
        }

        public string Username { get; private set; }

        public string Password { get; private set; }

        public string VGModuleName { get { return Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGIdentityDatabaseModule.VGDatabaseModuleName; } }

        public string IdentityName { get { return Username; } }

        public bool IsSameCredential(VGICredential credential)
        {
            VGDatabaseCredential other = credential as VGDatabaseCredential;
            // The user name is compared ignoring case and the password exactly, so "Sa"/"pw"
            // matches "sa"/"pw" but not "sa"/"PW".
            return other != null
                && string.Equals(other.Username, Username, StringComparison.OrdinalIgnoreCase)
                && string.Equals(other.Password, Password, StringComparison.Ordinal);
        }

        public string GetHashID()
        {
            using (SHA256 sha = SHA256.Create())
            {
                // The "db" prefix keeps these keys apart from other credential kinds. Lowercasing
                // the name matches the case-insensitive comparison, so "Sa" and "sa" with the same
                // password hash alike. Null values hash as empty text.
                byte[] data = Encoding.UTF8.GetBytes("db\0" + (Username ?? string.Empty).ToLowerInvariant() + "\0" + (Password ?? string.Empty));
                return Convert.ToBase64String(sha.ComputeHash(data));
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Username", Username);
            info.AddValue("Password", Password);
        }
    }
}
