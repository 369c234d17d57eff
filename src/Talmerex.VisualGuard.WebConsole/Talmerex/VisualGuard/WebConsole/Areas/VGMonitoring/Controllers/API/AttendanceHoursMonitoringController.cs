/*
 * Serves the attendance-hours stacked bar chart. It reads the date range, application, user and
 * control type from "Key=value" grid filter strings, builds one graph series for each registered
 * login and logout event, asks the monitoring runtime for the attendance graph, and flattens its
 * points into bars keyed by time of day and legend. GetSearchValue pulls single values out of the
 * filter entries, and GetAttendanceHoursMonitoringData does the parsing, validation and shaping in
 * one pass. With no filter entries the window is the last seven UTC days including today, with no
 * application or user restriction. Every failure, validation included, is traced and returned as
 * HTTP 500 with the exception message.
 */
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.WebConsole.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Controllers.API
{
    /// <summary>
    /// exposes list of attendance hours by application
    /// </summary>
    public class AttendanceHoursMonitoringController : ApiController
    {
        #region [ AttendanceHoursMonitoringController ] 
        /// <summary>
        /// Class's constructor
        /// </summary>
        public AttendanceHoursMonitoringController()
        {
        }

        /// <summary>
        /// Search filtered value
        /// </summary>
        /// <param name="filterValues"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetSearchValue(IList<string> filterValues, string key)
        {
            // A null list or empty key yields null. The caller's date and control-type parses then
            // fail and throw, while a null application id just leaves the id empty.
            if (filterValues == null) return null;
            if (string.IsNullOrEmpty(key)) return null;

            key = key.ToLower();

            // Matching is a case-insensitive prefix test on the whole entry, and the first hit
            // wins, so "startdate=X" matches the key "StartDate".
            string value = filterValues.Where(x => x.ToLower().StartsWith(key)).FirstOrDefault();

            if (value == null) return null;
            // Returns everything after the first "=", so "StartDate=X" gives "X". Without an "=",
            // IndexOf returns -1 and the whole entry comes back.
            return value.Substring(value.IndexOf("=") + 1);
        }

        /// <summary>
        /// Gets Attendance Hours Monitoring Data
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>The chart data as a load result</returns>
        [HttpGet]
        [VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public HttpResponseMessage GetAttendanceHoursMonitoringData(DataSourceLoadOptions loadOptions)
        {
            // Any exception from the argument checks, parsing, casts or the runtime lands in the
            // catch below and becomes a 500 response.
            try
            {
                // Arguments validation.
                VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");
                // Filter must be non-null, but an empty filter is accepted and simply keeps the
                // defaults.
                VGArgumentValidation.CheckForNullReference(loadOptions.Filter, "loadOptions.Filter");

                // local/temporary variables
                DateTime now = DateTime.UtcNow;

                // 7 days from today.
                DateTime startDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddDays(-6);

                // Together with the start this covers today minus six days at midnight through
                // today at 23:59:59 UTC, a seven-day inclusive window.
                DateTime endDate = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
                Guid appId = Guid.Empty;
                // None means the validation further down requires neither an application id nor a
                // user id.
                MonitoringControlType monitoringControlType = MonitoringControlType.None;
                string userId = null;

                if (0 < loadOptions.Filter.Count)
                {
                    // Each filter element is cast to string, so a non-string element throws
                    // InvalidCastException.
                    List<string> borderFilters = loadOptions.Filter.Cast<string>().ToList();

                    string startDateFilter = GetSearchValue(borderFilters, "StartDate");
                    string endDateFilter = GetSearchValue(borderFilters, "EndDate");
                    string applicationIdFilter = GetSearchValue(borderFilters, "ApplicationId");
                    userId = GetSearchValue(borderFilters, "UserId");
                    string monitoringControlTypeFilter = GetSearchValue(borderFilters, "MonitoringControlType");

                    // parse start date
                    DateTime parsedStartDate = DateTime.MinValue;
                    // In the format M/dd/yyyy the month may have one digit but the day needs two.
                    // A missing StartDate entry arrives as null and fails the parse, so once any
                    // filter is sent both dates are mandatory.
                    if (!DateTime.TryParseExact(startDateFilter, "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedStartDate))
                    {
                        throw new VGInvalidOperationException("Could not parse start date.");
                    }
                    else
                    {
                        // Only a real parsed date replaces the default, and its time is forced to
                        // midnight so the whole first day is included.
                        if  (parsedStartDate != DateTime.MinValue &&
                            parsedStartDate.Year != 1)
                        { 
                            startDate = new DateTime(parsedStartDate.Year, parsedStartDate.Month, parsedStartDate.Day, 0, 0, 0);
                        }
                    }

                    // parse end date
                    DateTime parsedEndDate = DateTime.MaxValue;
                    // Same rule as the start date: a missing or malformed EndDate rejects the
                    // request.
                    if (!DateTime.TryParseExact(endDateFilter, "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedEndDate))
                    {
                        throw new VGInvalidOperationException("Could not parse end date.");
                    }
                    else
                    {

                        if (parsedEndDate != DateTime.MaxValue && 
                            parsedEndDate.Year != 1)
                        {

                            // The end is pushed to 23:59:59 so the last day is included in full.
                            endDate = new DateTime(parsedEndDate.Year, parsedEndDate.Month, parsedEndDate.Day, 23, 59, 59);
                        }
                    }

                    // parse application id
                    Guid.TryParse(applicationIdFilter, out appId);

                    // parse control type
                    if (!Enum.TryParse<MonitoringControlType>(monitoringControlTypeFilter, out monitoringControlType))
                    {
                        // Control type is mandatory once filters are present. Enum.TryParse here
                        // is case-sensitive and also accepts numeric strings.
                        throw new VGInvalidOperationException("Could not parse MonitoringControlType.");
                    }
                }

                // Application mode needs a parsed, non-empty application id, and User mode needs a
                // non-empty user id. Other control types need neither.
                if (monitoringControlType == MonitoringControlType.Application &&
                    appId == Guid.Empty)
                {
                    throw new VGInvalidOperationException("Application Id required.");
                }
                else if (monitoringControlType == MonitoringControlType.User &&
                         string.IsNullOrEmpty(userId))
                {
                    throw new VGInvalidOperationException("User Id required.");
                }

                LoadResult result = new LoadResult();
                // Only login and logout messages feed the attendance graph.
                List<int> eventIds = new List<int>() { (int)VGPredefinedMessageId.LoggedIn, (int)VGPredefinedMessageId.LoggedOut };
                // Keeps just the registered event ids whose numeric id is one of those two, so an
                // unregistered one simply gets no series.
                List<VGEventId> graphEventIds = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                List<VGIGraphSeries> graphSeries = new List<VGIGraphSeries>();
                VGEventIdGraphSeries vgEventIdGraphSeries = null;
                foreach (var eventId in graphEventIds)
                {
                    // One series per event id. The application and user filters below are assigned
                    // only when present.
                    vgEventIdGraphSeries = new VGEventIdGraphSeries(eventId);

                    // filter by application id
                    if (Guid.Empty != appId)
                    {
                        vgEventIdGraphSeries.AppId = appId;
                    }

                    // filter by user id
                    if (!string.IsNullOrEmpty(userId))
                    {
                        vgEventIdGraphSeries.UserId = userId;
                    }

                    graphSeries.Add(vgEventIdGraphSeries);
                }

                // get attendance hours
                VGMonitoringGraph monitoringGraph = VGWebConsoleManager.Runtime.Monitoring.GetAttendanceHoursGraph(startDate, endDate, graphSeries);

                // local/temporary variables
                string eventIdLogin = VGPredefinedMessageId.LoggedIn.ToString();
                string eventIdLogout = VGPredefinedMessageId.LoggedOut.ToString();

                // initialize the view model.
                MonitoringChartStackedBarModel viewModel = new MonitoringChartStackedBarModel();

                // set title for stacked bar chart.
                viewModel.Title = monitoringGraph.Title;

                // Add the color code for each chart legend.
                viewModel.ChartLegendColorCodes.Add(new MonitoringSeriesColor(VGPredefinedMessageId.LoggedOut, "#34A853"));
                // Each legend gets a fixed colour code keyed by its message id.
                viewModel.ChartLegendColorCodes.Add(new MonitoringSeriesColor(VGPredefinedMessageId.LoggedIn, "#FF2A55"));

                List<MonitoringChartStackedBar> chartData = new List<MonitoringChartStackedBar>();
                // Seeds zero-valued bars at TimeSpan.Zero for both legend names, which are the
                // enum names, so both legends exist even when the graph has no points. A graph
                // point at zero with a matching title overwrites a seed instead of adding a new
                // bar.
                chartData.Add(new MonitoringChartStackedBar(TimeSpan.Zero, eventIdLogin, 0));
                chartData.Add(new MonitoringChartStackedBar(TimeSpan.Zero, eventIdLogout, 0));

                MonitoringChartStackedBar monitoringChartStackedBar = null;

                string chartType = null;
                long legendValue = 0;
                long totalLegendValue = 0;

                // Parse the monitoring values to view model.
                foreach (VGIGraph graph in monitoringGraph.lstGraphs)
                {
                    // The casts assume concrete VGGraph graphs with TimeSpan/long points; any
                    // other type throws and turns into a 500.
                    VGGraph gd = (VGGraph)graph;

                    // The graph title becomes the bar's legend, so it only lines up with the
                    // seeded bars when it equals the enum name.
                    chartType = gd.Title;

                    foreach (var item in gd.DataPoints)
                    {
                        VGGraphDataPoint<TimeSpan, long> dataPoint = (VGGraphDataPoint<TimeSpan, long>)item;

                        // add this chart data if it is not yet exists.
                        if (!chartData.Any(x => x.TimeSpanValue == dataPoint.X && x.ChartLegend == chartType))
                        {
                            chartData.Add(new MonitoringChartStackedBar(dataPoint.X, chartType, 0));
                        }

                        // update the value of specific chart data
                        monitoringChartStackedBar = chartData.Where(x => x.TimeSpanValue == dataPoint.X && x.ChartLegend == chartType).FirstOrDefault();
                        if (monitoringChartStackedBar != null)
                        {
                            // The stored value is replaced, not summed, while the total adds every
                            // point's Y; with the example above totalLegendValue becomes 6.
                            legendValue = dataPoint.Y;
                            monitoringChartStackedBar.ChartLegendValue = legendValue;
                            totalLegendValue += legendValue;
                        }
                    }
                }

                result.data = chartData;
                // totalCount carries the sum of all plotted values rather than the number of bars,
                // with the long narrowed to int.
                result.totalCount = (int)totalLegendValue;

                return this.Request.CreateResponse(result);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                // The client receives only the message; the full exception goes to the trace
                // first.
                return this.Request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex.Message);
            }
        }
        #endregion
    }
}
