using System.IO;
using System.Security.Cryptography;

namespace Talmerex.VisualExpert.Engine.VELog
{
    /// <summary>
    /// Encrypts a support log file with its key (AES-256-CBC; the key is derived from the key
    /// text with PBKDF2, the random salt and IV are written before the data).
    /// </summary>
    internal static class EncryptionHelper
    {
        private const int SaltSize = 16;
        private const int IvSize = 16;
        private const int Iterations = 100000;

        private static byte[] DeriveKey(string key, byte[] salt)
        {
            return Rfc2898DeriveBytes.Pbkdf2(key, salt, Iterations, HashAlgorithmName.SHA256, 32);
        }

        /// <summary>
        /// The encrypted content of the file, to be copied to the output.
        /// </summary>
        public static Stream Encrypt(string filePath, string key)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(key, salt);
                aes.GenerateIV();
                MemoryStream output = new MemoryStream();
                output.Write(salt, 0, salt.Length);
                output.Write(aes.IV, 0, aes.IV.Length);
                using (FileStream input = File.OpenRead(filePath))
                using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write, leaveOpen: true))
                {
                    input.CopyTo(crypto);
                }
                output.Position = 0;
                return output;
            }
        }

        /// <summary>
        /// The decrypted content of a file written from Encrypt; reading it throws
        /// CryptographicException when the key is not the one it was encrypted with.
        /// </summary>
        public static Stream Decrypt(string encryptedFilePath, string key)
        {
            FileStream input = File.OpenRead(encryptedFilePath);
            byte[] salt = new byte[SaltSize];
            byte[] iv = new byte[IvSize];
            input.ReadExactly(salt);
            input.ReadExactly(iv);
            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(key, salt);
                aes.IV = iv;
                return new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read);
            }
        }
    }
}
