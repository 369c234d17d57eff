/*
 * Encrypts and decrypts the password inside a SQL Server connection string and rebuilds the string
 * through SqlConnectionStringBuilder. A two-character prefix on the password marks its scheme:
 * EncryptConnectionString writes 2x, while 1x and 0x are decrypted through the salted overloads
 * with SHA1, 2 and 256. Strings with integrated security, or whose password lacks one of these
 * prefixes, pass through unchanged.
 */
using Talmerex.VisualExpert.Common.Tools;
using System;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Engine.Tools
{
	public class VEConnectionStringEncryptionHelper
	{
        private static string initVector = "YOUR_INIT_VECTOR";
		
        private static string passPhrase = "YOUR_PASSPHRASE";
		private static readonly byte[] SALT = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
		static private string saltValue = System.Text.Encoding.ASCII.GetString(SALT);

		public static string DecryptConnectionString(string value)
        {
            if (value == null)
                return null;

            SqlConnectionStringBuilder stringBuilder = new SqlConnectionStringBuilder(value);
            if (stringBuilder.IntegratedSecurity)
                return value;

            string password = stringBuilder.Password;
            if (!password.StartsWith("0x") && !password.StartsWith("1x") && !password.StartsWith("2x"))
                return value;
             
            if (password.StartsWith("2x"))
            { 
                 stringBuilder.Password = VESymmetricEncryptor.DecryptFIPSCompliance(password.Substring(2), passPhrase, initVector);
            }
            else if (password.StartsWith("1x")) {
                stringBuilder.Password = VESymmetricEncryptor.DecryptFIPSCompliance(password.Substring(2), passPhrase, saltValue, "SHA1", 2, initVector, 256);

            }else {
                stringBuilder.Password = VESymmetricEncryptor.Decrypt(password.Substring(2), passPhrase, saltValue, "SHA1", 2, initVector, 256);
            }
            return stringBuilder.ConnectionString;
        }

        public static string EncryptConnectionString(string value)
        {
            if (value == null)
                return null;
            if (value.Length == 0)
                return string.Empty;
 
            SqlConnectionStringBuilder stringBuilder = new SqlConnectionStringBuilder(value);
            if (stringBuilder.IntegratedSecurity)
                return value;

            string password = stringBuilder.Password;
            // A password already starting with 0x, 1x or 2x counts as encrypted, so encrypting
            // twice returns the input unchanged. A plain password such as 0xabc is also never
            // encrypted.
            if (password.StartsWith("0x") || password.StartsWith("1x") || password.StartsWith("2x"))
            {
                return value;
            }
            stringBuilder.Password = "2x" + VESymmetricEncryptor.EncryptFIPSCompliance(password, passPhrase, initVector);

            return stringBuilder.ConnectionString;
        }
    }
}
