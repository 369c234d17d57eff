/*
 * Describes a Windows account for the Windows identity module, either the process's current user
 * or an explicit name and password. The name, the password and the current-user flag drive
 * equality, serialization and a SHA-256 key.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualGuard.Security.AuthenticationModule
{
    /// <summary>
    /// Windows account given to the Windows identity module: either the current Windows user
    /// (parameterless constructor) or a "DOMAIN\user" name with its password.
    /// </summary>
    [Serializable]
    public class VGWindowsCredential : VGICredential, ISerializable
    {
        /// <summary>The Windows user running the process.</summary>
        public VGWindowsCredential()
        {
            // Username and Password stay null in this mode, and the name comes from the
            // environment.
            UseCurrentUser = true;
        }

        public VGWindowsCredential(string username, string password)
        {
            Username = username;
            Password = password;
        }

        protected VGWindowsCredential(SerializationInfo info, StreamingContext context)
        {
            Username = info.GetString("Username");
            Password = info.GetString("Password");
            // The key names must match those written in GetObjectData.
            UseCurrentUser = info.GetBoolean("UseCurrentUser");
        }

        public string Username { get; private set; }

        public string Password { get; private set; }

        public bool UseCurrentUser { get; private set; }

        public string VGModuleName { get { return "VGWindows"; } }

        public string IdentityName
        {
            // Read from the process environment on every call, so the same credential can give
            // different names in different processes.
            get { return UseCurrentUser ? Environment.UserDomainName + "\\" + Environment.UserName : Username; }
        }

        public bool IsSameCredential(VGICredential credential)
        {
            VGWindowsCredential other = credential as VGWindowsCredential;
            // A current-user credential never equals an explicit one, even for the same account.
            // Two current-user credentials compare equal because both have null names and
            // passwords.
            return other != null
                && other.UseCurrentUser == UseCurrentUser
                && string.Equals(other.Username, Username, StringComparison.OrdinalIgnoreCase)
                && string.Equals(other.Password, Password, StringComparison.Ordinal);
        }

        public string GetHashID()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] data = Encoding.UTF8.GetBytes("win\0" + (IdentityName ?? string.Empty).ToLowerInvariant() + "\0" + (Password ?? string.Empty));
                return Convert.ToBase64String(sha.ComputeHash(data));
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Username", Username);
            info.AddValue("Password", Password);
            info.AddValue("UseCurrentUser", UseCurrentUser);
        }
    }
}
