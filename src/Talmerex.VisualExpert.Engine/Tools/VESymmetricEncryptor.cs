/*
 * The "2x" forms pass straight through to EncryptionHelper; the "1x" and "0x" forms only decrypt.
 * Each of those derives a key from the pass phrase and salt in its own way, then both share one
 * private AES step that reads the base64 cipher text back as UTF-8 text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Talmerex.VisualExpert.AI.Common.Helper;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// AES (CBC, PKCS7) encryption of short texts such as connection-string passwords, in the three
    /// stored forms VEConnectionStringEncryptionHelper reads: "2x" (key and IV used as given, the
    /// AI.Common EncryptionHelper scheme), "1x" (key derived with PBKDF2) and "0x" (key derived with
    /// the older PasswordDeriveBytes). Texts are base64.
    /// </summary>
    public static class VESymmetricEncryptor
    {
        public static string EncryptFIPSCompliance(string plainText, string passPhrase, string initVector)
        {
            return EncryptionHelper.EncryptFIPSCompliance(plainText, passPhrase, initVector);
        }

        public static string DecryptFIPSCompliance(string cipherText, string passPhrase, string initVector)
        {
            return EncryptionHelper.DecryptFIPSCompliance(cipherText, passPhrase, initVector);
        }

        /// <summary>
        /// The pass phrase is read as UTF-8, the salt and IV as ASCII. The hash name is upper-cased
        /// so "sha256" matches HashAlgorithmName.SHA256, and keySize is in bits: 256 gives a
        /// 32-byte key.
        /// </summary>
        public static string DecryptFIPSCompliance(string cipherText, string passPhrase, string saltValue, string hashAlgorithm,
            int passwordIterations, string initVector, int keySize)
        {
            byte[] key = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(passPhrase), Encoding.ASCII.GetBytes(saltValue), passwordIterations,
                new HashAlgorithmName(hashAlgorithm.ToUpperInvariant()), keySize / 8);
            return Decrypt(cipherText, key, Encoding.ASCII.GetBytes(initVector));
        }

        /// <summary>
        /// Same inputs as the "1x" form, but the key comes from PasswordDeriveBytes with the given
        /// hash name and iteration count, again keySize / 8 bytes long.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm,
            int passwordIterations, string initVector, int keySize)
        {
            byte[] key;
            using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, Encoding.ASCII.GetBytes(saltValue), hashAlgorithm, passwordIterations))
            {
                key = password.GetBytes(keySize / 8);
            }
            return Decrypt(cipherText, key, Encoding.ASCII.GetBytes(initVector));
        }

        /// <summary>
        /// Aes.Create defaults to PKCS7 padding. The IV must be 16 bytes, so initVector must be 16
        /// ASCII characters; invalid base64 throws FormatException, and a wrong key usually makes
        /// the padding check throw CryptographicException.
        /// </summary>
        private static string Decrypt(string cipherText, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Key = key;
                aes.IV = iv;
                using (MemoryStream input = new MemoryStream(Convert.FromBase64String(cipherText)))
                using (CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(crypto, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
