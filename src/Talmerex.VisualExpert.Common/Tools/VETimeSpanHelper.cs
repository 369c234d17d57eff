/*
 * Formats a time span as minutes, seconds and milliseconds, adding an hours part only from one
 * hour up. The string overload returns its input unchanged when it cannot be parsed.
 */
using System;

namespace Talmerex.VisualExpert.Common.Tools
{
    public class VETimeSpanHelper
    {
        public static string FormatTimeSpan(string ts)
        {
            TimeSpan tsvalue = new TimeSpan();

            if (TimeSpan.TryParse(ts, out tsvalue)) {
                string sresult = string.Empty;
                if (tsvalue.TotalHours >= 1)
                {
                    // Total hours include whole days, e.g. 1 day 2 hours gives "26hh:". FFF omits
                    // trailing zeros, so 5.123 seconds ends in "05s.123ms".
                    sresult = $"{(int)tsvalue.TotalHours}hh:";
                }

                return sresult + tsvalue.ToString(@"mm") + "m:" + tsvalue.ToString(@"ss") + "s." + tsvalue.ToString(@"FFF") + "ms";
            }
            else
            {
                return ts;
            }
        }

        public static string FormatTimeSpan(TimeSpan ts)
        {
            string sresult = string.Empty;
            if (ts.TotalHours >= 1)
            {
                sresult = $"{(int)ts.TotalHours}hh:";
            }

            return sresult + ts.ToString(@"mm") + "m:" + ts.ToString(@"ss") + "s." + ts.ToString(@"FFF") + "ms";
        }
    }
}
