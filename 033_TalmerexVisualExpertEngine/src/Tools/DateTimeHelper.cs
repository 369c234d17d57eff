using System;
using System.Globalization;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Dates stored as text in settings and the repository: round-trip text (no loss, whatever the
    /// culture), UTC text, and ticks.
    /// </summary>
    public static class DateTimeHelper
    {
        public static string ConvertToString(DateTime dateTime)
        {
            return dateTime.ToString("o", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads text written by ConvertToString; other date text is read with the invariant culture.
        /// </summary>
        public static DateTime ConvertToDateTime(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public static string ConvertToStringInUniversalFormat(DateTime dateTime)
        {
            return dateTime.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture);
        }

        public static DateTime ConvertToDateTimeInUniversal(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>
        /// Reads ticks written as invariant-culture text.
        /// </summary>
        public static DateTime ConvertToDateTimeFromTicks(string ticks)
        {
            return new DateTime(long.Parse(ticks, CultureInfo.InvariantCulture));
        }
    }
}
