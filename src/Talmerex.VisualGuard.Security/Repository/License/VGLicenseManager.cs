using System.Text;

namespace Talmerex.VisualGuard.Security.Repository.License
{
    /// <summary>
    /// Serial number helpers. Only the normal form is given here: the decoder of serial numbers
    /// was not shipped (see VGLicense).
    /// </summary>
    internal static class VGLicenseManager
    {
        /// <summary>
        /// The serial number without separators ('-', spaces) and in upper case, so that two
        /// writings of the same serial compare equal. Null gives an empty string.
        /// </summary>
        internal static string Normalize(string serialNumber)
        {
            if (string.IsNullOrEmpty(serialNumber))
                return string.Empty;
            StringBuilder builder = new StringBuilder(serialNumber.Length);
            foreach (char c in serialNumber)
            {
                if (c == '-' || char.IsWhiteSpace(c))
                    continue;
                builder.Append(char.ToUpperInvariant(c));
            }
            return builder.ToString();
        }
    }
}
