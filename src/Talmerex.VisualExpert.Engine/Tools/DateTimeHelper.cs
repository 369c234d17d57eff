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
        public static DateTime ConvertToDateTime(this string text)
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

        /// <summary>
        /// Reads ticks kept as a number or as text (source-code metadata values); a date is returned as is.
        /// </summary>
        public static DateTime ConvertToDateTimeFromTicks(this object ticks)
        {
            if (ticks is DateTime date)
            {
                return date;
            }
            return new DateTime(Convert.ToInt64(ticks, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The same date and time, marked as UTC (dates of a licence are UTC).
        /// </summary>
        public static DateTime SetUTCKindOnDate(this DateTime date)
        {
            return DateTime.SpecifyKind(date, DateTimeKind.Utc);
        }
    }
}
