/*
 * Serves DevExtreme data-source requests for a stacked-bar chart of notification monitoring data.
 * By default it covers one month ending today at daily granularity. Any filter strings sent by the
 * client must supply "StartDate", "EndDate" and "ChartType" values, which GetSearchValue extracts.
 * Event ids 72004 and 72005 are selected from the runtime's event list and wrapped as graph series
 * for the monitoring runtime's historical query. The resulting graphs are flattened into one bar
 * per date and series title, and any exception is traced and returned as HTTP 500.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.WebConsole.Engine;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Controllers.API
{
	public class NotificationDataMonitoringController : ApiController
	{
		/// <summary>
		/// Picks the first entry that starts with key, ignoring case, and returns the text after
		/// its first "=". For example, "ChartType=Day" with key "ChartType" yields "Day". An entry
		/// without "=" gives IndexOf -1, so the whole entry is returned. A null list, an empty key
		/// or no match returns null.
		/// </summary>
		private string GetSearchValue(IList<string> filterValues, string key)
		{
			if (filterValues == null)
			{
				return null;
			}
			if (String.IsNullOrEmpty(key))
			{
				return null;
			}
			key = key.ToLower();
			string value = filterValues.Where(x => x.ToLower().StartsWith(key)).FirstOrDefault();
			if (value == null)
			{
				return null;
			}
			return value.Substring(value.IndexOf("=") + 1);
		}

		[HttpGet]
		[VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
		public HttpResponseMessage GetNotificationMonitoringData(DataSourceLoadOptions loadOptions)
		{
			try
			{
				VGArgumentValidation.CheckForNullReference(loadOptions, "loadOptions");
				DateTime now = DateTime.UtcNow;
				// UTC midnight today minus one month; AddMonths clamps the day, so a 31st preceded
				// by a 30-day month lands on the 30th.
				DateTime startDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddMonths(-1);
				DateTime endDate = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
				VGGraphDurationTypes durationType = VGGraphDurationTypes.Day;

				// Once any filter is present, all three values must parse. A missing key yields
				// null, which makes TryParseExact or TryParse fail and throw.
				if (loadOptions.Filter != null && loadOptions.Filter.Count > 0)
				{
					// Cast<string> throws if a filter element is not a string, which the catch
					// below turns into a 500.
					IList<string> filterValues = loadOptions.Filter.Cast<string>().ToList();
					string startDateString = GetSearchValue(filterValues, "StartDate");
					string endDateString = GetSearchValue(filterValues, "EndDate");
					string chartTypeString = GetSearchValue(filterValues, "ChartType");

					// "M/dd/yyyy" allows a one- or two-digit month but requires a two-digit day.
					if (!DateTime.TryParseExact(startDateString, "M/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate))
					{
						throw new VGInvalidOperationException("Could not parse start date.");
					}

					startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);

					if (!DateTime.TryParseExact(endDateString, "M/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate))
					{
						throw new VGInvalidOperationException("Could not parse end date.");
					}

					endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);

					// Enum.TryParse here is case-sensitive and also accepts numeric strings.
					if (!Enum.TryParse(chartTypeString, out durationType))
					{
						throw new VGInvalidOperationException("Could not parse chart type.");
					}
				}

				LoadResult result = new LoadResult();
				// Ids that GetAllEventIds does not return simply produce no series.
				List<int> eventIds = new List<int> { 72004, 72005 };

				List<VGEventId> appEvents = VGWebConsoleManager.Runtime.Event.GetAllEventIds().FindAll(x => eventIds.Contains(x.EventId)).ToList();
				List<VGIGraphSeries> lstEvents = new List<VGIGraphSeries>();
				VGEventIdGraphSeries appEvent = null;

				foreach (VGEventId evt in appEvents)
				{
					appEvent = new VGEventIdGraphSeries(evt);
					lstEvents.Add(appEvent);
				}

				VGMonitoringGraph graph = VGWebConsoleManager.Runtime.Monitoring.GetHistoricalData(startDate, endDate, durationType, lstEvents);

				MonitoringChartStackedBarModel chartConfig = new MonitoringChartStackedBarModel();
				chartConfig.Title = graph.Title;
				List<MonitoringChartStackedBar> monitoringChart = new List<MonitoringChartStackedBar>();
				MonitoringChartStackedBar chart = null;
				string chartType = null;

				long totalCount = 0;
				long chartLegendValue = 0;

				foreach (VGGraph g in graph.lstGraphs)
				{
					chartType = g.Title;

					foreach (VGIGraphDataPoint dataPoints in g.DataPoints)
					{
						// Every data point is assumed to have DateTime X and long Y; any other
						// point type throws and becomes a 500.
						VGGraphDataPointDetail<DateTime, long> dp = (VGGraphDataPointDetail<DateTime, long>)dataPoints;

						// Creates the bar for this date and series title if it is missing, so the
						// lookup that follows always finds it.
						if (!monitoringChart.Any(x => x.DateTimeValue == dp.X && x.ChartLegend == chartType))
						{
							monitoringChart.Add(new MonitoringChartStackedBar(dp.X, chartType, 0));
						}

						chart = monitoringChart.Where(x => x.DateTimeValue == dp.X && x.ChartLegend == chartType).FirstOrDefault();

						if (chart != null)
						{
							chartLegendValue = dp.Y;
							chart.ChartLegendValue = chartLegendValue;
							totalCount += chartLegendValue;
						}
					}
				}

				result.data = monitoringChart;
				// totalCount sums every Y across all series as a long before being narrowed to
				// int.
				result.totalCount = (int)totalCount;

				return Request.CreateResponse(result);
			}
			catch (Exception ex)
			{
				// Parse and validation failures above also end here, so their messages reach the
				// client with status 500.
				VGTrace.TraceException(ex);
				return Request.CreateErrorResponse(System.Net.HttpStatusCode.InternalServerError, ex.Message);
			}
		}
	}
}
