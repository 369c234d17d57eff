/*
 * Serves the paged event list behind one bar of the historical monitoring chart. GetData makes
 * sure the DevExtreme filter is non-null and defers to the grid base class. FetchData reads the
 * chart and monitoring settings from raw query parameters, resolves the clicked legend to an event
 * id and the clicked bar to a time window. It then hands them, with the date range, paging and
 * sort, to the monitoring runtime's GetAllEvents. Unlike the chart endpoint, a missing chart type
 * or scope falls back to Daily and Repository instead of failing, but the legend and its value
 * must parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Microsoft.Extensions.Primitives;
using WebFormCore = Talmerex.VisualGuard.Security.WebForm.Core;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.EndPoints
{
    [Area("VGMonitoring")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    [WebFormCore.VGAuthorize]
    public class HistoricalDataMonitoringEventsEndPoint : VGWebApiGridControllerBase<EventLogModel>
    {
        public override IActionResult GetData(DevExtreme.AspNet.Mvc.DataSourceLoadOptions loadOptions)
        {
            try
            {
                // A null Filter is replaced with an empty list before the base grid logic runs.
                // Exceptions here go to the base ErrorOccured method.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                return base.GetData(loadOptions);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Receives the raw query parameters and the page index and size, and returns one page of
        /// events with the overall match count in totalRecords.
        /// </summary>
        protected override List<EventLogModel> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {
            // Uses the same defaults as the chart endpoint: one month back from midnight today
            // (UTC) through 23:59:59 today.
            DateTime currentDate = DateTime.UtcNow;
            DateTime startDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 0, 0, 0).AddMonths(-1);
            DateTime endDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 23, 59, 59);
            Guid appId = Guid.Empty;

            VGGraphDurationTypes graphDurationType = VGGraphDurationTypes.Daily;
            MonitoringControlType mControlType = MonitoringControlType.Repository;
            string userId = null;

            // Direct indexer reads need the key present. Dictionary throws KeyNotFoundException
            // for a missing StartDate, EndDate, TimeSpanValue, ApplicationId, ChartLegendValue,
            // ChartLegend, DateTimeValue or DateTimeValueString. The keys checked with ContainsKey
            // below are optional.
            StringValues startDateValue = queryParams["model[MonitoringType][StartDate]"];
            StringValues endDateValue = queryParams["model[MonitoringType][EndDate]"];
            string timeSpanValue = queryParams["model[MonitoringChart][TimeSpanValue]"];
            TimeSpan tSpan = TimeSpan.MinValue;
            StringValues applicationIdValue = queryParams["model[MonitoringType][ApplicationId]"];
            StringValues chartLegendValue = queryParams["model[MonitoringChart][ChartLegendValue]"];
            StringValues chartLegendString = queryParams["model[MonitoringChart][ChartLegend]"];

            // An unparsable time span falls back to Zero, whose Hours component is 0, so an
            // hourly bar then maps to hour 0.
            if (!TimeSpan.TryParse(timeSpanValue, out tSpan))
            {
                tSpan = TimeSpan.Zero;
            }

            // Scope, user and chart type are optional; when absent they stay null and fall back
            // below.
            string monitoringControlTypeValue = null;
            if (queryParams.ContainsKey("model[MonitoringType][MonitoringControlType]"))
            {
                monitoringControlTypeValue = queryParams["model[MonitoringType][MonitoringControlType]"];
            }

            if (queryParams.ContainsKey("model[MonitoringType][UserId]"))
            {
                userId = queryParams["model[MonitoringType][UserId]"];
            }

            string chartTypeValue = null;
            if (queryParams.ContainsKey("model[MonitoringType][MonitoringChartType]"))
            {
                chartTypeValue = queryParams["model[MonitoringType][MonitoringChartType]"];
            }

            StringValues dateTimeValue = queryParams["model[MonitoringChart][DateTimeValue]"];
            StringValues dateTimeValueString = queryParams["model[MonitoringChart][DateTimeValueString]"];
            DateTime chartDate = DateTime.MinValue;
            try
            {
                // The clicked bar's date is read from its string form and truncated to midnight.
                // Parse errors from GetDateTime propagate unchanged.
                chartDate = VGCommonShared.GetDateTime(dateTimeValueString);
                chartDate = new DateTime(chartDate.Year, chartDate.Month, chartDate.Day, 0, 0, 0);
            }
            catch (Exception)
            {
                throw;
            }

            // An unparsable id means no application filter.
            if (!Guid.TryParse(applicationIdValue, out appId))
            {
                appId = Guid.Empty;
            }

            // The bar's value must parse as a long; it is stored on the data point sent to the
            // runtime.
            long chartLegendVaueToSearch = 0;
            if (!long.TryParse(chartLegendValue, out chartLegendVaueToSearch))
            {
                throw new InvalidOperationException("Could not parse legend value.");
            }

            VGPredefinedMessageId messageId;
            int eventId = -1;
            // The legend text is first tried as a VGPredefinedMessageId name or number. Otherwise
            // it must equal, ignoring case, the Description of a known event id, and that EventId
            // is used. A legend matching neither throws.
            if (!Enum.TryParse(chartLegendString, out messageId))
            {
                var foundMessage = VGWebConsoleManager.Runtime.Event.GetAllEventIds().Where(x => x.Description.Equals(chartLegendString, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                if (null == foundMessage)
                {
                    throw new InvalidOperationException("Could not parse legend.");
                }

                eventId = foundMessage.EventId;
            }
            else
            {
                eventId = (int)messageId;
            }


            try
            {
                // Start and end dates override the defaults only when non-blank, and are widened
                // to whole days.
                if (!string.IsNullOrWhiteSpace(startDateValue))
                {
                    startDate = VGCommonShared.GetDateTime(startDateValue);
                    startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                }
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                if (!string.IsNullOrWhiteSpace(endDateValue))
                {
                    endDate = VGCommonShared.GetDateTime(endDateValue);
                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Missing or invalid values fall back to Daily and Repository rather than failing.
            if (!Enum.TryParse(chartTypeValue, out graphDurationType))
            {
                graphDurationType = VGGraphDurationTypes.Daily;
            }

            if (!Enum.TryParse(monitoringControlTypeValue, out mControlType))
            {
                mControlType = MonitoringControlType.Repository;
            }

            // Application scope still needs a valid id, and user scope a non-empty user id.
            if (MonitoringControlType.Application == mControlType && appId == Guid.Empty)
            {
                throw new VGInvalidOperationException("Application Id required.");
            }

            if (MonitoringControlType.User == mControlType && string.IsNullOrEmpty(userId))
            {
                throw new VGInvalidOperationException("User Id required.");
            }

            VGGraphDataPointDetail<DateTime, long> dataPointDetail = new VGGraphDataPointDetail<DateTime, long>(chartDate, chartLegendVaueToSearch);
            VGHistoricalGraphDataPointInformation historyGraphInformation = new VGHistoricalGraphDataPointInformation();
            historyGraphInformation.EventId = eventId;
            historyGraphInformation.StartDate = startDate;
            historyGraphInformation.EndDate = endDate;

            // The bar's time window depends on the bucket size. Daily covers the whole chart day.
            // Monthly runs from the 1st at 00:00:00 to the last day at 23:59:59, found by adding a
            // month to the 1st and stepping back a day, so a bar on the 17th of a 30-day month
            // spans the 1st to the 30th. Hourly covers the hour in tSpan.Hours, so "14:00:00"
            // gives 14:00:00 to 14:59:59. Any other duration type leaves StartTime and EndTime
            // unset.
            if (graphDurationType == VGGraphDurationTypes.Daily)
            {
                historyGraphInformation.StartTime = new DateTime(chartDate.Year, chartDate.Month, chartDate.Day, 0, 0, 0);
                historyGraphInformation.EndTime = new DateTime(chartDate.Year, chartDate.Month, chartDate.Day, 23, 59, 59);
            }

            if (graphDurationType == VGGraphDurationTypes.Monthly)
            {
                historyGraphInformation.StartTime = new DateTime(chartDate.Year, chartDate.Month, 1, 0, 0, 0);
                DateTime nextMonth = historyGraphInformation.StartTime;
                nextMonth = nextMonth.AddMonths(1);
                DateTime tempDate = nextMonth.AddDays(-1);
                historyGraphInformation.EndTime = new DateTime(tempDate.Year, tempDate.Month, tempDate.Day, 23, 59, 59);
            }

            if (graphDurationType == VGGraphDurationTypes.Hourly)
            {
                historyGraphInformation.StartTime = new DateTime(chartDate.Year, chartDate.Month, chartDate.Day, tSpan.Hours, 0, 0);
                historyGraphInformation.EndTime = new DateTime(chartDate.Year, chartDate.Month, chartDate.Day, tSpan.Hours, 59, 59);
            }

            // AppId and UserId are attached only when given, matching how the chart endpoint tags
            // its series.
            if (Guid.Empty != appId)
            {
                historyGraphInformation.AppId = appId;
            }
            if (!string.IsNullOrEmpty(userId))
            {
                historyGraphInformation.UserId = userId;
            }

            dataPointDetail.DataPointInformation = historyGraphInformation;

            // Only the first sort entry counts. Its selector must name a
            // VGEventLogSortByColumnType member, or TimeStamp is used. The order stays descending
            // unless that entry has Desc set to false.
            VGEventLogSortByColumnType columnSortBy = VGEventLogSortByColumnType.TimeStamp;
            VGSortOrderType sortDirection = VGSortOrderType.Descending;

            if (null != loadOptions.Sort && 0 < loadOptions.Sort.Count())
            {
                if (!Enum.TryParse(loadOptions.Sort[0].Selector, out columnSortBy))
                {
                    columnSortBy = VGEventLogSortByColumnType.TimeStamp;
                }
                if (false == loadOptions.Sort[0].Desc)
                {
                    sortDirection = VGSortOrderType.Ascending;
                }
            }

            // The runtime receives the data point with its window details plus the overall date
            // range, paging and sort, and fills totalRecords.
            return VGWebConsoleManager.Runtime.Monitoring.GetAllEvents(dataPointDetail, startDate, endDate, pageIndex, pageSize, columnSortBy, sortDirection, out totalRecords);
        }
    }
}
