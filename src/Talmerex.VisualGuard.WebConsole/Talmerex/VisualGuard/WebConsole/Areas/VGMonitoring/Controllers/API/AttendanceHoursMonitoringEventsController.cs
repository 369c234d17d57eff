/*
 * Returns the paged event log entries behind one bar of the attendance chart. GetData makes sure
 * the filter list is non-null before delegating to the base grid controller. FetchData, its data
 * hook override, rebuilds the bar's selection from raw query-string parameters rather than from
 * the filter: time of day, value, legend as a message id name, application, optional user and date
 * range. These become a VGAttendanceGraphDataPointInformation covering that hour across the chosen
 * days, which the monitoring runtime pages and sorts, reporting totalRecords.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint.VGGraphDataPointInformation;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Controllers.API
{
    /// <summary>
    /// exposes detail of attendance hours by application
    /// </summary>
    [VGAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    public class AttendanceHoursMonitoringEventsController : VGWebApiGridControllerBase<EventLogModel>
    {
        /// <summary>
        /// Event viewer
        /// </summary>
        /// <param name="loadOptions"></param>
        /// <returns></returns>
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // The base implementation receives an empty list instead of null when the client
                // sent no filter.
                if (loadOptions.Filter == null)
                    loadOptions.Filter = new List<string>();
                return base.GetData(loadOptions);

            }
            catch (Exception ex)
            {
                // Exceptions thrown while base.GetData runs are handed to ErrorOccured to build
                // the response.
                return ErrorOccured(ex);
            }
        }

        #region [ VGMonitoringController ] 

        /// <summary>      
        /// Fetch a list of data
        /// </summary>
        /// <param name="loadOptions">Load options</param>
        protected override List<EventLogModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            // Query pairs become a dictionary, so a repeated parameter name makes ToDictionary
            // throw.
            Dictionary<string, string> requestParameters = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

            DateTime now = DateTime.UtcNow;

            // 6 days from today.
            DateTime startDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddDays(-5);

            // Together with the start this defaults to today minus five days at midnight through
            // today at 23:59:59 UTC, six days inclusive.
            DateTime endDate = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
            Guid appId = Guid.Empty;
            string userId = null;

            // These four keys are read with the indexer, so a request missing any of them fails
            // with KeyNotFoundException; only the user id is optional.
            string monitoringChartTimeSpanValue = requestParameters["model.MonitoringChart.TimeSpanValue"];
            string monitoringChartLegendValue = requestParameters["model.MonitoringChart.ChartLegendValue"];
            string monitoringChartLegend = requestParameters["model.MonitoringChart.ChartLegend"];
            string monitoringAppId = requestParameters["model.MonitoringType.ApplicationId"];
            if (requestParameters.ContainsKey("model.MonitoringType.UserId"))
            {
                userId = requestParameters["model.MonitoringType.UserId"];
            }

            TimeSpan monitoringChartTimeSpanValueParsed;
            // The bar's time of day, for example "13:00:00", selects the hour bucket used below.
            if (!TimeSpan.TryParse(monitoringChartTimeSpanValue, out monitoringChartTimeSpanValueParsed))
            {
                throw new InvalidOperationException("Could not parse time span.");
            }

            long monitoringChartLegendValueParsed;
            // The legend value must be a valid long, because it is passed on as the point's Y.
            if (!Int64.TryParse(monitoringChartLegendValue, out monitoringChartLegendValueParsed))
            {
                throw new InvalidOperationException("Could not parse legend value.");
            }

            VGPredefinedMessageId parsedMonitoringChartLegend;
            // The legend must be a VGPredefinedMessageId name such as LoggedIn, matching the
            // chart's legend strings; its numeric value becomes EventId.
            if (!Enum.TryParse<VGPredefinedMessageId>(monitoringChartLegend, out parsedMonitoringChartLegend))
            {
                throw new InvalidOperationException("Could not parse legend.");
            }

            try
            {
                // The StartDate and EndDate keys must also exist. A blank value keeps the default;
                // otherwise the parsed date is floored to midnight.
                string stringStartDate = requestParameters["model.MonitoringType.StartDate"];
                if (!string.IsNullOrWhiteSpace(stringStartDate))
                {
                    startDate = VGCommonShared.GetDateTime(stringStartDate);
                    startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                }
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                string stringEndDate = requestParameters["model.MonitoringType.EndDate"];
                if (!string.IsNullOrWhiteSpace(stringEndDate))
                {
                    endDate = VGCommonShared.GetDateTime(stringEndDate); 
                    // The end date is lifted to 23:59:59 so its whole day is counted.
                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // An empty or malformed application id means no application filter rather than an
            // error.
            if (!Guid.TryParse(monitoringAppId, out appId))
            {
                appId = Guid.Empty;
            }
            
            VGGraphDataPointDetail<TimeSpan, long> monitoringGraphDataPoint = new VGGraphDataPointDetail<TimeSpan, long>(monitoringChartTimeSpanValueParsed, monitoringChartLegendValueParsed);
            VGAttendanceGraphDataPointInformation monitoringGraphDataPointInformation = new VGAttendanceGraphDataPointInformation();
            monitoringGraphDataPointInformation.EventId = (int)parsedMonitoringChartLegend;
            monitoringGraphDataPointInformation.StartDate = startDate;
            monitoringGraphDataPointInformation.EndDate = endDate;
            monitoringGraphDataPointInformation.StartTimeSpan = monitoringChartTimeSpanValueParsed;
            // The bucket end keeps the hour and ends at :59:59, so "13:00:00" covers 13:00:00
            // through 13:59:59 on each day in the range.
            monitoringGraphDataPointInformation.EndTimeTimeSpan = new TimeSpan(monitoringChartTimeSpanValueParsed.Hours, 59, 59);

            // filter by application id
            if (Guid.Empty != appId)
            {
                // Assigned only when an application id was parsed.
                monitoringGraphDataPointInformation.AppId = appId;
            }

            // filter by user id
            if (!string.IsNullOrEmpty(userId))
            {
                // Assigned only when the optional user id was supplied and non-empty.
                monitoringGraphDataPointInformation.UserId = userId;
            }
            
            monitoringGraphDataPoint.DataPointInformation = monitoringGraphDataPointInformation;

            VGEventLogSortByColumnType sortColumn = VGEventLogSortByColumnType.Created;
            VGSortOrderType sortOrder = VGSortOrderType.Desc;
            // Only the first sort entry counts. An unknown selector falls back to Created, and the
            // order is descending unless that entry asks for ascending; with no sort entries the
            // results are ordered by Created descending.
            if (loadOptions.Sort != null && 0 < loadOptions.Sort.Count())
            {
                if (!Enum.TryParse<VGEventLogSortByColumnType>(loadOptions.Sort[0].Selector, out sortColumn))
                {
                    sortColumn = VGEventLogSortByColumnType.Created;
                }

                if (!loadOptions.Sort[0].Desc)
                {
                   sortOrder = VGSortOrderType.Asc;
                }
            }

            // pageIndex and pageSize arrive from the base grid controller, and the runtime fills
            // totalRecords for the grid's paging.
            return VGWebConsoleManager.Runtime.Monitoring.GetAllEvents(monitoringGraphDataPoint, startDate, endDate, pageIndex, pageSize, sortColumn, sortOrder, out totalRecords);
        }

        #endregion
    }

}
