/*
 * Holds the settings for the last-modified search: a start and end date bounding the window, and
 * an item count. Defaults are set in the constructor. The two date properties are edited through
 * LastModifiedDateTimeEditor, and all three carry localized category, name and description keys
 * for a property grid.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    using System;
    using System.ComponentModel;

    [Serializable]
    public class LastModifiedConfiguration
    {
        private DateTime _startDate;
        private DateTime _endDate;
        private int _numberOfItems;

        public LastModifiedConfiguration()
        {
            StartDate = new DateTime(1900, 01, 01);
            // EndDate is read from the clock once, at construction, so a configuration kept for a
            // while will not cover changes made after it was created.
            EndDate = DateTime.Now;
            // Defaults to 20. The filter in GetLastModified reads only the two dates, not this
            // count.
            NumberOfItems = 20;
        }

        /// <summary>
        /// Binds this property to the date-time editor class defined alongside this one.
        /// </summary>
        [Editor(typeof(LastModifiedDateTimeEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("LastModifiedConfiguration")]
        [LocalizedDisplayName("StartDate")]
        [LocalizedDescription("StartDate")]
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        [Editor(typeof(LastModifiedDateTimeEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("LastModifiedConfiguration")]
        [LocalizedDisplayName("EndDate")]
        [LocalizedDescription("EndDate")]
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        [LocalizedCategory("LastModifiedConfiguration")]
        [LocalizedDisplayName("NumberOfItems")]
        [LocalizedDescription("NumberOfItems")]
        public int NumberOfItems
        {
            get { return _numberOfItems; }
            set { _numberOfItems = value; }
        }
    }
}
