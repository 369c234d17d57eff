using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Enumrable Log model: To generate Process Log Report.
    /// </summary>
    public class ProcessLogModel
    {
        #region Private Member

        /// <summary>
        /// Holds the page returned by the last GetModel call. It is null before the first call.
        /// </summary>
        private List<VGEventLog> _model = null;

        /// <summary>
        /// Together with the MinValue start, the MaxValue end means an unset range spans every
        /// date.
        /// </summary>
        private DateTime _startDate = DateTime.MinValue;
        private DateTime _endDate = DateTime.MaxValue;

        #endregion

        #region Model Properties

        /// <summary>
        /// Gets or sets the Start Date.
        /// </summary>
        /// <value>
        /// The first date of the period from which to extract the logs.
        /// </value>
        [Required(ErrorMessage = "Please enter valid Start Date")]
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// Gets or sets the End Date.
        /// </summary>
        /// <value>
        /// The last date of the period from which to extract the logs.
        /// </value>
        [Required(ErrorMessage = "Please enter valid End Date")]
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads only Process-category logs between StartDate and EndDate. totalRecords comes from
        /// the library, and each call replaces _model.
        /// </summary>
        public IEnumerable<VGEventLog> GetModel(Int32 pageIndex, Int32 pageSize,
            VGEventLogSortByColumnType sortBy,
            VGSortOrderType sortOrder, out Int32 totalRecords)
        {
            _model = VGSecurityManager.Runtime.EventLogs.GetAllEventLogByCategory
                (VGLogCategory.WorkFlowManagement, StartDate, EndDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);

            return _model;
        }


        /// <summary>
        /// Maps a column name to a sort column and falls back to Event_Time for null or unknown
        /// names.
        /// </summary>
        private VGEventLogSortByColumnType GetVGEventLogSortByColumnType(string columnName)
        {
            VGEventLogSortByColumnType sortByColumnName = VGEventLogSortByColumnType.TimeStamp;

            // TryParse sets the out value to the enum default on failure, so the reassignment
            // below is needed to keep Event_Time. The match is case-sensitive, and numeric strings
            // also parse.
            if (!Enum.TryParse<VGEventLogSortByColumnType>(columnName, out sortByColumnName))
            {
                sortByColumnName = VGEventLogSortByColumnType.TimeStamp;
            }

            return sortByColumnName;
        }
        #endregion
    }
}
