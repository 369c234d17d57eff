/*
 * Serves application data to DevExtreme widgets through Web API. GetChartWidgetData builds
 * stacked-bar rows for one application from the runtime monitoring graph, counting failed user
 * authentications and failed functional operations over a six-day window. The grid path runs in a
 * fixed order: GetData checks the applicationId query value and inserts it at index 0 of
 * loadOptions.Filter before calling base.GetData, and FetchData reads the id back from that same
 * index. Any exception in these paths is turned into a response by ErrorOccured.
 */
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Net.Http;
using System.Linq;
using Talmerex.VisualGuard.WebConsole.Engine;
using System.Net;
using DevExtreme.AspNet.Data;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers.API
{
    /// <summary>
    /// Grid API controller for ApplicationModel rows, guarded by VGAuthorizeAttribute.
    /// </summary>
    [VGAuthorizeAttribute]
    public class ApplicationController : VGWebApiGridControllerBase<ApplicationModel>
    {

        /// <summary>
        /// Gets the chart widget data
        /// </summary>
        /// <param name="loadOptions"></param>
        /// <returns></returns>
        [HttpGet]
		public HttpResponseMessage GetChartWidgetData(DataSourceLoadOptions loadOptions)
        {
          
			try
			{
                VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");

                // ToDictionary throws if the query string repeats a key; the catch below turns
                // that into an error response.
                var collection = Request.GetQueryNameValuePairs()
                .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value
              );
                if (!collection.ContainsKey("appId"))
                {
                    var exCntrlMsg = "Could not find app id.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                // The Guid constructor throws a FormatException on a malformed appId, which is
                // also handled by the catch.
                var appId = new Guid(collection["appId"].ToString());

                LoadResult data = new LoadResult();
                List<int> eventIds = new List<int>();
                eventIds.Add((int)VGPredefinedMessageId.UserAuthenticationFailed);
                eventIds.Add((int)VGPredefinedMessageId.FunctionalOperationFailed);
                // Keeps only the runtime event ids that match the two failure ids above. Each
                // match becomes one graph series tied to appId.
                var vgEventIdLst = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();

                List<VGIGraphSeries> vgGraphSeriesList = new List<VGIGraphSeries>();
                VGEventIdGraphSeries eventIdGS = null;
                foreach (var eventId in vgEventIdLst)
                {
                    eventIdGS = new VGEventIdGraphSeries(eventId);
                    eventIdGS.AppId = appId;
                    vgGraphSeriesList.Add(eventIdGS);
                }

                // DateTime.Today is already midnight. If today is the 10th, the range runs from
                // the 5th at 00:00:00 to the 10th at 23:59:59, which is six calendar days.
                DateTime now = DateTime.Today;
                DateTime startDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                startDate = startDate.AddDays(-5);
                DateTime endDate = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);

                var vgMonitoringGraph = VGWebConsoleManager.Runtime.Monitoring.GetAttendanceHoursGraph(startDate, endDate, vgGraphSeriesList);

                var chartModelData = new List<MonitoringChartStackedBar>();

                string strUserAuthenticationFailed = VGPredefinedMessageId.UserAuthenticationFailed.ToString();
                string strFunctionalOperationFailed = VGPredefinedMessageId.FunctionalOperationFailed.ToString();

                // Seeds one zero-valued row per legend at a zero TimeSpan, so both legends exist
                // even when the graph returns no points.
                chartModelData.Add(new MonitoringChartStackedBar(new TimeSpan(), strUserAuthenticationFailed, 0));
                chartModelData.Add(new MonitoringChartStackedBar(new TimeSpan(), strFunctionalOperationFailed, 0));

                MonitoringChartStackedBar singleMonitoringLogModel = null;
                string chartType = null;
                long totalRecords = 0;
                long yValue = 0;
                foreach (VGIGraph graph in vgMonitoringGraph.lstGraphs)
                {
                    VGGraph vgGraph =(VGGraph) graph;
                    // Each graph's title becomes the legend that its data points are grouped
                    // under.
                    chartType = vgGraph.Title;
                    foreach (VGIGraphDataPoint graphDataPoint in vgGraph.DataPoints)
                    {
                        // Throws InvalidCastException if a point is not a TimeSpan/Int64 point;
                        // the exception goes to the catch.
                        VGGraphDataPoint<TimeSpan, Int64> vgGraphDataPointlst = (VGGraphDataPoint<TimeSpan, Int64>)graphDataPoint;

                        //If no data avaialable with chart time
                        //Add new item
                        if (!chartModelData.Any(x => x.TimeSpanValue == vgGraphDataPointlst.X && x.ChartLegend == chartType))
                        {
                            chartModelData.Add(new MonitoringChartStackedBar(vgGraphDataPointlst.X, chartType, 0));
                        }

                        // This lookup always succeeds, because a missing row was just added. A
                        // repeated X for the same legend overwrites the row's value instead of
                        // adding to it.
                        singleMonitoringLogModel = chartModelData.Where(x => x.TimeSpanValue == vgGraphDataPointlst.X && x.ChartLegend == chartType).FirstOrDefault();
                        if (singleMonitoringLogModel != null)
                        {
                            yValue = vgGraphDataPointlst.Y;
                            singleMonitoringLogModel.ChartLegendValue = yValue;
                            // totalRecords sums every Y. For example, points (1h, 3) and (2h, 4)
                            // give two rows and a total of 7.
                            totalRecords = totalRecords + yValue;
                        }
                    }
                }

                data.data = chartModelData;
                // totalCount is the sum of the event counts, not the number of rows. The cast to
                // int truncates the long total.
                data.totalCount =(int) totalRecords;

                //generate the response
                HttpResponseMessage response = Request.CreateResponse<DevExtreme.AspNet.Data.ResponseModel.LoadResult>(HttpStatusCode.OK, data);
                    return response;
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Requires a parseable applicationId in the query string and passes it to the base grid
        /// logic through the filter list.
        /// </summary>
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var collection = Request.GetQueryNameValuePairs()
                    .ToDictionary(
                    kvp => kvp.Key,
                    kvp => kvp.Value
                  );

                if (!collection.ContainsKey("applicationId"))
                {
                    var exCntrlMsg = "Could not find application Id.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                Guid applicationId;
                 var appId = collection["applicationId"].ToString();
                if (!Guid.TryParse(appId, out applicationId))
                {
                    var exCntrlMsg = "Could not parse application Id.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }


                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                    

                }
                // The id is inserted as its original string at position 0, ahead of any client
                // filter, which FetchData expects.
                loadOptions.Filter.Insert(0, appId);


                return base.GetData(loadOptions);

                
            }
            catch (Exception ex)
            {

                return ErrorOccured(ex);
            }

        }

        /// <summary>
        /// Defaults to sorting by Name ascending. Only the first sort entry is used, and its
        /// selector must match an ApplicationSortOrder name exactly (Enum.TryParse is
        /// case-sensitive here). Any other selector falls back to Name.
        /// </summary>
        protected override List<ApplicationModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            ApplicationSortOrder sortOrder = ApplicationSortOrder.Name;
            VGSortOrderType orderBy = VGSortOrderType.Ascending;
            var appId = Guid.Empty;

            if (loadOptions.Filter != null)
            {
                // Guid.Parse throws if Filter[0] is not a GUID string, which is why GetData
                // inserts the id at index 0.
                appId = Guid.Parse(loadOptions.Filter[0].ToString());
            }

            if (loadOptions.Sort != null)
            {
                orderBy = VGSortOrderType.Ascending;
                var selector = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    orderBy = VGSortOrderType.Descending;
                }
                ApplicationSortOrder parsedSortOrder;
                if (Enum.TryParse(selector, out parsedSortOrder))
                {
                    sortOrder = parsedSortOrder;
                }
                else
                {
                    sortOrder = ApplicationSortOrder.Name;
                }
            }
            return GetApplications(appId, pageIndex, pageIndex, sortOrder, orderBy, out totalRecords);
        }

        /// <summary>
        /// Loads every application from the runtime and, when appId is not Guid.Empty, keeps only
        /// the one with that id. Guid.Empty returns the full list. totalRecords is the count after
        /// that filtering.
        /// </summary>
        private List<ApplicationModel> GetApplications(Guid appId, int pageIndex, int pageSize,
                                                        ApplicationSortOrder sortBy, VGSortOrderType orderBy, out int totalRecords)
        {
            totalRecords = 0;
            List<ApplicationModel> applications = new List<ApplicationModel>();
            applications = VGWebConsoleManager.Runtime.Application.GetAllApplications();
            if (0 < applications.Count && Guid.Empty != appId)
            {
                applications = applications.Where(x => x.Id == appId).ToList();
            }

            totalRecords = applications.Count;
            return applications;
        }
    }
}
