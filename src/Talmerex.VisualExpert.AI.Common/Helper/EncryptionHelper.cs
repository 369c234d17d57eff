/*
 * Provides AES in CBC mode with PKCS7 padding through public overloads for strings and byte
 * arrays. The string overloads UTF-8 encode the text, encrypt it and return Base64, and decryption
 * reverses those steps. Keys and IVs come from caller strings as UTF-8 bytes, from a Guid's 16
 * bytes, or from the class's fixed KEY and VECTOR fields. Each private worker checks its inputs
 * before building the cipher. Data can only be read back through a decrypt overload that derives
 * the same key and IV bytes in the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace Talmerex.VisualExpert.AI.Common.Helper
{
    public class EncryptionHelper
    {
        /// <summary>
        /// The UTF-8 bytes of KEY serve as the key for the no-key overloads, and VECTOR serves as
        /// the IV there and in the Guid overloads. AES accepts only 16, 24 or 32-byte keys and a
        /// 16-byte IV, so these strings must keep those byte lengths. Anything encrypted under the
        /// old values cannot be decrypted after a change.
        /// </summary>
        private static string KEY = "KEY_PLACEHOLDER_";
        private static string VECTOR = "IV_PLACEHOLDER__";

        /// <summary>
        /// Both strings are UTF-8 encoded as they are, so 16 ASCII characters give an AES-128 key.
        /// A 16-character string containing multi-byte characters encodes to more than 16 bytes and
        /// is rejected by AES.
        /// </summary>
        public static string EncryptFIPSCompliance(string plainText, string passPhrase, string initVector)
        {
            string encryptedText = EncryptString(plainText, Encoding.UTF8.GetBytes(passPhrase), Encoding.UTF8.GetBytes(initVector));
            return encryptedText;
        }

        public static string DecryptFIPSCompliance(string encyText, string passPhrase, string initVector)
        {
            string encryptedText = DecryptString(encyText, Encoding.UTF8.GetBytes(passPhrase), Encoding.UTF8.GetBytes(initVector));
            return encryptedText;
        }

        public static string EncryptFIPSCompliance(string plainText)
        {
            string encryptedText = EncryptString(plainText, Encoding.UTF8.GetBytes(KEY), Encoding.UTF8.GetBytes(VECTOR));
            return encryptedText;
        }

        /// <summary>
        /// The Guid's 16 bytes from ToByteArray form an AES-128 key, with VECTOR as the IV, so
        /// decryption must be given the same Guid.
        /// </summary>
        public static byte[] EncryptFIPSCompliance(byte[] plainBytes, Guid passPhrase)
        {
            var encryptedText = EncryptByteArray(plainBytes, passPhrase.ToByteArray(), Encoding.UTF8.GetBytes(VECTOR));
            return encryptedText;
        }

        public static string DecryptFIPSCompliance(string encyText)
        {
            string encryptedText = DecryptString(encyText, Encoding.UTF8.GetBytes(KEY), Encoding.UTF8.GetBytes(VECTOR));
            return encryptedText;
        }

        public static byte[] DecryptFIPSCompliance(byte[] encyBytes, Guid passPhrase)
        {
            var plainBytes = DecryptBytes(encyBytes, passPhrase.ToByteArray(), Encoding.UTF8.GetBytes(VECTOR));
            return plainBytes;
        }

        /// <summary>
        /// Byte counterpart of the string-keyed decrypt: it has no Base64 step and returns the raw
        /// plaintext bytes.
        /// </summary>
        public static byte[] DecryptFIPSCompliance(byte[] encyBytes, string passPhrase, string initVector)
        {
            return DecryptBytes(encyBytes, Encoding.UTF8.GetBytes(passPhrase), Encoding.UTF8.GetBytes(initVector));
        }

        /// <summary>
        /// An empty string throws ArgumentNullException exactly as null does, so empty text cannot
        /// be encrypted; empty keys and IVs are rejected the same way.
        /// </summary>
        private static string EncryptString(string plainText, byte[] Key, byte[] IV)
        {
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");

            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");

            if (IV == null || IV.Length <= 0)
                throw new ArgumentNullException("IV");



            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(plainText), Key, IV));
        }

        private static byte[] EncryptByteArray(byte[] plainBytes, byte[] Key, byte[] IV)
        {
            if (plainBytes == null || plainBytes.Length <= 0)
                throw new ArgumentNullException("plainBytes");

            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");

            if (IV == null || IV.Length <= 0)
                throw new ArgumentNullException("IV");



            return Encrypt(plainBytes, Key, IV);
        }

        /// <summary>
        /// Shared by both encrypt paths, whose callers have already validated the inputs. Assigning
        /// a Key or IV of unsupported length throws CryptographicException.
        /// </summary>
        private static byte[] Encrypt(byte[] data, byte[] Key, byte[] IV)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                aes.Key = Key;
                aes.IV = IV;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream ms = new MemoryStream())
                {
                    // The CryptoStream must be disposed before ms.ToArray() runs. Disposing it
                    // flushes the final PKCS7-padded block, so reading earlier would return
                    // ciphertext missing its last block; ToArray still works on the closed
                    // MemoryStream.
                    using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        cs.Write(data, 0, data.Length);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Decrypts raw bytes by reading through a CryptoStream into a second MemoryStream. Padding
        /// is checked when the read reaches the end, so a mismatched key or IV, or truncated input,
        /// usually surfaces here as a CryptographicException.
        /// </summary>
        private static byte[] DecryptBytes(byte[] cipherBytes, byte[] Key, byte[] IV)
        {
            if (cipherBytes == null || cipherBytes.Length <= 0)
                throw new ArgumentNullException("cipherBytes");

            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");

            if (IV == null || IV.Length <= 0)
                throw new ArgumentNullException("IV");

            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                aes.Key = Key;
                aes.IV = IV;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream ms = new MemoryStream(cipherBytes))
                {
                    using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    {
                        using (var resultMs = new MemoryStream())
                        {
                            // CopyTo drains the CryptoStream to its end, which is the point at
                            // which the final block is unpadded.
                            cs.CopyTo(resultMs);
                            return resultMs.ToArray();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expects Base64 text as produced by EncryptString; Convert.FromBase64String throws
        /// FormatException on any other text.
        /// </summary>
        private static string DecryptString(string cipherText, byte[] Key, byte[] IV)
        {
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException("cipherText");

            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");

            if (IV == null || IV.Length <= 0)
                throw new ArgumentNullException("IV");

            string plaintext = null;

            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                aes.Key = Key;
                aes.IV = IV;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    {
                        // By default StreamReader decodes the bytes as UTF-8, which matches the
                        // encoding used in EncryptString.
                        using (StreamReader sr = new StreamReader(cs))
                        {
                            plaintext =  sr.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }
    }
}
