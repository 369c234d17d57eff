/*
 * Supplies stacked-bar chart data for notification monitoring: counts per date bucket for a fixed
 * list of event ids over a date range. The range and the bucket duration come from "key=value"
 * strings in the DevExtreme filter, read by GetSearchValue. Without a filter, the range runs from
 * one month before today (UTC) to the end of today, in daily buckets. The monitoring runtime
 * returns one graph per event series, which is flattened into one row per date and legend and
 * serialized with Json.NET; failures are traced and returned as 400.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.EndPoints
{
    [Area("VGMonitoring")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    [VGAuthorize]
    public class NotificationDataMonitoringEndPoint : ControllerBase
    {
        #region  Private Methods
        /// <summary>
        /// Finds the first filter entry that starts with key, ignoring case, and returns the text
        /// after its first '='; e.g. key "StartDate" with entry "startdate=X" yields "X". A null
        /// list, an empty key or no match gives null. A matched entry with no '=' is returned
        /// whole, because IndexOf gives -1. Because matching is by prefix, a key also matches
        /// longer names that begin with it.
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
            string strTemp = filterValues.Where(x => x.ToLower().StartsWith(key)).FirstOrDefault();

            if (strTemp == null)
            {
                return null;
            }

            return strTemp.Substring(strTemp.IndexOf("=") + 1);
        }
        #endregion

        [HttpGet]
        [VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public IActionResult GetNotificationMonitoringData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");

                DateTime dtNow = DateTime.UtcNow;
                // The default start is midnight of today's UTC date moved back one month;
                // AddMonths clamps the day, so from the 31st the start lands on the previous
                // month's last day if that month is shorter.
                DateTime dtStartDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 0).AddMonths(-1);
                DateTime dtEndDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
                VGGraphDurationTypes durationType = VGGraphDurationTypes.Daily;
                if (loadOptions.Filter != null && loadOptions.Filter.Count > 0)
                {
                    // Cast<string> requires every filter element to be a string. Once any filter
                    // is present, all three keys must be found and must parse, because a null from
                    // GetSearchValue fails both TryParseExact and TryParse.
                    List<string> filterValues = loadOptions.Filter.Cast<string>().ToList();

                    string strTempStartDate = GetSearchValue(filterValues, "StartDate");
                    string strTempEndDate = GetSearchValue(filterValues, "EndDate");
                    string strChartType = GetSearchValue(filterValues, "ChartType");

                    // With the format "M/dd/yyyy", the month may have one or two digits, but the
                    // day needs exactly two and the year four.
                    if (!DateTime.TryParseExact(strTempStartDate, "M/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtStartDate))
                    {
                        throw new VGInvalidOperationException("Could not parse start date.");
                    }
                    dtStartDate = new DateTime(dtStartDate.Year, dtStartDate.Month, dtStartDate.Day, 0, 0, 0);

                    if (!DateTime.TryParseExact(strTempEndDate, "M/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtEndDate))
                    {
                        throw new VGInvalidOperationException("Could not parse end date.");
                    }
                    // The end date is widened to 23:59:59 so that the whole last day falls inside
                    // the range.
                    dtEndDate = new DateTime(dtEndDate.Year, dtEndDate.Month, dtEndDate.Day, 23, 59, 59);

                    // Accepts a VGGraphDurationTypes member name (case-sensitive) or a numeric
                    // value.
                    if (!Enum.TryParse(strChartType, out durationType))
                    {
                        throw new VGInvalidOperationException("Could not parse chart type.");
                    }
                }


                LoadResult result = new LoadResult();
                List<int> eventIds = new List<int>();
                // Only ids in this list that GetAllEventIds also returns are charted; a listed id
                // the runtime lacks is dropped without error.
                eventIds.Add(72004);
                eventIds.Add(72005);
                List<VGEventId> alEventIds = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                List<VGIGraphSeries> alGraphSeries = new List<VGIGraphSeries>();
                VGEventIdGraphSeries gSeries = null;
                foreach (VGEventId eventId in alEventIds)
                {
                    gSeries = new VGEventIdGraphSeries(eventId);
                    alGraphSeries.Add(gSeries);
                }

                VGMonitoringGraph mGraph = VGWebConsoleManager.Runtime.Monitoring.GetHistoricalData(dtStartDate, dtEndDate, durationType, alGraphSeries);

                MonitoringChartStackedBarModel model = new MonitoringChartStackedBarModel();
                model.Title = mGraph.Title;

                List<MonitoringChartStackedBar> chartColumns = new List<MonitoringChartStackedBar>();
                MonitoringChartStackedBar chartColumn = null;
                string chartType = null;
                long totalCount = 0, count = 0;

                // Each graph becomes one legend named by its Title, and each of its points creates
                // or updates the row for its (date, legend) pair. If a pair repeats, the later Y
                // overwrites ChartLegendValue, yet both Y values are added to totalCount.
                foreach (object oGraph in mGraph.lstGraphs)
                {
                    VGGraph graph = (VGGraph)oGraph;
                    chartType = graph.Title;
                    foreach (object oDataPoint in graph.Points)
                    {
                        // Every point must be a VGGraphDataPointDetail<DateTime, long>; any other
                        // type makes the cast throw, which ends as a 400.
                        VGGraphDataPointDetail<DateTime, long> dataPoint = (VGGraphDataPointDetail<DateTime, long>)oDataPoint;
                        if (!chartColumns.Any(x => x.DateTimeValue == dataPoint.X && x.ChartLegend == chartType))
                            chartColumns.Add(new MonitoringChartStackedBar(dataPoint.X, chartType, 0));

                        chartColumn = chartColumns.Where(x => x.DateTimeValue == dataPoint.X && x.ChartLegend == chartType).FirstOrDefault();
                        if (chartColumn != null)
                        {
                            count = dataPoint.Y;
                            chartColumn.ChartLegendValue = count;
                            totalCount += count;
                        }
                    }
                }

                result.data = chartColumns;
                // totalCount is the sum of all Y values, not the number of rows, and the long is
                // narrowed to int for LoadResult.
                result.totalCount = (int)totalCount;

                return Content(JsonConvert.SerializeObject(result), "application/json");
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }
    }
}
