/*
 * Serves the chart data for attendance-hours monitoring as a JSON LoadResult.
 * GetAttendanceHoursMonitoringData reads key=value strings from the grid filter through
 * GetSearchValue and settles a date range, application, user and control type. It then builds one
 * graph series per attendance event and asks the runtime monitoring service for a graph. The
 * graph's data points are flattened into stacked-bar rows keyed by time of day and legend, and the
 * sum of all point values becomes totalCount. Any failure along the way is traced and answered
 * with a 400 carrying the exception message.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.EndPoints
{
    /// <summary>
    /// Represents the end point for the atendance hours monitoring.
    /// </summary>
    [Area("VGMonitoring")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    [VGAuthorize]
    public class AttendanceHoursMonitoringEndPoint : ControllerBase
    {
        #region Private methods

        /// <summary>
        /// Returns the text after the first '=' of the first filter entry that starts with key,
        /// ignoring case; for "UserId=abc" and key "UserId" this yields "abc". An entry without '='
        /// comes back whole, because IndexOf gives -1 and the substring then starts at 0. A null
        /// list, an empty key or no matching entry gives null.
        /// </summary>
        private string GetSearchValue(IList<string> filterValues, string key)
        {
            if (filterValues == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            key = key.ToLower();
            string entity = filterValues
                .Where(x => x.ToLower().StartsWith(key))
                .FirstOrDefault();

            if (entity == null)
            {
                return null;
            }

            return entity.Substring(entity.IndexOf("=") + 1);
        }
        #endregion Private methods

        #region Public methods
        /// <summary>
        /// Get atendance hours monitoring data.
        /// </summary>
        /// <param name="loadOptions">load options</param>
        /// <returns>actionResult</returns>
        [HttpGet]
        [VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public IActionResult GetAttendanceHoursMonitoringData(DataSourceLoadOptions loadOptions)
        {
            LoadResult result;

            DateTime startDateTime;
            DateTime endDateTime;
            Guid applicationId;
            string userId;
            MonitoringControlType monitoringControlType;
            VGMonitoringGraph graph = null;

            try
            {
                // Both the options and their filter must be non-null; a null throws inside the try
                // and so ends as a 400.
                VGArgumentValidation.CheckForNullReference(loadOptions, nameof(loadOptions));
                VGArgumentValidation.CheckForNullReference(loadOptions.Filter, "loadOptions.Filter");

                userId = null;
                applicationId = Guid.Empty;
                monitoringControlType = default(MonitoringControlType);
                // Default range when the filter is empty runs from midnight five days before today
                // (UTC) to 23:59:59 today, so a request at 14:30 on day D covers D-5 00:00 through
                // D 23:59:59, six calendar days.
                endDateTime = DateTime.UtcNow;
                startDateTime = new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, 0, 0, 0).AddDays(-5);
                endDateTime = new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, 23, 59, 59);

                // Once any filter entry exists, StartDate, EndDate and MonitoringControlType must
                // each be present and parse, because TryParseExact and Enum.TryParse return false
                // on a null string and each failure throws. Every entry must also be a string, or
                // the cast fails.
                if (0 < loadOptions.Filter.Count)
                {
                    List<string> filterValues = loadOptions.Filter.Cast<string>().ToList();
                    string searchStartDate = GetSearchValue(filterValues, "StartDate");
                    string searchEndDate = GetSearchValue(filterValues, "EndDate");
                    string searchApplicationId = GetSearchValue(filterValues, "ApplicationId");
                    userId = GetSearchValue(filterValues, "UserId");
                    string searchMonitoringControlType = GetSearchValue(filterValues, "MonitoringControlType");
                    DateTime startDate = DateTime.MinValue;
                    // The invariant M/dd/yyyy pattern lets the month have one digit but needs two
                    // for the day.
                    if (!DateTime.TryParseExact(searchStartDate, "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out startDate))
                    {
                        throw new VGInvalidOperationException("Could not parse start date.");
                    }
                    // Only the calendar day is kept: the start moves to midnight, and the end,
                    // below, to 23:59:59.
                    if (startDate != DateTime.MinValue && startDate.Year != 1)
                    {
                        startDateTime = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                    }

                    DateTime endDate = DateTime.MaxValue;
                    if (!DateTime.TryParseExact(searchEndDate, "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out endDate))
                    {
                        throw new VGInvalidOperationException("Could not parse end date.");
                    }
                    if (endDate != DateTime.MaxValue && endDate.Year != 1)
                    {
                        endDateTime = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                    }

                    // An ApplicationId that is missing or is not a Guid leaves Guid.Empty, which
                    // later counts as no application filter.
                    Guid.TryParse(searchApplicationId, out applicationId);

                    if (!Enum.TryParse<MonitoringControlType>(searchMonitoringControlType, out monitoringControlType))
                    {
                        throw new VGInvalidOperationException("Could not parse MonitoringControlType.");
                    }
                }

                // Period views need an application and UserActivity views need a user; other
                // control types pass without either.
                if (monitoringControlType == MonitoringControlType.Period)
                {
                    if (applicationId == Guid.Empty)
                    {
                        throw new VGInvalidOperationException("Application Id required.");
                    }
                }
                else if (monitoringControlType == MonitoringControlType.UserActivity)
                {
                    if (string.IsNullOrEmpty(userId))
                    {
                        throw new VGInvalidOperationException("User Id required.");
                    }
                }

                result = new LoadResult();

                // Only these two attendance events feed the chart, so the runtime's full event
                // list is narrowed to entries with these ids.
                List<int> eventIds = new List<int>();
                eventIds.Add((int)VGPredefinedMessageId.AttendanceManualEntered);
                eventIds.Add((int)VGPredefinedMessageId.ToDoListAttendanceReportCreated);

                List<VGEventId> events = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                List<VGIGraphSeries> seriesGraphType = new List<VGIGraphSeries>();
                VGEventIdGraphSeries eventIdGraphSeries = null;
                // One series per matching event; application and user narrow a series only when
                // they were supplied.
                foreach (VGEventId eventid in events)
                {
                    eventIdGraphSeries = new VGEventIdGraphSeries(eventid);
                    if (Guid.Empty != applicationId)
                    {
                        eventIdGraphSeries.AppId = applicationId;
                    }
                    if (!string.IsNullOrEmpty(userId))
                    {
                        eventIdGraphSeries.UserId = userId;
                    }

                    seriesGraphType.Add(eventIdGraphSeries);
                }

                graph = VGWebConsoleManager.Runtime.Monitoring.GetAttendanceHoursGraph(startDateTime, endDateTime, seriesGraphType);

                long totalValue = 0;
                string messageManualInput = VGPredefinedMessageId.AttendanceManualEntered.ToString();
                string toDoListAttendance = VGPredefinedMessageId.ToDoListAttendanceReportCreated.ToString();
                List<MonitoringChartStackedBar> chartData = new List<MonitoringChartStackedBar>();

                // A null graph leaves chartData empty and totalCount zero.
                if (graph != null)
                {
                    MonitoringChartStackedBarModel monitoringChartSerie = new MonitoringChartStackedBarModel();
                    monitoringChartSerie.Title = graph.Title;
                    // Each event gets a fixed legend colour, and the zero rows added next sit at
                    // TimeSpan.Zero under the event names, so both names are in the data even when
                    // the graph has no points.
                    monitoringChartSerie.ChartLegendColorCodes.Add(new MonitoringSeriesColor(VGPredefinedMessageId.ToDoListAttendanceReportCreated, "#34A853"));
                    monitoringChartSerie.ChartLegendColorCodes.Add(new MonitoringSeriesColor(VGPredefinedMessageId.AttendanceManualEntered, "#FF2A55"));

                    //Add the basic info to the list
                    chartData.Add(new MonitoringChartStackedBar(TimeSpan.Zero, messageManualInput, 0));
                    chartData.Add(new MonitoringChartStackedBar(TimeSpan.Zero, toDoListAttendance, 0));

                    MonitoringChartStackedBar chartStackedBarMUsed = null;
                    string chartType = null;
                    long countValue = 0;
                    // Each sub-graph's Title becomes the legend of its rows. Points are cast to
                    // TimeSpan/long pairs, so a graph of another shape throws and ends as a 400.
                    foreach (VGIGraph iGraph in graph.lstGraphs)
                    {
                        VGGraph vgGraph = (VGGraph)iGraph;
                        chartType = vgGraph.Title;
                        foreach (VGIGraphDataPoint dataPoint in vgGraph.DataPoints)
                        {
                            VGGraphDataPoint<TimeSpan, long> dataPointTypeAsign = (VGGraphDataPoint<TimeSpan, long>)dataPoint;
                            // Rows are unique per time of day and legend: a missing row is created
                            // at zero, and the row found is then set to the point's Y. A repeated
                            // X within one series overwrites the row, while totalValue adds every
                            // Y; Y values 3 and 2 at 08:00 in one series leave the row at 2 and
                            // add 5 to the total.
                            if (chartData.Any(x => x.TimeSpanValue == dataPointTypeAsign.X && x.ChartLegend == chartType) == false)
                            {
                                chartData.Add(new MonitoringChartStackedBar(dataPointTypeAsign.X, chartType, 0));
                            }

                            chartStackedBarMUsed = chartData.Where(x => x.TimeSpanValue == dataPointTypeAsign.X && x.ChartLegend == chartType)
                                .FirstOrDefault();
                            if (chartStackedBarMUsed != null)
                            {
                                countValue = dataPointTypeAsign.Y;
                                chartStackedBarMUsed.ChartLegendValue = countValue;
                                totalValue += countValue;
                            }
                        }
                    }
                }

                result.data = chartData;
                // totalCount is the sum of all Y values narrowed to int, not the number of rows.
                result.totalCount = (int)totalValue;

                // The result is serialized with Newtonsoft and returned as raw application/json
                // content.
                IActionResult actionResult = Content(JsonConvert.SerializeObject(result), "application/json");

                return actionResult;
            }
            catch (Exception ex)
            {
                // Every exception, validation ones included, is traced and turned into a 400 with
                // its message.
                VGTrace.TraceException(ex);
                return BadRequest(ex.Message);
            }
        }

        #endregion Public methods
    }
}
