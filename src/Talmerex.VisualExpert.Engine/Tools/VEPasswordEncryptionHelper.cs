using System;
using System.Security.Cryptography;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// One-way protection of user passwords before they are stored: PBKDF2 (SHA-256) with a
    /// random salt, kept as "iterations.salt.hash" (base64).
    /// </summary>
    public static class VEPasswordEncryptionHelper
    {
        private const int SaltSize = 16;
        private const int HashSize = 32;
        private const int Iterations = 100000;

        public static string EncryptPassword(string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            byte[] hash = Rfc2898DeriveBytes.Pbkdf2(password, salt, Iterations, HashAlgorithmName.SHA256, HashSize);
            return string.Format("{0}.{1}.{2}", Iterations, Convert.ToBase64String(salt), Convert.ToBase64String(hash));
        }
    }
}
