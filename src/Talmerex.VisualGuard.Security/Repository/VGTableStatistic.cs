using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Keeps information on actions on a Visual Guard table
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public sealed class VGTableStatistic
    {

        /// <summary>
        /// The min value for a date
        /// </summary>
        public static readonly DateTime MinValue = new DateTime(1901, 1, 1);
        

        /// <summary>
        /// Number of items in the table
        /// </summary>
        public int Count
        {
            get { return count; }
        }
        private int count;


        /// <summary>
        /// Last request time of this table
        /// </summary>
        public DateTime LastRequestTime
        {
            get { return lastRequestTime; }
        }
        private DateTime lastRequestTime;


        /// <summary>
        /// Last modification time of this table
        /// </summary>
        public DateTime LastModifiedTime
        {
            get { return lastModifiedTime; }
        }
        private DateTime lastModifiedTime;


        /// <summary>
        /// Initializes a new instance of the <see cref="VGTableStatistic"/> class.
        /// </summary>
        /// <param name="count">The count.</param>
        /// <param name="lastModifiedTime">The last modified time.</param>
        /// <param name="lastRequestTime">The last request time.</param>
        public VGTableStatistic(int count, DateTime lastModifiedTime, DateTime lastRequestTime)
        {
            this.count = count;
            // Dates earlier than 1 January 1901 are clamped up to MinValue, so DateTime.MinValue
            // inputs come out as 1901-01-01.
            this.lastRequestTime = (lastRequestTime < MinValue) ? MinValue : lastRequestTime;
            this.lastModifiedTime = (lastModifiedTime < MinValue) ? MinValue : lastModifiedTime;
        }
    }
}
