using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Helpers shared by the runtime: invariant texts of profile values, checks of profile
    /// values, random codes and keys, masking of contact data.
    /// </summary>
    internal static class VGCommonHelper
    {
        /// <summary>
        /// Id of the MFA policy that applies to the whole repository: the empty id that
        /// VGMFAPolicyRepositoryInformation gives itself (application policies use the application id).
        /// </summary>
        internal static readonly Guid VGMFARepositoryPolicyId = Guid.Empty;

        /// <summary>Pattern of a valid e-mail address.</summary>
        internal const string EmailValidationExp = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

        /// <summary>Largest image accepted as a profile value (bytes once saved, pixels per side).</summary>
        private const int MaxImageSide = 4096;
        private const int MaxBinaryLength = 10 * 1024 * 1024;

        internal static bool IsValidEmail(string email)
        {
            return !string.IsNullOrEmpty(email) && Regex.IsMatch(email, EmailValidationExp);
        }

        internal static bool TryParseGuid(string value, out Guid result)
        {
            return Guid.TryParse(value, out result);
        }

        internal static string ToNormalString(SecureString value)
        {
            if (value == null)
                return null;
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        /// <summary>Hash (SHA-256, hexadecimal) of a text, to store a code without the code itself.</summary>
        internal static string GetHashString(string value)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                return sb.ToString();
            }
        }

        /// <summary>Random code made of the given number of digits.</summary>
        internal static string GenerateRandomNumber(int digits)
        {
            StringBuilder sb = new StringBuilder(digits);
            byte[] buffer = new byte[1];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                while (sb.Length < digits)
                {
                    random.GetBytes(buffer);
                    // 250 = 25 * 10: values above are dropped so every digit is equally likely.
                    if (buffer[0] < 250)
                        sb.Append((char)('0' + buffer[0] % 10));
                }
            }
            return sb.ToString();
        }

        /// <summary>Random key of the given number of bytes.</summary>
        internal static byte[] GenerateRandomKey(int length)
        {
            byte[] key = new byte[length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(key);
            return key;
        }

        /// <summary>Base32 text (RFC 4648 alphabet, no padding) of bytes, as used by authenticator applications.</summary>
        internal static string ToBase32EncodingString(byte[] data)
        {
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
            StringBuilder sb = new StringBuilder((data.Length * 8 + 4) / 5);
            int buffer = 0, bits = 0;
            foreach (byte b in data)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    sb.Append(alphabet[(buffer >> (bits - 5)) & 31]);
                    bits -= 5;
                }
            }
            if (bits > 0)
                sb.Append(alphabet[(buffer << (5 - bits)) & 31]);
            return sb.ToString();
        }

        /// <summary>E-mail address with the name hidden except its first character: "j*****@example.com".</summary>
        internal static string MaskEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
                return email;
            int at = email.IndexOf('@');
            if (at <= 1)
                return email;
            return email.Substring(0, 1) + new string('*', at - 1) + email.Substring(at);
        }

        /// <summary>Phone number with all but its last digits replaced by the mask.</summary>
        internal static string MaskMobile(string mobile, int visibleDigits, string mask)
        {
            if (string.IsNullOrEmpty(mobile) || mobile.Length <= visibleDigits)
                return mobile;
            return mask + mobile.Substring(mobile.Length - visibleDigits);
        }

        /// <summary>Text with its numbered placeholders filled ({0}, {1} ...).</summary>
        internal static string FormatString(string text, object[] values)
        {
            if (text == null || values == null || values.Length == 0)
                return text;
            return string.Format(CultureInfo.InvariantCulture, text, values);
        }

        /// <summary>Value of a role or group profile attribute as stored: dates and numbers in invariant form.</summary>
        /// <summary>Same, for a user profile data type (both enums give the types the same values).</summary>
        internal static string Get_InvariantStringValue(VGProfileDataType dataType, object value)
        {
            return Get_InvariantStringValue((VGCommonProfileDataType)(int)dataType, value);
        }

        internal static string Get_InvariantStringValue(VGCommonProfileDataType dataType, object value)
        {
            if (value == null)
                return null;
            switch (dataType)
            {
                case VGCommonProfileDataType.DateTime:
                    return Get_InvariantStringValueForDatetime(value.ToString());
                case VGCommonProfileDataType.Double:
                    return Get_InvariantStringValueForDouble(value.ToString());
                case VGCommonProfileDataType.Integer:
                    return Convert.ToInt64(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                case VGCommonProfileDataType.Boolean:
                    return Convert.ToBoolean(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Value of a user profile attribute as stored: dates and numbers in invariant form.</summary>
        internal static object Get_Invariant_Value(VGProfileDataType dataType, object value)
        {
            if (value == null)
                return null;
            switch (dataType)
            {
                case VGProfileDataType.DateTime:
                    return Get_InvariantStringValueForDatetime(value.ToString());
                case VGProfileDataType.Double:
                    return Get_InvariantStringValueForDouble(value.ToString());
                default:
                    return value;
            }
        }

        /// <summary>Date (read in the current culture, or already invariant) in invariant round-trip form.</summary>
        internal static string Get_InvariantStringValueForDatetime(this object obj)
        {
            string value = obj == null ? null : Convert.ToString(obj, CultureInfo.CurrentCulture);
            if (string.IsNullOrEmpty(value))
                return value;
            DateTime date;
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date)
                && !DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                throw new FormatException("Invalid date: " + value);
            return date.ToString("o", CultureInfo.InvariantCulture);
        }

        /// <summary>Number (read in the current culture, or already invariant) in invariant form.</summary>
        internal static string Get_InvariantStringValueForDouble(this object obj)
        {
            string value = obj == null ? null : Convert.ToString(obj, CultureInfo.CurrentCulture);
            if (string.IsNullOrEmpty(value))
                return value;
            double number;
            if (!double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number)
                && !double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                throw new FormatException("Invalid number: " + value);
            return number.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>Checks that a value is an image of a size accepted for a profile value.</summary>
        internal static bool ValidateImageForProfileValue(object value, out Exception ex)
        {
            Image image = value as Image;
            if (image == null)
            {
                ex = new VGInvalidOperationException("The value of an image profile attribute must be an image.");
                return false;
            }
            if (image.Width > MaxImageSide || image.Height > MaxImageSide)
            {
                ex = new VGInvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The image can not be larger than {0} x {0} pixels.", MaxImageSide));
                return false;
            }
            ex = null;
            return true;
        }

        /// <summary>Checks that a value is binary data of a size accepted for a profile value.</summary>
        internal static bool ValidateBinaryDataForProfileValue(object value, out Exception ex)
        {
            byte[] data = value as byte[];
            if (data == null)
            {
                ex = new VGInvalidOperationException("The value of a binary profile attribute must be an array of bytes.");
                return false;
            }
            if (data.Length > MaxBinaryLength)
            {
                ex = new VGInvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The data can not be larger than {0} bytes.", MaxBinaryLength));
                return false;
            }
            ex = null;
            return true;
        }

        /// <summary>Identity under which the workflows run: the given user.</summary>
        internal static VGWorkFlowUserInfo GetWorkFlowImpersonatedUserIdentity(VGSecurityRuntime runtime, VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            return new VGWorkFlowUserInfo(new VGIdentity(user.UserName, user.AuthenticationMode, true));
        }

        /// <summary>Identity under which the identity server reads the repository: the given user.</summary>
        internal static VGIdentityServerImpersonatedUserInfo GetIdentityServerImpersonatedUserIdentity(VGSecurityRuntime runtime, VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            return new VGIdentityServerImpersonatedUserInfo(new VGIdentity(user.UserName, user.AuthenticationMode, true));
        }

        /// <summary>Logos used when none is configured: blank images (no art was shipped).</summary>
        internal static Image DefaultLogoWebConsole { get { return new Bitmap(1, 1); } }
        internal static Image DefaultLogoWebPortal { get { return new Bitmap(1, 1); } }
        internal static Image DefaultLogoIdentityServer { get { return new Bitmap(1, 1); } }
        internal static Image DefaultLogoIdentityServerV2 { get { return new Bitmap(1, 1); } }
    }
}
