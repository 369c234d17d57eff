namespace Talmerex.VisualGuard.Security.Data
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Used to Crypt/Decrypt Visual Guard data.
    /// </summary>
    internal class VGSimpleEncryptor
    {

        private const string HashAlgo = "SHA1";

        internal static byte[] Hash(byte[] data)
        {
            using (SHA256CryptoServiceProvider sha512Hasher = new SHA256CryptoServiceProvider())
            {
                return sha512Hasher.ComputeHash(data);
            }
        }

        internal static string Hash(string data)
        {
            string retKey = string.Empty;
            string salt = "visualGuardKey";
            string saltedPassword = data + salt;
            byte[] saltedPasswordBytes = System.Text.Encoding.Unicode.GetBytes(saltedPassword);
            byte[] hashedBytes = Hash(saltedPasswordBytes);
            retKey = Convert.ToBase64String(hashedBytes);
            return retKey;
        }

        internal static string EncryptByte(byte[] objBytes, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Convert strings into byte arrays.
            // Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);

            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and 
            // salt value. The password will be created using the specified hash 
            // algorithm. Password creation can be done in several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(
                passPhrase,
                saltValueBytes,
                HashAlgo,
                passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized encryption object.
            SymmetricAlgorithm symmetricKey;
            if (hashAlgorithm == "Rijndael")
            {
                symmetricKey = new RijndaelManaged();
            }
            else if (hashAlgorithm == "TripleDES")
            {
                symmetricKey = new TripleDESCryptoServiceProvider();
                byte[] initVectorBytes3DES = new byte[8];
                System.Array.Copy(initVectorBytes, initVectorBytes3DES, 8);
                initVectorBytes = initVectorBytes3DES;
            }
            else if (hashAlgorithm == "Aes")
            {
                symmetricKey = new AesCryptoServiceProvider();
                byte[] initVectorBytesAes = new byte[16];
                System.Array.Copy(initVectorBytes, initVectorBytesAes, 16);
                initVectorBytes = initVectorBytesAes;
                byte[] keyBytesAes = new byte[32];
                System.Array.Copy(keyBytes, keyBytesAes, 32);
                keyBytes = keyBytesAes;
            }
            else
            {
                symmetricKey = new RijndaelManaged();
            }

             symmetricKey.Mode = CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(
                keyBytes,
                initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream();

            // Define cryptographic stream (always use Write mode for encryption).
            CryptoStream cryptoStream = new CryptoStream(
                memoryStream,
                encryptor,
                CryptoStreamMode.Write);

            // Start encrypting.
            cryptoStream.Write(objBytes, 0, objBytes.Length);

            // Finish encrypting.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes = memoryStream.ToArray();

            // Close both streams.
            memoryStream.Close();
            cryptoStream.Close();

            // Convert encrypted data into a hexadecimal string.
            StringBuilder sb = new StringBuilder(cipherTextBytes.Length * 2);
            foreach (byte b in cipherTextBytes)
            {
                sb.Append(b.ToString("X2", CultureInfo.InvariantCulture.NumberFormat));
            }

            string cipherText = sb.ToString();

            // Return encrypted string.
            return cipherText;
        }

        internal static string EncryptByte_V2(string plaintext, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Convert strings into byte arrays.
            // Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);

            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and 
            // salt value. The password will be created using the specified hash 
            // algorithm. Password creation can be done in several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(
                passPhrase,
                saltValueBytes,
                HashAlgo,
                passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized encryption object.
            SymmetricAlgorithm symmetricKey;
            if (hashAlgorithm == "Rijndael")
            {
                symmetricKey = new RijndaelManaged();
            }
            else if (hashAlgorithm == "TripleDES")
            {
                symmetricKey = new TripleDESCryptoServiceProvider();
                byte[] initVectorBytes3DES = new byte[8];
                System.Array.Copy(initVectorBytes, initVectorBytes3DES, 8);
                initVectorBytes = initVectorBytes3DES;
            }
            else if (hashAlgorithm == "Aes")
            {
                symmetricKey = new AesCryptoServiceProvider();
                byte[] initVectorBytesAes = new byte[16];
                System.Array.Copy(initVectorBytes, initVectorBytesAes, 16);
                initVectorBytes = initVectorBytesAes;
                byte[] keyBytesAes = new byte[32];
                System.Array.Copy(keyBytes, keyBytesAes, 32);
                keyBytes = keyBytesAes;
            }
            else
            {
                symmetricKey = new RijndaelManaged();
            }

            symmetricKey.Mode = CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(
                keyBytes,
                initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream();

            // Define cryptographic stream (always use Write mode for encryption).
            CryptoStream cryptoStream = new CryptoStream(
                memoryStream,
                encryptor,
                CryptoStreamMode.Write);

            // Start encrypting.
            using (StreamWriter swEncrypt = new StreamWriter(cryptoStream))
            {
                swEncrypt.Write(plaintext);
            }

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes = memoryStream.ToArray();

            // Close both streams.
            memoryStream.Close();
            cryptoStream.Close();

            // Convert encrypted data into a hexadecimal string.
            StringBuilder sb = new StringBuilder(cipherTextBytes.Length * 2);
            foreach (byte b in cipherTextBytes)
            {
                sb.Append(b.ToString("X2", CultureInfo.InvariantCulture.NumberFormat));
            }

            string cipherText = sb.ToString();

            // Return encrypted string.
            return cipherText;
        }

        /// <summary>
        /// Encrypts specified plaintext using a symmetric key algorithm
        /// and returns a hexadecimal result.
        /// </summary>
        /// <param name="plainText">
        /// Plaintext value to be encrypted.
        /// </param>
        /// <returns>
        /// Encrypted value formatted as a hexadecimal string.
        /// </returns>
        public static string Encrypt(
            string plainText,
            string passPhrase,
            string saltValue,
            string hashAlgorithm,
            int passwordIterations,
            string initVector,
            int keySize)
        {

            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return EncryptByte(plainTextBytes, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
        }

        /// <summary>
        /// Encrypts specified plaintext using a symmetric key algorithm
        /// and returns a hexadecimal result.
        /// </summary>
        /// <param name="plainText">
        /// Plaintext value to be encrypted.
        /// </param>
        /// <returns>
        /// Encrypted value formatted as a hexadecimal string.
        /// </returns>
        public static string Encrypt_V2(
            string plainText,
            string passPhrase,
            string saltValue,
            string hashAlgorithm,
            int passwordIterations,
            string initVector,
            int keySize)
        {

            return EncryptByte_V2(plainText, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
        }

        internal static byte[] DecryptByte(
            string cipherText,
            string passPhrase,
            string saltValue,
            string hashAlgorithm,
            int passwordIterations,
            string initVector,
            int keySize,
            out int decryptedByteCount)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);

            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our hexadecimal ciphertext into a byte array.
            byte[] cipherTextBytes = new byte[cipherText.Length / 2];
            
            for (int i = 0; i < cipherTextBytes.Length; i++)
            {
                cipherTextBytes[i] = (byte)(Byte.Parse(cipherText.Substring(i * 2, 2),
                    System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat));
            }

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(
                passPhrase,
                saltValueBytes,
                HashAlgo,
                passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized encryption object.
            SymmetricAlgorithm symmetricKey;
            if (hashAlgorithm == "Rijndael")
            {
                symmetricKey = new RijndaelManaged();
            }
            else if (hashAlgorithm == "TripleDES")
            {
                symmetricKey = new TripleDESCryptoServiceProvider();
                byte[] initVectorBytes3DES = new byte[8];
                System.Array.Copy(initVectorBytes, initVectorBytes3DES, 8);
                initVectorBytes = initVectorBytes3DES;
            }
            else if (hashAlgorithm == "Aes")
            {
                symmetricKey = new AesCryptoServiceProvider();
                byte[] initVectorBytesAes = new byte[16];
                System.Array.Copy(initVectorBytes, initVectorBytesAes, 16);
                initVectorBytes = initVectorBytesAes;
                byte[] keyBytesAes = new byte[32];
                System.Array.Copy(keyBytes, keyBytesAes, 32);
                keyBytes = keyBytesAes;
            }
            else
            {
                symmetricKey = new RijndaelManaged();
            }

            symmetricKey.Mode = CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            using (symmetricKey)
            using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(
                keyBytes,
                initVectorBytes))

            // Define memory stream which will be used to hold encrypted data.
            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))

            // Define cryptographic stream (always use Read mode for decryption).
            using (CryptoStream cryptoStream = new CryptoStream(memoryStream,
                decryptor,
                CryptoStreamMode.Read))
            {
                // Since at this point we don't know what the size of decrypted data
                // will be, allocate the buffer long enough to hold ciphertext;
                // plaintext is never longer than ciphertext.
                byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                // Start decrypting.
                decryptedByteCount = 0;
                int readCount;
                while (decryptedByteCount < plainTextBytes.Length
                       && (readCount = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                {
                    decryptedByteCount += readCount;
                }

                // Close both streams.
                memoryStream.Close();
                cryptoStream.Close();

                // Return decrypted bytes.
                return plainTextBytes;
            }
        }

        internal static string DecryptByte_V2(
            string cipherText,
            string passPhrase,
            string saltValue,
            string hashAlgorithm,
            int passwordIterations,
            string initVector,
            int keySize,
            out int decryptedByteCount)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);

            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our hexadecimal ciphertext into a byte array.
            byte[] cipherTextBytes = new byte[cipherText.Length / 2];

            for (int i = 0; i < cipherTextBytes.Length; i++)
            {
                cipherTextBytes[i] = (byte)(Byte.Parse(cipherText.Substring(i * 2, 2),
                    System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat));
            }

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(
                passPhrase,
                saltValueBytes,
                HashAlgo,
                passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized encryption object.
            SymmetricAlgorithm symmetricKey;
            if (hashAlgorithm == "Rijndael")
            {
                symmetricKey = new RijndaelManaged();
            }
            else if (hashAlgorithm == "TripleDES")
            {
                symmetricKey = new TripleDESCryptoServiceProvider();
                byte[] initVectorBytes3DES = new byte[8];
                System.Array.Copy(initVectorBytes, initVectorBytes3DES, 8);
                initVectorBytes = initVectorBytes3DES;
            }
            else if (hashAlgorithm == "Aes")
            {
                symmetricKey = new AesCryptoServiceProvider();
                byte[] initVectorBytesAes = new byte[16];
                System.Array.Copy(initVectorBytes, initVectorBytesAes, 16);
                initVectorBytes = initVectorBytesAes;
                byte[] keyBytesAes = new byte[32];
                System.Array.Copy(keyBytes, keyBytesAes, 32);
                keyBytes = keyBytesAes;
            }
            else
            {
                symmetricKey = new RijndaelManaged();
            }

            symmetricKey.Mode = CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(
                keyBytes,
                initVectorBytes);

            decryptedByteCount = 0;
            string plainText = string.Empty;

            // Define memory stream which will be used to hold encrypted data.
            using (MemoryStream msDecrypt = new MemoryStream(cipherTextBytes))
            {

                // Define cryptographic stream (always use Read mode for decryption).

                using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))

                using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                {

                    // Start decrypting.
                    plainText = srDecrypt.ReadToEnd();
                }
            }

            return plainText;
        }

        /// <summary>
        /// Decrypts specified ciphertext using a symmetric key algorithm.
        /// </summary>
        /// <param name="cipherText">
        /// Hexadecimal ciphertext value.
        /// </param>
        /// <returns>
        /// Decrypted string value.
        /// </returns>
        /// <remarks>
        /// Most of the logic in this function is similar to the Encrypt
        /// logic. In order for decryption to work, all parameters of this function
        /// - except cipherText value - must match the corresponding parameters of
        /// the Encrypt function which was called to generate the
        /// ciphertext.
        /// </remarks>
        public static string Decrypt(
            string cipherText,
            string passPhrase,
            string saltValue,
            string hashAlgorithm,
            int passwordIterations,
            string initVector,
            int keySize)
        {
            if (cipherText == null)
                return cipherText;
            if (cipherText.Length == 0)
                return cipherText;
            if (cipherText.Length % 2 != 0)
                return cipherText;

            int decryptedByteCount;
            byte[] plainTextBytes = DecryptByte(cipherText, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize, out decryptedByteCount);
            string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

            // Return decrypted string.   
            return plainText;
        }

        /// <summary>
        /// Decrypts specified ciphertext using a symmetric key algorithm.
        /// </summary>
        /// <param name="cipherText">
        /// Hexadecimal ciphertext value.
        /// </param>
        /// <returns>
        /// Decrypted string value.
        /// </returns>
        /// <remarks>
        /// Most of the logic in this function is similar to the Encrypt
        /// logic. In order for decryption to work, all parameters of this function
        /// - except cipherText value - must match the corresponding parameters of
        /// the Encrypt function which was called to generate the
        /// ciphertext.
        /// </remarks>
        public static string Decrypt_V2(
            string cipherText,
            string passPhrase,
            string saltValue,
            string hashAlgorithm,
            int passwordIterations,
            string initVector,
            int keySize)
        {
            if (cipherText == null)
                return cipherText;
            if (cipherText.Length == 0)
                return cipherText;
            if (cipherText.Length % 2 != 0)
                return cipherText;

            int decryptedByteCount;
            string plainText = DecryptByte_V2(cipherText, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize, out decryptedByteCount);
            
            // Return decrypted string.   
            return plainText;
        }
    }
}
