/*
 * Static helpers for workflow parameters: a matched pair that DES-encrypts a string and decrypts
 * it back to text, plus a check that an expression parses. Both crypto methods derive the key from
 * the same pass phrase and use the same IV. DecryptParam undoes EncryptParam's character
 * substitutions before Base64 decoding, so the two must be changed together.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Scripting.Expressions;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    public static class VGWorkflowToolsManager
    {
        public static string EncryptParam(string clearText)
        {
            string encryptionKey = VGDatabaseHelper.passPhrase;
            byte[] clearBytes = new byte[0];

            byte[] rgbIV = { 0x37, 0x22, 0x57, 0x40, 0x57, 0xc3, 0x36, 0x15 };

            // DES takes an 8-byte key, so the first 8 characters of the pass phrase are used.
            // Substring throws ArgumentOutOfRangeException if the pass phrase is shorter than 8
            // characters.
            clearBytes = Encoding.UTF8.GetBytes(encryptionKey.Substring(0, 8));
            string EncryptoReturn = null;


            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputByteArray = Encoding.UTF8.GetBytes(clearText);
                
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(clearBytes, rgbIV), CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // FlushFinalBlock writes the last padded block, so ms.ToArray must come
                        // after it or the tail of the ciphertext would be missing.
                        cs.FlushFinalBlock();
                        EncryptoReturn = System.Convert.ToBase64String(ms.ToArray());
                        EncryptoReturn = EncryptoReturn.Replace("?", "_");
                        // Base64 '+' and '/' are swapped for '-' and '.', so the text can be
                        // passed as a parameter without those characters.
                        EncryptoReturn = EncryptoReturn.Replace("+", "-");
                        EncryptoReturn = EncryptoReturn.Replace("/", ".");
                        EncryptoReturn = EncryptoReturn.Replace(@"\", ",");
                        return EncryptoReturn;
                    }
                }
            }
        }

        public static string DecryptParam(string cipherText)
        {
            string encryptionKey = VGDatabaseHelper.passPhrase;
            byte[] clearTextBytes = new byte[0]; ;
            byte[] rgbIV = { 0x37, 0x22, 0x57, 0x40, 0x57, 0xc3, 0x36, 0x15 };
            byte[] inputByteArray = new byte[cipherText.Length];

            clearTextBytes = Encoding.UTF8.GetBytes(encryptionKey.Substring(0, 8));
            // These reverse the encryption-side substitutions, for example "-" back to "+", and
            // they must run before FromBase64String.
            cipherText = cipherText.Replace("_", "?");
            cipherText = cipherText.Replace("-", "+");
            cipherText = cipherText.Replace(".", "/");
            cipherText = cipherText.Replace(",", @"\");

            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
               
                // Text that is not valid Base64 after the substitutions throws FormatException
                // here.
                inputByteArray = System.Convert.FromBase64String(cipherText);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(clearTextBytes, rgbIV), CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // With a wrong key or altered data, the padding check here throws
                        // CryptographicException.
                        cs.FlushFinalBlock();
                        Encoding encoding = System.Text.Encoding.UTF8;

                        return encoding.GetString(ms.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when Expression.Parse yields an object and false when it yields null. Any
        /// exception from Parse reaches the caller unchanged.
        /// </summary>
        public static bool ParseExpression(string expression)
        {
            try
            {
                IExpression expressionValue = Expression.Parse(expression);

                if (expressionValue != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception)
            {

                throw;
            }
        }
    }
}
