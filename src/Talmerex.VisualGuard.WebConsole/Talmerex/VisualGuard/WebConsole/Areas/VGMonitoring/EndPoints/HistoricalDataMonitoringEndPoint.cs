/*
 * Serves the historical monitoring chart. It reads key=value strings from the DevExtreme filter
 * and turns them into a date range, a graph duration, a scope type and a set of event ids, then
 * asks the monitoring runtime for historical graphs. Each requested event id becomes one graph
 * series, tagged with the application or user when one is given. The returned graphs are flattened
 * into one row per point time and graph title for a stacked bar chart, and the sum of all point
 * values is sent as totalCount. Any exception is traced and turned into a 400 response that
 * carries its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Newtonsoft.Json;
using Monitoring = Talmerex.VisualGuard.Security.Monitoring;
using WebFormCore = Talmerex.VisualGuard.Security.WebForm.Core;
using VisualGuardSecurity = Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.EndPoints
{
    [Area("VGMonitoring")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    [WebFormCore.VGAuthorize]
    public class HistoricalDataMonitoringEndPoint : ControllerBase
    {
        /// <summary>
        /// Returns the text after the first '=' of the first filter entry whose lower-cased form
        /// starts with the lower-cased key. It returns null for a null list, an empty key or no
        /// match. Matching is by prefix only, so the key "UserId" also matches an entry
        /// "UserIdX=5". For "StartDate=x" the result is "x". An entry without '=' makes IndexOf
        /// return -1, so the whole entry comes back.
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

            var result = filterValues.Where(x => x.ToLower().StartsWith(key)).FirstOrDefault();

            if (result == null)
            {
                return null;
            }

            return result.Substring(result.IndexOf("=") + 1);
        }

        [HttpGet]
        [WebFormCore.VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public IActionResult GetHistoricalDataMonitoringData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // Both the options and their Filter must be non-null before the filter is read.
                VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");
                VGArgumentValidation.CheckForNullReference(loadOptions.Filter, "loadOptions.Filter");

                // These defaults apply when the filter is empty: midnight of the current UTC day
                // one month back through 23:59:59 today, daily buckets, repository scope and no
                // user.
                DateTime currentDate = DateTime.UtcNow;
                DateTime startDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 0, 0, 0).AddMonths(-1);
                DateTime endDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 23, 59, 59);
                Guid appId = Guid.Empty;
                List<int> eventIds = new List<int>();

                VGGraphDurationTypes graphDurationType = VGGraphDurationTypes.Daily;
                MonitoringControlType mControlType = MonitoringControlType.Repository;
                string userId = null;

                // A non-empty filter must supply StartDate, EndDate, ChartType and
                // MonitoringControlType, because a missing one yields null, which fails its parse
                // and throws. ApplicationId, ChartLegends and UserId are optional. With an empty
                // filter, eventIds stays empty, so no series are built.
                if (0 < loadOptions.Filter.Count)
                {
                    var filterValues = loadOptions.Filter.Cast<string>().ToList();

                    string startDateValue = GetSearchValue(filterValues, "StartDate");
                    string endDateValue = GetSearchValue(filterValues, "EndDate");
                    string applicationIdValue = GetSearchValue(filterValues, "ApplicationId");
                    string chartLegendValue = GetSearchValue(filterValues, "ChartLegends");
                    string chartTypeValue = GetSearchValue(filterValues, "ChartType");
                    string monitoringControlTypeValue = GetSearchValue(filterValues, "MonitoringControlType");
                    userId = GetSearchValue(filterValues, "UserId");

                    // The format is exact and culture-invariant. The month may be one or two
                    // digits, but the day needs two digits and the year four, so a single-digit
                    // day without a leading zero fails.
                    if (!DateTime.TryParseExact(startDateValue, "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out startDate))
                    {
                        throw new VGInvalidOperationException("Could not parse start date.");
                    }

                    // Start is snapped to midnight and, below, end to 23:59:59, so both boundary
                    // days are fully covered.
                    startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);

                    if (!DateTime.TryParseExact(endDateValue, "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out endDate))
                    {
                        throw new VGInvalidOperationException("Could not parse end date.");
                    }

                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);

                    // An unparsable or missing id leaves appId as Guid.Empty, which later means no
                    // application tag on the series.
                    Guid.TryParse(applicationIdValue, out appId);

                    // Without ChartLegends, the two fixed ids 10004 and 10001 are charted. With
                    // it, the value is a comma-separated list of integer ids, and a non-numeric
                    // item makes int.Parse throw.
                    if (null == chartLegendValue)
                    {
                        eventIds.Add(10004);
                        eventIds.Add(10001);
                    }
                    else
                    {
                        List<int> eventIdList = chartLegendValue.Split(',').Select(int.Parse).ToList();

                        if (null != eventIdList && 0 < eventIdList.Count)
                        {
                            eventIdList.ForEach(x =>
                            {
                                eventIds.Add(x);
                            });
                        }
                    }

                    // Enum.TryParse matches member names case-sensitively and also accepts numeric
                    // strings. A null value fails and throws here.
                    if (!Enum.TryParse(chartTypeValue, out graphDurationType))
                    {
                        throw new VGInvalidOperationException("Could not parse chart type.");
                    }

                    if (!Enum.TryParse(monitoringControlTypeValue, out mControlType))
                    {
                        throw new VGInvalidOperationException("Could not parse MonitoringControlType.");
                    }
                }

                // These scope checks also run for the defaults, where Repository scope passes
                // both.
                if (MonitoringControlType.Application == mControlType && appId == Guid.Empty)
                {
                    throw new VGInvalidOperationException("Application Id required.");
                }

                if (MonitoringControlType.User == mControlType && string.IsNullOrEmpty(userId))
                {
                    throw new VGInvalidOperationException("User Id required.");
                }

                LoadResult loadResult = new LoadResult();

                // Keeps only the known event ids that were requested. A requested id with no known
                // entry is dropped without error.
                List<VisualGuardSecurity.VGEventId> allEventIds = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                List<Monitoring.Graphs.GraphSeriesContainer.VGIGraphSeries> lstAllSeries = new List<Monitoring.Graphs.GraphSeriesContainer.VGIGraphSeries>();
                Monitoring.Graphs.GraphSeriesContainer.VGEventIdGraphSeries graphSeries = null;
                foreach (VisualGuardSecurity.VGEventId series in allEventIds)
                {
                    // Builds one series per event id. AppId and UserId are set only when present,
                    // so repository scope leaves both unset.
                    graphSeries = new Monitoring.Graphs.GraphSeriesContainer.VGEventIdGraphSeries(series);

                    if (Guid.Empty != appId)
                    {
                        graphSeries.AppId = appId;
                    }
                    if (!string.IsNullOrEmpty(userId))
                    {
                        graphSeries.UserId = userId;
                    }

                    lstAllSeries.Add(graphSeries);
                }


                var graphs = VGWebConsoleManager.Runtime.Monitoring.GetHistoricalData(startDate, endDate, graphDurationType, lstAllSeries);

                MonitoringChartStackedBarModel resultGraph = new MonitoringChartStackedBarModel();
                resultGraph.Title = graphs.Title;
                List<MonitoringChartStackedBar> lstMonitoringChart = new List<MonitoringChartStackedBar>();
                MonitoringChartStackedBar monitoringChartDetail = null;
                string tempChartLegend = null;
                long temp_Y_Value = 0;
                long valueofY = 0;
                // Flattens every graph into one row per pair of point time and graph title. The
                // Any check creates the row with value 0 the first time a pair is seen, and the
                // lookup then sets its value. A repeated pair therefore keeps the last value,
                // while valueofY still adds every point. Example: graph A with points 5 and 3 at
                // two times, plus graph B with 2 at the first time, gives three rows and a total
                // of 10.
                foreach (Monitoring.Graphs.VGIGraph iGraph in graphs.lstGraphs)
                {
                    // Both casts assume the concrete VGGraph and DateTime/long data point types.
                    // Any other type throws and ends in the catch.
                    Monitoring.Graphs.VGGraph graph = (Monitoring.Graphs.VGGraph)iGraph;
                    tempChartLegend = graph.Title;

                    foreach (Monitoring.Graphs.VGGraphDataPoint.VGIGraphDataPoint iDataPoint in graph.Points)
                    {
                        Monitoring.Graphs.VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long> dataPointDetail = (Monitoring.Graphs.VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long>)iDataPoint;

                        if (!lstMonitoringChart.Any(x => x.DateTimeValue == dataPointDetail.X && x.ChartLegend == tempChartLegend))
                        {
                            lstMonitoringChart.Add(new MonitoringChartStackedBar(dataPointDetail.X, tempChartLegend, 0));
                        }

                        monitoringChartDetail = lstMonitoringChart.Where(x => x.DateTimeValue == dataPointDetail.X && x.ChartLegend == tempChartLegend).FirstOrDefault();
                        if (null != monitoringChartDetail)
                        {
                            temp_Y_Value = dataPointDetail.Y;
                            monitoringChartDetail.ChartLegendValue = temp_Y_Value;
                            valueofY = valueofY + temp_Y_Value;
                        }
                    }
                }

                loadResult.data = lstMonitoringChart;
                // totalCount carries the summed point values, not the row count, cast to int.
                loadResult.totalCount = (int)valueofY;

                // The result is serialized with Json.NET and sent as application/json text.
                return Content(JsonConvert.SerializeObject(loadResult), "application/json");
            }
            catch (Exception ex)
            {
                // Every failure, including the validation and parse exceptions above, is traced
                // and returned as 400 with the exception message.
                VGTrace.TraceException(ex);
                return BadRequest(ex.Message);
            }
        }
    }
}
