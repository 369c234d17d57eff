using System;
using System.Globalization;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Dates shown to a user (e-mails, notifications) in the user's language.
    /// </summary>
    public static class VEDateTimeHelper
    {
        /// <summary>
        /// The date (and time unless includeTime is false) in the short format of the language,
        /// given by its code (EN, FR, ES, JA) or culture name; an unknown language gives English.
        /// </summary>
        public static string ToDisplayFormat(DateTime dateTime, string language, bool includeTime = true)
        {
            CultureInfo culture;
            switch ((language ?? string.Empty).ToUpperInvariant())
            {
                case "FR": culture = CultureInfo.GetCultureInfo("fr-FR"); break;
                case "ES": culture = CultureInfo.GetCultureInfo("es-ES"); break;
                case "JA": culture = CultureInfo.GetCultureInfo("ja-JP"); break;
                case "EN": culture = CultureInfo.GetCultureInfo("en-US"); break;
                default:
                    try
                    {
                        culture = string.IsNullOrEmpty(language) ? CultureInfo.GetCultureInfo("en-US") : CultureInfo.GetCultureInfo(language);
                    }
                    catch (CultureNotFoundException)
                    {
                        culture = CultureInfo.GetCultureInfo("en-US");
                    }
                    break;
            }
            return includeTime ? dateTime.ToString("g", culture) : dateTime.ToString("d", culture);
        }
    }
}
