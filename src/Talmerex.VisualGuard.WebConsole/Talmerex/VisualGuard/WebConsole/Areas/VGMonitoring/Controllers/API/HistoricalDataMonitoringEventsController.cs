/*
 * Serves the grid that lists the event log entries behind one bar of the historical chart. GetData
 * makes sure a filter list exists before handing the request to the base grid controller, and
 * FetchData, its override, supplies one page of rows and the total count. FetchData reads the bar
 * and the chart settings from fixed query-string keys and rebuilds that bar as a data point for
 * one event id. It gives the point a time window matching the chart's duration type and its
 * application or user scope. It then maps the first sort option and asks the monitoring runtime
 * for the matching events.
 */
namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Controllers.API
{
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Mvc;
    using Engine;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
    using Talmerex.VisualGuard.WebConsole.Controllers;
    using Talmerex.VisualGuard.WebConsole.Models.EventLog;
    using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;

    /// <summary>
    /// Historical data-Monitoring Events controller
    /// </summary>
    public class HistoricalDataMonitoringEventsController : VGWebApiGridControllerBase<EventLogModel>
    {
        /// <summary>
        /// Get graph data
        /// </summary>
        /// <param name="loadOptions">Load options</param>
        /// <returns>The response message</returns>
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // A missing filter is replaced with an empty list, so the base call always
                // receives a non-null Filter.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                return base.GetData(loadOptions);
            }
            catch (Exception e)
            {
                // Any exception, including the parse and scope errors thrown in FetchData, is
                // passed to ErrorOccured.
                return ErrorOccured(e);
            }
        }

        /// <summary>
        /// Get information about monitored event.
        /// </summary>
        /// <param name="loadOptions">Load options</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="totalRecords">When the method has executed, contains the total count of records.</param>
        /// <returns>The information about monitored event.</returns>
        protected override List<EventLogModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            // ToDictionary throws on a repeated query key, and each indexer read below throws
            // KeyNotFoundException if its key is absent; only the control type, user id and chart
            // type keys are checked for presence first.
            Dictionary<string, string> queryParams = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

            DateTime dateTimeNow = DateTime.UtcNow;
            // These defaults are a one-month window ending today in UTC; they stay in use when the
            // start or end text is blank.
            DateTime startDate = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, 0, 0, 0).AddMonths(-1);
            DateTime endDate = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, 23, 59, 59);
            Guid applicationId = Guid.Empty;
            VGGraphDurationTypes mchtype = VGGraphDurationTypes.Day;
            MonitoringControlType monitoringControlType = MonitoringControlType.Global;

            // Start Date
            // Input Value From Datebox
            string userId = null;
            string chartTypeText = null;
            string startDateText = queryParams["model.MonitoringType.StartDate"];
            string endDateText = queryParams["model.MonitoringType.EndDate"];
            string timeSpanText = queryParams["model.MonitoringChart.TimeSpanValue"];
            string applicationIdText = queryParams["model.MonitoringType.ApplicationId"];
            string legendValueText = queryParams["model.MonitoringChart.ChartLegendValue"];
            string legendText = queryParams["model.MonitoringChart.ChartLegend"];

            if (!TimeSpan.TryParse(timeSpanText, out TimeSpan timeSpan))
            {
                // An unparsable time span falls back to TimeSpan.Zero, whose Hours component
                // is used for Year-mode bars below.
                timeSpan = TimeSpan.Zero;
            }
            string controlTypeText = null;
            if (queryParams.ContainsKey("model.MonitoringType.MonitoringControlType"))
            {
                controlTypeText = queryParams["model.MonitoringType.MonitoringControlType"];
            }
            if (queryParams.ContainsKey("model.MonitoringType.UserId"))
            {
                userId = queryParams["model.MonitoringType.UserId"];
            }
            if (queryParams.ContainsKey("model.MonitoringType.MonitoringChartType"))
            {
                chartTypeText = queryParams["model.MonitoringType.MonitoringChartType"];
            }
            string key = queryParams["model.MonitoringChart.DateTimeValue"];
            string dateTimeValueText = queryParams["model.MonitoringChart.DateTimeValueString"];
            DateTime firstDayOfDateTimeValue;
            
            try
            {
                // The bar's date, truncated to midnight, becomes the X of the point and the day
                // used to build the time window.
                DateTime dateTimeValue = VGCommonShared.GetDateTime(dateTimeValueText);
                firstDayOfDateTimeValue = new DateTime(dateTimeValue.Year, dateTimeValue.Month, dateTimeValue.Day, 0, 0, 0);
            }
            catch (Exception)
            {
                throw;
            }

            // A missing or bad application id means no application scope.
            if (!Guid.TryParse(applicationIdText, out applicationId))
            {
                applicationId = Guid.Empty;
            }

            // The legend value must parse as a long and becomes the point's Y count.
            if (!long.TryParse(legendValueText, out long result))
            {
                throw new InvalidOperationException("Could not parse legend value.");
            }

            // The legend must be the name or number of a VGPredefinedMessageId; its integer value
            // selects the events.
            if (!Enum.TryParse(legendText, out VGPredefinedMessageId eventID))
            {
                throw new InvalidOperationException("Could not parse legend.");
            }

            try
            {
                // Only non-blank dates replace the defaults; start is moved to midnight and end to
                // 23:59:59 so both boundary days are included in full.
                if (!string.IsNullOrWhiteSpace(startDateText))
                {
                    // Must call VGCommonShared.GetDateTime to fix month,date etc.
                    DateTime dateTime = VGCommonShared.GetDateTime(startDateText);
                    startDate = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
                }
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                if (!string.IsNullOrWhiteSpace(endDateText))
                {
                    // Must call VGCommonShared.GetDateTime to fix month,date etc.
                    DateTime dateTime = VGCommonShared.GetDateTime(endDateText);
                    endDate = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // 1:Day, 2:Month, 0:Year
            if (!Enum.TryParse(chartTypeText, out mchtype))
            {
                // Unlike the chart endpoint, a missing or bad chart type or control type falls
                // back to Day or Global here instead of throwing.
                mchtype = VGGraphDurationTypes.Day;
            }

            // 0:Global, 1:User, 2:Application
            if (!Enum.TryParse(controlTypeText, out monitoringControlType))
            {
                monitoringControlType = MonitoringControlType.Global;
            }

            // Application monitoring required ApplicationId
            if (monitoringControlType == MonitoringControlType.Application && applicationId == Guid.Empty)
            {
                throw new VGInvalidOperationException("Application Id required.");
            }

            // User monitoring required UserId
            if (monitoringControlType == MonitoringControlType.User && string.IsNullOrEmpty(userId))
            {
                throw new VGInvalidOperationException("User Id required.");
            }

            #region Load Data

            // Could Have Multiple Monitoring Count In A Day
            VGGraphDataPointDetail<DateTime, long> point = new VGGraphDataPointDetail<DateTime, long>(firstDayOfDateTimeValue, result);

            // Carries the query for the runtime: the event id, the overall range, the time window
            // of the bar, and any application or user scope.
            VGHistoricalGraphDataPointInformation pointInformation = new VGHistoricalGraphDataPointInformation();
            pointInformation.EventId = (int)eventID; // Only event id point to filter, ex) For Login or Session
            pointInformation.StartDate = startDate;
            pointInformation.EndDate = endDate;

            // Day mode covers the whole day of the bar.
            if (mchtype == VGGraphDurationTypes.Day)
            {
                pointInformation.StartTime = new DateTime(firstDayOfDateTimeValue.Year, firstDayOfDateTimeValue.Month, firstDayOfDateTimeValue.Day, 0, 0, 0); // 2019-04-01 00:00:00
                pointInformation.EndTime = new DateTime(firstDayOfDateTimeValue.Year, firstDayOfDateTimeValue.Month, firstDayOfDateTimeValue.Day, 23, 59, 59); // 2019-04-01 23:59:59
            }

            if (mchtype == VGGraphDurationTypes.Month)
            {
                // Month mode runs from the first of the bar's month to one day before the first of
                // the next month, e.g. the 30th in a 30-day month, ending at 23:59:59.
                pointInformation.StartTime = new DateTime(firstDayOfDateTimeValue.Year, firstDayOfDateTimeValue.Month, 1, 0, 0, 0);
                DateTime nextMonth = pointInformation.StartTime.AddMonths(1);
                DateTime lastDayOfMonth = nextMonth.AddDays(-1);
                pointInformation.EndTime = new DateTime(lastDayOfMonth.Year, lastDayOfMonth.Month, lastDayOfMonth.Day, 23, 59, 59);
            }

            if (mchtype == VGGraphDurationTypes.Year)
            {
                // For hour
                pointInformation.StartTime = new DateTime(firstDayOfDateTimeValue.Year, firstDayOfDateTimeValue.Month, firstDayOfDateTimeValue.Day, timeSpan.Hours, 0, 0);
                // Year mode covers a single hour of the bar's day, picked by timeSpan.Hours (0 to
                // 23); with the TimeSpan.Zero fallback that is 00:00:00 to 00:59:59.
                pointInformation.EndTime = new DateTime(firstDayOfDateTimeValue.Year, firstDayOfDateTimeValue.Month, firstDayOfDateTimeValue.Day, timeSpan.Hours, 59, 59);
            }

            // Scope is set only when present, so in Global mode with neither id the query is not
            // limited by application or user.
            if (Guid.Empty != applicationId)
            {
                pointInformation.AppId = applicationId;
            }

            if (!string.IsNullOrEmpty(userId))
            {
                pointInformation.UserId = userId;
            }

            point.DataPointInformation = pointInformation;

            // SORTING INFORMATION
            VGEventLogSortByColumnType sortByColumn = VGEventLogSortByColumnType.ModificationDate;
            VGSortOrderType sortOrder = VGSortOrderType.Descending;
            // Only the first sort entry is used; the default is ModificationDate descending, an
            // unknown selector falls back to ModificationDate, and Desc false switches to
            // ascending.
            if (loadOptions.Sort != null && 0 < loadOptions.Sort.Count()) // Primarily first index
            {
                if (!Enum.TryParse(loadOptions.Sort[0].Selector, out sortByColumn))
                {
                    sortByColumn = VGEventLogSortByColumnType.ModificationDate;
                }

                if (!loadOptions.Sort[0].Desc) // If Descending true then Desc is true
                {
                    sortOrder = VGSortOrderType.Ascending;
                }
            }

            #endregion

            // Page index and size pass through unchanged, and totalRecords comes back from the
            // runtime for the grid's paging.
            return VGWebConsoleManager.Runtime.Monitoring.GetAllEvents(point, startDate, endDate, pageIndex, pageSize, sortByColumn, sortOrder, out totalRecords);
        }        
    }
}
