/*
 * Creates random token strings and encrypts an authorization with AES under a key taken from the
 * token text. The stored form is the IV followed by the ciphertext, so only that one byte array
 * needs keeping. DecryptAuthorization reads the IV back from the front of the array. It must get
 * the exact token string that EncryptAuthorization used, since the key is a SHA-256 hash of that
 * text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;

namespace Talmerex.VisualGuard.Security.Token
{
    /// <summary>
    /// Creation of tokens and protection of the authorization stored with a token: the
    /// authorization is encrypted (AES) with a key derived from the token text, so only a
    /// holder of the token can read it back.
    /// </summary>
    internal static class TokenTools
    {
        /// <summary>New token text: 32 random bytes in hexadecimal (usable as a file name).</summary>
        internal static string CreateToken(string userName)
        {
            // Thirty-two random bytes give a token of 64 hexadecimal characters.
            byte[] data = VGCommonHelper.GenerateRandomKey(32);
            StringBuilder sb = new StringBuilder(data.Length * 2);
            // Each byte becomes two lowercase digits, so 10 gives "0a", and the length stays
            // fixed.
            foreach (byte b in data)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        /// <summary>Text of the token of a token entry.</summary>
        internal static string GetVGTokenData(VGTokenData tokenData)
        {
            VGArgumentValidation.CheckForNullReference(tokenData, "tokenData");
            return tokenData.GetToken();
        }

        /// <summary>
        /// The result holds the 16-byte IV, then the ciphertext of the serialized authorization.
        /// </summary>
        internal static byte[] EncryptAuthorization(VGTokenSecureInformation authorization, string tokenData)
        {
            VGArgumentValidation.CheckForNullReference(authorization, "authorization");
            VGArgumentValidation.CheckForEmptyString(tokenData, "tokenData");
            byte[] clear = VGSerializationHelper.SerializeObj(authorization);
            using (Aes aes = Aes.Create())
            {
                // A SHA-256 hash is 32 bytes, so the key is always 256 bits whatever the token
                // length.
                aes.Key = DeriveKey(tokenData);
                // A new IV on each call means the same authorization and token give different
                // bytes each time.
                aes.GenerateIV();
                using (MemoryStream output = new MemoryStream())
                {
                    // The IV goes first and unencrypted, since DecryptAuthorization needs it to
                    // start decrypting.
                    output.Write(aes.IV, 0, aes.IV.Length);
                    // Disposing the CryptoStream writes the final padded block, so it must close
                    // before ToArray; ToArray still works on the closed MemoryStream.
                    using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        crypto.Write(clear, 0, clear.Length);
                    return output.ToArray();
                }
            }
        }

        internal static VGTokenSecureInformation DecryptAuthorization(byte[] data, string tokenData)
        {
            VGArgumentValidation.CheckForNullReference(data, "data");
            VGArgumentValidation.CheckForEmptyString(tokenData, "tokenData");
            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(tokenData);
                // The AES block size is 128 bits, so the IV is 16 bytes, the same length that was
                // written on encryption.
                byte[] iv = new byte[aes.BlockSize / 8];
                // Data shorter than 16 bytes makes this copy throw.
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                // Only the bytes after the IV are decrypted.
                using (MemoryStream input = new MemoryStream(data, iv.Length, data.Length - iv.Length))
                using (CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (MemoryStream clear = new MemoryStream())
                {
                    crypto.CopyTo(clear);
                    return VGSerializationHelper.DeserializeObj<VGTokenSecureInformation>(clear.ToArray());
                }
            }
        }

        /// <summary>
        /// Null or empty data gives null rather than a deserialization error.
        /// </summary>
        internal static VGTokenDetailsInformation DeserializeTokenDetailsInformation(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            return VGSerializationHelper.DeserializeObj<VGTokenDetailsInformation>(data);
        }

        /// <summary>
        /// The token text is encoded as UTF-8 and hashed, so the same token always yields the same
        /// key.
        /// </summary>
        private static byte[] DeriveKey(string tokenData)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(tokenData));
        }
    }
}
