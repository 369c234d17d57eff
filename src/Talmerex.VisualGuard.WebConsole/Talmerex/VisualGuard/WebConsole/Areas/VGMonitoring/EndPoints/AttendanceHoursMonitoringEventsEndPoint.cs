/*
 * Serves the event-log rows behind one bar of the attendance-hours chart as a paged grid. GetData
 * makes sure the filter is non-null and hands the request to the grid base class. The FetchData
 * override rebuilds the clicked bar from query parameters: its time of day, value and legend, plus
 * the monitoring date range, application and user. These values form an attendance data-point
 * description whose window spans that bar's hour. The runtime monitoring service then returns one
 * sorted page of matching events together with the total count.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.EndPoints
{
    /// <summary>
    /// Represents the end point for the atendance hours monitoring events.
    /// </summary>
    [Area("VGMonitoring")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    [VGAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    public class AttendanceHoursMonitoringEventsEndPoint : VGWebApiGridControllerBase<EventLogModel>
    {
        #region Public methods.

        /// <inheritdoc/>
        public override IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // A missing filter is replaced by an empty list before the base call.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                return base.GetData(loadOptions);
            }
            catch (Exception e)
            {
                // Any exception from the base call is handed to ErrorOccured instead of
                // propagating.
                return base.ErrorOccured(e);
            }
        }

        #region Protected methods.

        /// <inheritdoc/>
        protected override List<EventLogModel> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {
            DateTime startDate;
            DateTime endDate;
            Guid appId;
            string userId = null;

            // Chart and range values are read with the dictionary indexer, which throws
            // KeyNotFoundException when a key is absent; only UserId is checked first and so is
            // optional.
            string chartDataPointTimeSpanValue = queryParams["model[MonitoringChart][TimeSpanValue]"];
            string chartDataPointYValue = queryParams["model[MonitoringChart][ChartLegendValue]"];
            string legend = queryParams["model[MonitoringChart][ChartLegend]"];

            Microsoft.Extensions.Primitives.StringValues applicationId = queryParams["model[MonitoringType][ApplicationId]"];
            if (queryParams.ContainsKey("model[MonitoringType][UserId]"))
            {
                userId = queryParams["model[MonitoringType][UserId]"];
            }

            {
                // The default range runs from midnight five days before today (UTC) through
                // 23:59:59 today and applies when no start or end date is sent.
                DateTime endDateTime = DateTime.UtcNow;
                startDate = new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, 0, 0, 0).AddDays(-5);
                endDate = new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, 23, 59, 59);
            }

            TimeSpan chartDataPointX;
            // The bar's X must parse as a TimeSpan such as "08:00:00", its value as a long, and
            // its legend as a VGPredefinedMessageId name or number; each failure throws.
            if (!TimeSpan.TryParse(chartDataPointTimeSpanValue, out chartDataPointX))
            {
                throw new InvalidOperationException("Could not parse time span.");
            }

            long chartDataPointY;
            if (!long.TryParse(chartDataPointYValue, out chartDataPointY))
            {
                throw new InvalidOperationException("Could not parse legend value.");
            }

            VGPredefinedMessageId legendAsEventId;
            if (!Enum.TryParse<VGPredefinedMessageId>(legend, out legendAsEventId))
            {
                throw new InvalidOperationException("Could not parse legend.");
            }

            try
            {
                Microsoft.Extensions.Primitives.StringValues querySatartDateTime = queryParams["model[MonitoringType][StartDate]"];
                // A blank StartDate keeps the default; otherwise it is parsed by GetDateTime and
                // moved to midnight, as EndDate below is moved to 23:59:59.
                if (!string.IsNullOrWhiteSpace(querySatartDateTime))
                {
                    startDate = VGCommonShared.GetDateTime(querySatartDateTime);
                    startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                }
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                Microsoft.Extensions.Primitives.StringValues queryEndDateTime = queryParams["model[MonitoringType][EndDate]"];
                if (!string.IsNullOrWhiteSpace(queryEndDateTime))
                {
                    endDate = VGCommonShared.GetDateTime(queryEndDateTime);
                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // An application id that does not parse becomes Guid.Empty and is then left off the
            // description.
            if (!Guid.TryParse(applicationId, out appId))
            {
                appId = Guid.Empty;
            }

            VGGraphDataPointDetail<TimeSpan, long> dataPoint = new VGGraphDataPointDetail<TimeSpan, long>(chartDataPointX, chartDataPointY);

            VGAttendanceGraphDataPointInformation dataPointInformation = new VGAttendanceGraphDataPointInformation();
            dataPointInformation.EventId = (int)legendAsEventId;
            dataPointInformation.StartDate = startDate;
            dataPointInformation.EndDate = endDate;
            dataPointInformation.StartTimeSpan = chartDataPointX;
            // The detail window is the whole hour of the bar: an X of 08:00 gives 08:00:00 to
            // 08:59:59, since only the Hours part of X is kept for the end.
            dataPointInformation.EndTimeTimeSpan = new TimeSpan(chartDataPointX.Hours, 59, 59);

            if (Guid.Empty != appId)
            {
                dataPointInformation.AppId = appId;
            }
            if (!string.IsNullOrEmpty(userId))
            {
                dataPointInformation.UserId = userId;
            }
            
            dataPoint.DataPointInformation = dataPointInformation;

            // The default order is newest first by timestamp.
            VGEventLogSortByColumnType sortByColumnName = VGEventLogSortByColumnType.TimeStamp;
            VGSortOrderType sortType = VGSortOrderType.Descending;

            // Only the first sort entry counts. A selector that is not a
            // VGEventLogSortByColumnType name makes TryParse set the out value to the enum
            // default, so TimeStamp is set again explicitly.
            if (loadOptions.Sort != null && 0 < loadOptions.Sort.Count())
            {
                if (!Enum.TryParse(loadOptions.Sort[0].Selector, out sortByColumnName))
                {
                    sortByColumnName = VGEventLogSortByColumnType.TimeStamp;
                }

                if (!loadOptions.Sort[0].Desc)
                {
                    sortType = VGSortOrderType.Ascending;
                }
            }

            // Returns one page of events for the data point and dates, with totalRecords filled in
            // by the monitoring service.
            return VGWebConsoleManager.Runtime.Monitoring.GetAllEvents(dataPoint, startDate, endDate, pageIndex, pageSize, sortByColumnName, sortType, out totalRecords);
        }

        #endregion Protected methods.

        #endregion Public methods.
    }
}
