/*
 * Once per process, before the class is first used, it reads an embedded resource, decrypts it
 * with AES-256-CBC, loads the plaintext as an assembly and creates an object from that assembly.
 * Both public methods forward to that object. If any step throws, the runtime wraps the error in
 * TypeInitializationException and the type stays unusable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualExpert.Licence
{
    public class LicenceManager : VEILicenceManager
    {
        /// <summary>
        /// This field holds the object created from the decrypted assembly. The `as` cast leaves it
        /// null if the created object does not implement VEILicenceManager.
        /// </summary>
        static object _proxy = null;

        [DebuggerHidden]
        static LicenceManager()
        {
            byte[] decrypted;

            // The resource name must match the embedded name exactly; a null stream means no such
            // resource.
            using (var stream = typeof(LicenceManager).Assembly.GetManifestResourceStream("Talmerex.VisualExpert.Licence.Main.resources"))
            {
                if (stream == null)
                {
                    throw new InvalidOperationException("Embedded resource not found.");
                }

                // Lire tout le contenu du stream
                byte[] encryptedData;
                using (var memoryStream = new MemoryStream())
                {
                    stream.CopyTo(memoryStream);
                    encryptedData = memoryStream.ToArray();
                }

                // The resource starts with a 16-byte IV followed by the ciphertext, so shorter
                // data cannot even hold the IV.
                if (encryptedData.Length < 16)
                {
                    throw new CryptographicException("Invalid encrypted data.");
                }

                // Mot de passe secret inclus dans le code
                string password = "<PASSWORD>";
                byte[] salt = Encoding.UTF8.GetBytes("<SALT>");

                byte[] key;
                // PBKDF2 with 100,000 iterations derives 32 bytes, the key size AES-256 needs.
                using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 100000))
                {
                    key = pbkdf2.GetBytes(32);
                }

                // Extraire l'IV depuis les données chiffrées (16 premiers octets)
                byte[] iv = new byte[16];
                Buffer.BlockCopy(encryptedData, 0, iv, 0, 16);

                using (var aes = Aes.Create())
                {
                    aes.KeySize = 256;
                    aes.BlockSize = 128;
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.Key = key;
                    aes.IV = iv;

                    // Déchiffrer les données (après les 16 premiers octets de l'IV)
                    using (var decryptedStream = new MemoryStream())
                    using (var cryptoStream = new CryptoStream(decryptedStream, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Offset 16 skips the IV. For example, a 1,040-byte resource leaves 1,024
                        // bytes of ciphertext. FlushFinalBlock decrypts the last block and strips
                        // the PKCS7 padding, and a wrong key typically fails here with
                        // CryptographicException.
                        cryptoStream.Write(encryptedData, 16, encryptedData.Length - 16);
                        cryptoStream.FlushFinalBlock();
                        decrypted = decryptedStream.ToArray();
                    }
                }
            }

            // Charger l'assemblée déchiffrée
            Assembly loadedAssembly = Assembly.Load(decrypted);
            // The type name must be fully qualified, and the type must exist in the loaded
            // assembly.
            _proxy = loadedAssembly.CreateInstance("Talmerex.VisualExpert.LicenseManager.LicenceManager") as VEILicenceManager;
        }
        
        public ILicence Decrypt(string key, string localID, string repositoryID)
        {
            return (_proxy as VEILicenceManager).Decrypt(key, localID, repositoryID);
        }

        public Version GetCurrentVersion() => (_proxy as VEILicenceManager).GetCurrentVersion();
    }
}
