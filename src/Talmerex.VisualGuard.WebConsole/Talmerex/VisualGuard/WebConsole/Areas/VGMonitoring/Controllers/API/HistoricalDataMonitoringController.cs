/*
 * Serves the historical monitoring chart: one GET endpoint turns DevExtreme filter strings of the
 * form "Name=value" into a date range, event ids, a duration type and a monitoring scope, then
 * returns stacked-bar rows. GetSearchValue pulls each value out of the filter list. The endpoint
 * checks that the scope has the id it needs, wraps each matching known event in a graph series
 * scoped by application and user, and asks the monitoring runtime for historical data. The
 * resulting graphs are flattened into one row per date and legend, with the sum of all counts as
 * the total. Any exception is traced and returned as a 500 response carrying its message.
 */
namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Controllers.API
{
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Data.ResponseModel;
    using DevExtreme.AspNet.Mvc;
    using Engine;
    using Models;
    using Newtonsoft.Json;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
    using Talmerex.VisualGuard.Security.Web;
    using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;

    /// <summary>
    /// Historical Data Monitoring Controller
    /// </summary>
    public class HistoricalDataMonitoringController : ApiController
    {
        /// <summary>
        /// Get search value from filter strings by filter name
        /// </summary>
        /// <param name="filterValues">filterValues</param>
        /// <param name="key">Filter name</param>
        /// <returns>Search value from filter strings</returns>
        private string GetSearchValue(IList<string> filterValues, string key)
        {
            // A null list or an empty key gives null, which the caller's parsing then treats as a
            // missing value.
            if (filterValues == null)
            {
                // No Filter
                return null;
            }
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // Both the key and every item are lower-cased, so matching ignores case; the first
            // item that starts with the key wins.
            key = key.ToLower();

            string fullFilterItem = filterValues.Where(x => x.ToLower().StartsWith(key)).FirstOrDefault();

            if (fullFilterItem == null)
            {
                return null;
            }
            // Returns everything after the first '=', so for key "ChartLegends" the item
            // "chartlegends=1,2" yields "1,2"; an item with no '=' gives IndexOf -1 and the whole
            // string is returned.
            return fullFilterItem.Substring(fullFilterItem.IndexOf("=") + 1);
        }

        /// <summary>
        /// Get Historical Data Monitoring Data
        /// </summary>
        /// <param name="loadOptions">DevExtreme load options</param>
        /// <returns>Devextreme loadResults to draw historical graph</returns>
        [HttpGet]
        [VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public HttpResponseMessage GetHistoricalDataMonitoringData(DataSourceLoadOptions loadOptions)
        {
            // Validation failures and parse errors below are all thrown and then turned into the
            // same error response by the catch block.
            try
            {
                #region Check Parameter

                // loadOptions and its Filter must both be non-null; an empty Filter is allowed and
                // keeps the defaults set next.
                VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");
                VGArgumentValidation.CheckForNullReference(loadOptions.Filter, "loadOptions.Filter");

                #endregion

                DateTime dateTimeNow = DateTime.UtcNow;

                // These defaults apply only when the filter is empty: a one-month window from
                // midnight to the end of today in UTC, Day duration, Global scope and no event
                // ids.
                DateTime startDate = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, 0, 0, 0).AddMonths(-1);
                DateTime endDate = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, 23, 59, 59);
                Guid applicationId = Guid.Empty;

                List<int> eventIds = new List<int>();

                VGGraphDurationTypes mchtype = VGGraphDurationTypes.Day;
                MonitoringControlType monitoringControlType = MonitoringControlType.Global;

                string userId = null;

                // When any filter entry is present, start date, end date, chart type and control
                // type must all be supplied and parse, or the request fails.
                if (0 < loadOptions.Filter.Count)
                {
                    // Cast<string> requires every filter entry to be a string.
                    List<string> filterValue = loadOptions.Filter.Cast<string>().ToList();

                    // Input Value From Datebox
                    string startDateString = GetSearchValue(filterValue, "StartDate"); // DateTime
                    string endDateString = GetSearchValue(filterValue, "EndDate"); // DateTime
                    string appId = GetSearchValue(filterValue, "ApplicationId"); // Guid As String
                    string chartLegendValue = GetSearchValue(filterValue, "ChartLegends"); // 1,2,3,4 etc.
                    string chartTypeValue = GetSearchValue(filterValue, "ChartType"); // VGGraphDurationTypes
                    string monitoringControlTypeValue = GetSearchValue(filterValue, "MonitoringControlType");
                    userId = GetSearchValue(filterValue, "UserId"); // String

                    // Exact format "M/dd/yyyy": the month may have one or two digits but the day
                    // must have two; a missing value is null and fails the parse.
                    if (!DateTime.TryParseExact(startDateString, "M/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate))
                    {
                        throw new VGInvalidOperationException("Could not parse start date.");
                    }

                    // Start is moved to midnight and end to 23:59:59 below, so both boundary days
                    // are included in full.
                    startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);

                    if (!DateTime.TryParseExact(endDateString, "M/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate))
                    {
                        throw new VGInvalidOperationException("Could not parse end date.");
                    }

                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                    // The application id is optional here: a missing or bad value leaves
                    // Guid.Empty, which is rejected only for Application scope.
                    Guid.TryParse(appId, out applicationId);

                    if (chartLegendValue == null)
                    {
                        // No legend given: load session fail and login success events
                        eventIds.Add((int)VGPredefinedMessageId.UserSessionFail);
                        eventIds.Add((int)VGPredefinedMessageId.UserLoginSuccess);
                    }
                    else
                    {
                        // Legends are comma-separated integers, e.g. "1,2" gives event ids 1 and
                        // 2; a non-numeric token makes int.Parse throw.
                        var chartLegends = chartLegendValue.Split(',').Select(int.Parse).ToList();

                        if (chartLegends != null && 0 < chartLegends.Count)
                        {
                            chartLegends.ForEach(x => eventIds.Add(x));
                        }
                    }

                    // Enum.TryParse accepts an enum name or its numeric string; null fails.
                    if (!Enum.TryParse(chartTypeValue, out mchtype))
                    {
                        throw new VGInvalidOperationException("Could not parse chart type.");
                    }

                    if (!Enum.TryParse(monitoringControlTypeValue, out monitoringControlType))
                    {
                        throw new VGInvalidOperationException("Could not parse MonitoringControlType.");
                    }
                }

                // Application monitoring required ApplicationId
                if (monitoringControlType == MonitoringControlType.Application && applicationId == Guid.Empty)
                {
                    // These scope checks can only fire on parsed values, because the empty-filter
                    // defaults use Global scope.
                    throw new VGInvalidOperationException("Application Id required.");
                }

                // User monitoring required UserId
                if (monitoringControlType == MonitoringControlType.User && string.IsNullOrEmpty(userId))
                {
                    throw new VGInvalidOperationException("User Id required.");
                }

                #region Result Variables

                var loadResult = new LoadResult();

                #endregion

                #region Load Data

                // GET Event Ids
                List<VGEventId> lstEventId = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                // Only ids that match a known event become series; legend numbers with no matching
                // event are dropped without error.
                List<VGIGraphSeries> lstVGIGraphSeries = new List<VGIGraphSeries>();
                VGEventIdGraphSeries vgEventIdGraphSeries = null;
                foreach (VGEventId eventId in lstEventId)
                {
                    // Each series is scoped by the application id when it is non-empty and by the
                    // user id when one is given, whatever the control type.
                    vgEventIdGraphSeries = new VGEventIdGraphSeries(eventId);

                    if (Guid.Empty != applicationId)
                    {
                        vgEventIdGraphSeries.AppId = applicationId;
                    }

                    if (!string.IsNullOrEmpty(userId))
                    {
                        vgEventIdGraphSeries.UserId = userId;
                    }

                    lstVGIGraphSeries.Add(vgEventIdGraphSeries);
                }

                // GET Historical data
                VGMonitoringGraph monitoringHistoryData = VGWebConsoleManager.Runtime.Monitoring.GetHistoricalData(startDate, endDate, mchtype, lstVGIGraphSeries);

                #endregion

                MonitoringChartStackedBarModel model = new MonitoringChartStackedBarModel();

                // Chart Title
                model.Title = monitoringHistoryData.Title;

                // Get Series Value
                List<MonitoringChartStackedBar> lstMonitoringChartStackedBar = new List<MonitoringChartStackedBar>();
                MonitoringChartStackedBar monitoringChartStackedBar = null;

                // Holds the current graph's title, used as the legend for every point of that
                // graph.
                string lstMonitoringChartStackedBarChartLegend = null;

                long totalCount = 0;
                long chartLegendCount = 0;

                // Each graph must be a VGGraph and each point a VGGraphDataPointDetail<DateTime,
                // long>; any other type throws InvalidCastException.
                foreach (VGIGraph graph in monitoringHistoryData.lstGraphs)
                {
                    VGGraph vgGraph = (VGGraph)graph;

                    lstMonitoringChartStackedBarChartLegend = vgGraph.Title;

                    foreach (VGIGraphDataPoint graphPoint in vgGraph.DataPoints)
                    {
                        VGGraphDataPointDetail<DateTime, long> vgGraphPoint = (VGGraphDataPointDetail<DateTime, long>)graphPoint;

                        // One row exists per date and legend; if a graph has two points with the
                        // same date, the row keeps the last Y but totalCount adds both, e.g. 3
                        // then 5 gives a row of 5 and a total of 8.
                        if (!lstMonitoringChartStackedBar.Any(x => x.DateTimeValue == vgGraphPoint.X && x.ChartLegend == lstMonitoringChartStackedBarChartLegend))
                        {
                            lstMonitoringChartStackedBar.Add(new MonitoringChartStackedBar(vgGraphPoint.X, lstMonitoringChartStackedBarChartLegend, 0));
                        }

                        monitoringChartStackedBar = lstMonitoringChartStackedBar.Where(x => x.DateTimeValue == vgGraphPoint.X && x.ChartLegend == lstMonitoringChartStackedBarChartLegend).FirstOrDefault();

                        if (monitoringChartStackedBar != null)
                        {
                            chartLegendCount = vgGraphPoint.Y;
                            monitoringChartStackedBar.ChartLegendValue = chartLegendCount;

                            totalCount += chartLegendCount;
                        }
                    }
                }

                loadResult.data = lstMonitoringChartStackedBar;
                // totalCount is the sum of Y values, not the number of rows, and the int cast does
                // not keep sums beyond the int range.
                loadResult.totalCount = (int)totalCount;

                return Request.CreateResponse(loadResult);
            }
            catch (Exception e)
            {
                // The exception is traced first, then only its message is returned to the client.
                VGTrace.TraceException(e);
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, e.Message);
            }
        }
    }
}
