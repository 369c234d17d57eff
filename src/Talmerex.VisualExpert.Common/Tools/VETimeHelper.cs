/*
 * Turns a date into relative English text such as "3 minutes ago", "in 2 hours" or "yesterday".
 * GetTimeAgo measures the signed distance from now in UTC and picks the first unit whose rounded
 * magnitude stays under its limit. It then passes the signed count to Format, which applies
 * special words and plural endings.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Security.Cryptography;

namespace Talmerex.VisualExpert.Common.Tools
{
    public static class VETimeHelper
    {
        public static string GetTimeAgo(this DateTime dateTime, bool isUtc = true)

        {
            // With isUtc the value is relabelled as UTC without shifting it; otherwise
            // ToUniversalTime converts it, treating an unspecified kind as local time.
            DateTime utcDateTime = isUtc
                ? DateTime.SpecifyKind(dateTime, DateTimeKind.Utc)
                : dateTime.ToUniversalTime();

            // Past times give negative seconds and future times give positive ones.
            double totalSeconds =
                (utcDateTime - DateTime.UtcNow).TotalSeconds;

            int seconds =
                Round(totalSeconds);

            if (Math.Abs(seconds) < 60)
                return
                    Format(seconds, "second");

            int minutes =
                Round(totalSeconds / 60.0);

            if (Math.Abs(minutes) < 60)
                return
                    Format(minutes, "minute");

            // Example: 90 minutes ago gives -5400 seconds and -90 minutes, both too large for
            // their units; hours become Round(-1.5) = -1, so the result is "1 hour ago".
            int hours =
                Round(totalSeconds / 3600.0);

            if (Math.Abs(hours) < 24)
                return
                    Format(hours, "hour");

            int days =
                Round(totalSeconds / 86400.0);

            if (Math.Abs(days) < 7)
                return
                    Format(days, "day");

            int weeks =
                Round(totalSeconds / 604800.0);

            // Weeks are chosen while the day count is below 30. Months use 30-day lengths and
            // years use 365-day lengths.
            if (Math.Abs(days) < 30)
                return
                    Format(weeks, "week");

            int months =
                Round(totalSeconds / 2592000.0);

            if (Math.Abs(months) < 12)
                return
                    Format(months, "month");

            int years =
                Round(totalSeconds / 31536000.0);

            return
                Format(years, "year");
        }

        private static int Round(double value)
        {
            // Halves round upward, e.g. 2.5 becomes 3 and -2.5 becomes -2.
            return (int)Math.Floor(value + 0.5);
        }

        private static string Format(
            int value,
            string unit)
        {
            // === SPECIAL CASES ===

            if (value == 0 && unit == "second")
                return "now";

            if (unit == "day")
            {
                if (value == -1) return "yesterday";
                if (value == 0) return "today";
                if (value == 1) return "tomorrow";
            }

            if (unit == "week")
            {
                if (value == -1) return "last week";
                if (value == 0) return "this week";
                if (value == 1) return "next week";
            }

            if (unit == "month")
            {
                if (value == -1) return "last month";
                if (value == 0) return "this month";
                if (value == 1) return "next month";
            }

            if (unit == "year")
            {
                if (value == -1) return "last year";
                if (value == 0) return "this year";
                if (value == 1) return "next year";
            }

            // Other values print as the absolute count, singular only for 1, e.g. -3 minutes gives
            // "3 minutes ago" and 2 hours gives "in 2 hours".
            int absolute =
                Math.Abs(value);

            string amountText =
                $"{absolute} {unit}{(absolute == 1 ? "" : "s")}";

            return
                value < 0
                    ? amountText + " ago"
                    : "in " + amountText;
        }
    }
}
