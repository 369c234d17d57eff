using System;

namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    /// <summary>
    /// Represents the time at which the trigger is called.
    /// </summary>
    [Serializable]
    public sealed class VGScheduleTime
    {
        /// <summary>
        /// Holds the time of day to fire.
        /// </summary>
        TimeSpan _timeSpan = TimeSpan.Zero;

        /// <summary>
        /// Initializes a new instance of the VGScheduleTime class using hours, minutes and seconds.
        /// </summary>
        /// <param name="hours">Hours to use.</param>
        /// <param name="minutes">Minutes to use.</param>
        /// <param name="seconds">Seconds to use.</param>
        public VGScheduleTime(int hours, int minutes, int seconds)
        {
            // The TimeSpan constructor does not limit values to a clock range; hours 25 is
            // accepted, and Hours then reports 1 because one day is carried over.
            _timeSpan = new TimeSpan(hours, minutes, seconds);
        }

        /// <summary>
        /// Initializes a new instance of the VGScheduleTime class using a time string.
        /// </summary>
        /// <param name="time">Time string to use in format "HH:mm:ss".</param>
        public VGScheduleTime(string time)
        {
            // TimeSpan.TryParse accepts more than "HH:mm:ss", for example "1.02:00:00" with a day
            // part; any unparseable input throws InvalidOperationException instead of a
            // FormatException.
            if (!TimeSpan.TryParse(time, out _timeSpan))
                throw new InvalidOperationException("Invalid time span value.");
        }

        /// <summary>
        /// Gets the time span held by this instance.
        /// </summary>
        internal TimeSpan ScheduleTimeSpan { get { return _timeSpan; } }

        /// <summary>
        /// Gets the number of hours held by this instance.
        /// </summary>
        public int Hours { get { return _timeSpan.Hours; } }

        /// <summary>
        /// Gets the number of minutes held by this instance.
        /// </summary>
        public int Minutes { get { return _timeSpan.Minutes; } }

        /// <summary>
        /// Gets the number of seconds held by this instance.
        /// </summary>
        public int Seconds { get { return _timeSpan.Seconds; } }
    }
}
