namespace Talmerex.VisualExpert.Engine.Macro
{
    using System;

    /// <summary>
    /// Represents a Time Span Extension.
    /// </summary>
    public static class TimeSpanExtension
    {
        /// <summary>
        /// Gets or sets the Time span compare sign with 1 ms.
        /// </summary>
        private static TimeSpan compareWith1ms = new TimeSpan(0, 0, 0, 0, 1);

        /// <summary>
        /// Gets or sets the Time span compare sign with 1 second.
        /// </summary>
        private static TimeSpan compareWith1s = new TimeSpan(0, 0, 0, 1, 0);

        /// <summary>
        /// Gets or sets the Time span compare sign with 1 minute.
        /// </summary>
        private static TimeSpan compareWith1min = new TimeSpan(0, 0, 1, 0, 0);

        /// <summary>
        /// Gets or sets the Time span compare sign with 1 hours.
        /// </summary>
        private static TimeSpan compareWith1hrs = new TimeSpan(0, 1, 0, 0, 0);

        /// <summary>
        /// Gets or sets the Time span compare sign with 1 day.
        /// </summary>
        private static TimeSpan compareWith1day = new TimeSpan(1, 0, 0, 0, 0);

        /// <summary>
        /// Gets the timespan descriontion.
        /// </summary>
        /// <param name="timeSpan">The Time span.</param>
        /// <returns>The time description.</returns>
        public static string GetTimeSpanDescription(this TimeSpan timeSpan)
        {
            // Exactly one branch below applies, so the empty string is never what is returned.
            string timeSpanDescriptionValue = string.Empty;
            // Negative spans are below 1 ms as well, so they also come out in microseconds, e.g. a
            // span of -5 ms gives "-5000 μs".
            if (timeSpan < TimeSpanExtension.compareWith1ms)
            {
                // One tick is 100 ns, so ten ticks make a microsecond and the integer division
                // drops the rest: 15 ticks gives "1 μs".
                timeSpanDescriptionValue = string.Format("{0} μs", timeSpan.Ticks / 10);
            }
            else if (timeSpan < TimeSpanExtension.compareWith1s)
            {
                // TotalMilliseconds keeps the fraction, so 1.5 ms gives "1.5 ms", and the decimal
                // separator follows the current culture.
                timeSpanDescriptionValue = string.Format("{0} ms", timeSpan.TotalMilliseconds);
            }
            else
            {
                if (timeSpan < TimeSpanExtension.compareWith1min)
                {
                    // TotalSeconds keeps the fraction, so 2500 ms gives "2.5 s".
                    timeSpanDescriptionValue = string.Format("{0} s", timeSpan.TotalSeconds);
                }
                else
                {
                    if (timeSpan < TimeSpanExtension.compareWith1hrs)
                    {
                        // From one minute on, only whole units are shown and smaller parts are
                        // dropped: 90.7 s gives "1min 30s".
                        timeSpanDescriptionValue = string.Format("{0}min {1}s", timeSpan.Minutes, timeSpan.Seconds);
                    }
                    else
                    {
                        if (timeSpan < TimeSpanExtension.compareWith1day)
                        {
                            // The seconds are dropped here, so 3725 s gives "1H 2min".
                            timeSpanDescriptionValue = string.Format("{0}H {1}min", timeSpan.Hours, timeSpan.Minutes);
                        }
                        else
                        {
                            // Days is not capped, so 50 hours gives "2d 2H 0min".
                            timeSpanDescriptionValue = string.Format("{0}d {1}H {2}min", timeSpan.Days, timeSpan.Hours, timeSpan.Minutes);
                        }
                    }
                }
            }

            return timeSpanDescriptionValue;
        }
    }
}
