/*
 * Web API controller that serves application data to grid and chart clients, with every action
 * wrapping its work in a try/catch that hands any exception to the inherited ErrorOccured. Each
 * action first reads an application id from the query string. GetData puts that id as a string at
 * position 0 of loadOptions.Filter before delegating to the base grid logic, and FetchData reads
 * it back from there to narrow the application list. GetMappedPBData resolves the application and
 * returns its mapped components. GetChartWidgetData turns a six-day monitoring graph into a flat
 * list of stacked-bar entries.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using VGGraphDataPoint = Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Endpoints
{
    [Area("VGApplication")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class ApplicationEndPoint : VGWebApiGridControllerBase<ApplicationModel>
    {
        //EndpointController to map PBModels with VG Model
        [HttpGet]
        public IActionResult GetMappedPBData(DataSourceLoadOptions loadOptions)
        {
            // A missing key, an unparsable id or an unknown application all throw and end in the
            // catch below, so the caller gets the ErrorOccured result rather than an exception.
            try
            {

                // Copying the query into a dictionary allows the key test and lookup below; keys
                // keep the casing the client sent.
                var requestQueryParameters = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!requestQueryParameters.ContainsKey("appId"))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundAppId);
                }
                Guid appId;
                string appIdQueryStringValue = requestQueryParameters["appId"].ToString();
                if (!Guid.TryParse(appIdQueryStringValue, out appId))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParseAppId);
                }

                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<String>();
                }

                // Index 0 is where FetchData looks for the id; inserting keeps any client filter
                // entries after it.
                loadOptions.Filter.Insert(0, appIdQueryStringValue);

                // This repeats the lookup by the already validated Guid, so a well-formed id that
                // matches no application is caught by the null test.
                ApplicationModel application = VGWebConsoleManager.Runtime.Application.GetApplicationById(appId);

                if (application == null)
                {
                    throw new InvalidOperationException(string.Format("Could not find application with id {0}", appId));
                }
                return new OkObjectResult(VGWebConsoleManager.Runtime.Powerbuilder.GetMapPBComponents(application.VGApplication));

            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }


        /// <summary>
        /// Retrieves chart widget data.
        /// </summary>
        /// <param name="loadOptions">Load Option</param>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetChartWidgetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // Unlike GetData, this action reads the key "appId" and builds the Guid with the
                // constructor, so a malformed id throws a FormatException that the catch handles.
                VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");

                var requestQueryParameters = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!requestQueryParameters.ContainsKey("appId"))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundAppId);
                }
                var appId = new Guid(requestQueryParameters["appId"].ToString());

                LoadResult l = new LoadResult();
                // The two event ids select which recorded events become graph series; the same two
                // numbers are later turned into legend text through VGPredefinedMessageId.
                List<int> eventIds = new List<int>() { 10004, 10001 };
                List<VGEventId> vgEventIds = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                //Get graph for connections and disconnections for a period of time

                List<VGIGraphSeries> lstSeries = new List<VGIGraphSeries>();
                VGEventIdGraphSeries eventIdGraphSeries = null;
                foreach (VGEventId eventId in vgEventIds)
                {
                    // One series per matching event id, each limited to this application; if
                    // neither id is found, the series list is empty.
                    eventIdGraphSeries = new VGEventIdGraphSeries(eventId);
                    eventIdGraphSeries.AppId = appId;
                    lstSeries.Add(eventIdGraphSeries);
                }
                DateTime dtToday = DateTime.Today;
                // The window starts at midnight five days back and ends at 23:59:59 today, so it
                // covers six calendar days; for today being day D it spans D-5 00:00 to D
                // 23:59:59.
                DateTime startDate = new DateTime(dtToday.Year, dtToday.Month, dtToday.Day, 0, 0, 0);
                startDate = startDate.AddDays(-5);
                DateTime endDate = new DateTime(dtToday.Year, dtToday.Month, dtToday.Day, 23, 59, 59);
                VGMonitoringGraph vgMonitoringGraph = VGWebConsoleManager.Runtime.Monitoring.GetAttendanceHoursGraph(startDate, endDate, lstSeries);
                List<MonitoringChartStackedBar> lstMonitoringStackedBar = new List<MonitoringChartStackedBar>();
                Int64 iTotal = 0;
                if (vgMonitoringGraph != null)
                {
                    string legend = Enum.ToObject(typeof(VGPredefinedMessageId), 10001).ToString();
                    string totalLegend = Enum.ToObject(typeof(VGPredefinedMessageId), 10004).ToString();
                    // Two zero-valued bars with a zero TimeSpan are seeded under the enum names of
                    // 10001 and 10004, so these legends appear even with no matching data.
                    lstMonitoringStackedBar.Add(new MonitoringChartStackedBar(new TimeSpan(), legend, 0));
                    lstMonitoringStackedBar.Add(new MonitoringChartStackedBar(new TimeSpan(), totalLegend, 0));

                    MonitoringChartStackedBar monitoringChartStackedBar = null;
                    string sChartType = string.Empty;
                    Int64 iLegendValue = 0;
                    foreach (VGIGraph vgIGraph in vgMonitoringGraph.lstGraphs)
                    {
                        // The cast assumes every graph is a VGGraph and every point a
                        // TimeSpan/Int64 detail; any other type throws InvalidCastException, which
                        // the catch turns into an error result.
                        VGGraph vgGraph = (VGGraph)vgIGraph;
                        sChartType = vgGraph.Title;
                        foreach (VGGraphDataPoint.VGIGraphDataPoint vgGraphDataPointTimeSpanValue in vgGraph.Points)
                        {
                            VGGraphDataPoint.VGGraphDataPointDetail<TimeSpan, Int64> value = (VGGraphDataPoint.VGGraphDataPointDetail<TimeSpan, Int64>)vgGraphDataPointTimeSpanValue;
                            // A bar is keyed by the pair of time value and graph title; a new pair
                            // gets a zero-valued bar first so the lookup below finds it.
                            if (!lstMonitoringStackedBar.Any(x => ((x.TimeSpanValue == value.X) && (x.ChartLegend == sChartType))))
                            {
                                //Add entry for the graph
                                lstMonitoringStackedBar.Add(new MonitoringChartStackedBar(value.X, sChartType, 0));
                            }
                            //Locate bar to assign chart value
                            monitoringChartStackedBar = lstMonitoringStackedBar.Where(x => ((x.TimeSpanValue == value.X) && (x.ChartLegend == sChartType))).FirstOrDefault();
                            if (monitoringChartStackedBar != null)
                            {
                                //Get the values To Add
                                iLegendValue = value.Y;
                                // The value is assigned, not added, so a repeated time/title pair
                                // keeps only the last Y, while iTotal below still adds every Y.
                                monitoringChartStackedBar.ChartLegendValue = iLegendValue;
                                iTotal += iLegendValue;
                            }
                        }
                    }
                }
                l.data = lstMonitoringStackedBar;
                // totalCount carries the sum of all point values, not the number of bars; with
                // points 3 and 4 it is 7 whatever the bar count.
                l.totalCount = (int)iTotal;
                // The result is serialized with Newtonsoft and returned as raw JSON content.
                return Content(JsonConvert.SerializeObject(l), "application/json");
            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }

        public override IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var requestQueryParameters = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                // This grid endpoint expects the key "applicationId", not the "appId" used by the
                // other actions.
                if (!requestQueryParameters.ContainsKey("applicationId"))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundAppId);
                }


                Guid appId;
                string appIdQueryStringValue = requestQueryParameters["applicationId"].ToString();
                if (!Guid.TryParse(appIdQueryStringValue, out appId))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParseAppId);
                }

                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<String>();
                }

                // The id string placed at index 0 is the value FetchData parses back into a Guid.
                loadOptions.Filter.Insert(0, appIdQueryStringValue);
                return base.GetData(loadOptions);
            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }

        protected override List<ApplicationModel> FetchData(DataSourceLoadOptions loadOptions,
            Dictionary<string, StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {

            // Defaults apply when the client sends no sort: by Name, ascending.
            var sortOrderBy = ApplicationSortOrder.Name;
            var sortByType = VGSortOrderType.Ascending;
            var appId = Guid.Empty;

            if (loadOptions.Filter != null)
            {
                // Guid.Parse throws if index 0 is not a Guid string, and an empty Filter list
                // throws on the index; both hold when GetData has inserted the id first.
                appId = Guid.Parse(loadOptions.Filter[0].ToString());
            }

            if (loadOptions.Sort != null)
            {
                sortByType = VGSortOrderType.Ascending;
                // Only the first sort entry is read; further sort levels are dropped.
                var sort = loadOptions.Sort[0].Selector;

                if (loadOptions.Sort[0].Desc)
                {
                    sortByType = VGSortOrderType.Descending;
                }

                // Enum.TryParse sets the out value to the enum's default on failure, so Name is
                // assigned explicitly for an unknown selector.
                if (!Enum.TryParse(sort, out sortOrderBy))
                {
                    sortOrderBy = ApplicationSortOrder.Name;
                }
            }
            // The page index and page size are forwarded;
            // GetApplications ignores both and returns the full filtered list.
            return GetApplications(appId, pageIndex, pageSize, sortOrderBy, sortByType, out totalRecords);
        }

        private List<ApplicationModel> GetApplications(Guid appId, int pageIndex, int pageSize, ApplicationSortOrder sortBy, VGSortOrderType orderBy, out int totalRecords)
        {
            totalRecords = 0;
            List<ApplicationModel> applications = new List<ApplicationModel>();
            applications = VGWebConsoleManager.Runtime.Application.GetAllApplications();

            //FILTERS
            if (0 < applications.Count && Guid.Empty != appId)
            {
                applications = (from x in applications
                                where x.Id == appId
                                select x).ToList();
            }

            // totalRecords is the count after filtering, so with an id it equals the number of
            // applications sharing that id.
            totalRecords = applications.Count;

            return applications;
        }
    }
}
