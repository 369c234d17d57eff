/*
 * Wraps an MFA entity as AES-encrypted JSON in Base64 text, next to an MFA key. Secure turns an
 * entity into camel-case JSON through ToJson and encrypts it with a key built from a Guid's text.
 * DeSecure decrypts EncryptedData with the same Guid and rebuilds the requested type. When the
 * base request type is asked for, it picks a link or OTP request from the "authMode" field.
 * Encrypt and Decrypt must derive the key and IV identically.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    [Serializable]
    public class VGMFASecureChannel : VGMFACoreBase
    {
        public Guid _secureEncryptionKey = new Guid("{00000000-0000-0000-0000-000000000000}");

        public VGMFASecureChannel()
        {

        }

        public VGMFASecureChannel(string mfaKey)
        {
            this.MFAKey = mfaKey;
        }

        /// <summary>
        /// Throws InvalidOperationException for anything not derived from VGMFACoreBase, null
        /// included. ToJson serializes the runtime type, so the derived entity's own properties
        /// reach the ciphertext.
        /// </summary>
        public void Secure<T>(T mfaRequest, Guid cryptoKey)
        {
            try
            {
                if (!(mfaRequest is VGMFACoreBase))
                {
                    throw new InvalidOperationException("Generic type must come from VGMFACoreBase");
                }

                VGMFACoreBase JsonIn = mfaRequest as VGMFACoreBase;
                // Format "N" gives 32 hex digits without hyphens; their UTF-8 bytes form a 32-byte
                // key, the size AES-256 needs.
                var cryptoKeyString = cryptoKey.ToString("N");
                this.EncryptedData = Encrypt(JsonIn.ToJson(), cryptoKeyString);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public T DeSecure<T>(Guid cryptoKey)
        {
            try
            {
                //Activity: Descure data based on cryptoKey given.
                var plainText = Decrypt(cryptoKey);
                VGMFARequestBase jsonOut = null;

                // Each supported type is matched exactly, so asking for any other type, such as
                // VGMFARequestBase or a further subclass, ends in the exception below.
                if (typeof(T) == typeof(VGMFALicenseInfo))
                {
                    jsonOut = (VGMFALicenseInfo)plainText;
                }
                else if (typeof(T) == typeof(Entity.Authenticator.VGMFAAuthenticatorRequest))
                {
                    jsonOut = (Entity.Authenticator.VGMFAAuthenticatorRequest)plainText;
                }
                else if (typeof(T) == typeof(VGMFARequest))
                {
                    //Detect entity based on AuthMode and then Desecure entity and return type.

                    VGMFAAuthMode authMode = VGMFAAuthMode.None;
                    //Detect by AuthMode
                    JObject json = JObject.Parse(plainText);
                    if (json == null)
                    {
                        throw new InvalidOperationException("Could not parse request content.");
                    }

                    // The key is camel case because ToJson wrote it that way; this lookup is
                    // exact, so "AuthMode" would not be found.
                    JValue authModeValue = json.GetValue("authMode") as JValue;
                    if (authModeValue == null)
                    {
                        throw new InvalidOperationException("Could not parse request content for authModeValue.");
                    }

                    try
                    {
                        // Enum.Parse accepts a member name in any letter case or numeric text, so
                        // both "otp" and a serialized integer parse.
                        authMode = (VGMFAAuthMode)Enum.Parse(typeof(VGMFAAuthMode), authModeValue.Value.ToString(), true);
                    }
                    catch (Exception)
                    {
                        throw new InvalidOperationException("Could not parse authMode enum value.");
                    }

                    switch (authMode)
                    {
                        case VGMFAAuthMode.Link:
                            jsonOut = (VGMFALinkRequest)plainText;
                            // ChangeType receives the object's own runtime type and hands it back,
                            // and the cast to the requested base type then succeeds.
                            return (T)Convert.ChangeType(jsonOut, typeof(VGMFALinkRequest));
                        case VGMFAAuthMode.OTP:
                            jsonOut = (VGMFAOTPRequest)plainText;
                            return (T)Convert.ChangeType(jsonOut, typeof(VGMFAOTPRequest));
                        case VGMFAAuthMode.None:
                        default:
                            throw new InvalidOperationException($"Could not find valid AuthMode: {authMode}");
                    }
                }
                else
                {
                    throw new InvalidOperationException("VGMFASecureChannel.Desecure -> No valid type found to descure data.");
                }

                return (T)Convert.ChangeType(jsonOut, typeof(T));
            }
            catch (Exception)
            {
                throw;
            }

        }

        public string MFAKey { get; set; }
        public string EncryptedData { get; set; }

        //Crypto is symmetric AES algorithm
        public string Encrypt(string plainText, string cryptoKey)
        {
            //Remove "-"
            cryptoKey = cryptoKey.Replace("-", string.Empty);

            // Decrypt builds the same 16-byte IV; the two must stay identical or decryption fails.
            byte[] iv = new byte[16];
            Byte[] returnValue;

            using (Aes aes = Aes.Create())
            {
                // A Guid in "D" form has 36 characters; removing its 4 hyphens leaves 32, again a
                // 32-byte key, while any other length makes this setter throw.
                aes.Key = Encoding.UTF8.GetBytes(cryptoKey);
                aes.IV = iv;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter((Stream)cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }
                        // The array is taken after the writer is disposed, because disposing it
                        // closes the CryptoStream, which writes the last padded block.
                        // MemoryStream.ToArray still works on a closed stream.
                        returnValue = memoryStream.ToArray();
                    }
                }
            }
            return Convert.ToBase64String(returnValue);
        }

        private string Decrypt(Guid cryptoKey)
        {
            var cryptoKeyString = cryptoKey.ToString("N");
            byte[] iv = new byte[16];
            // Throws FormatException if EncryptedData is not valid Base64; a wrong key usually
            // surfaces as a CryptographicException from the padding check while reading.
            Byte[] cipherText = Convert.FromBase64String(this.EncryptedData);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(cryptoKeyString);
                aes.IV = iv;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream(cipherText))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }
    }
}
