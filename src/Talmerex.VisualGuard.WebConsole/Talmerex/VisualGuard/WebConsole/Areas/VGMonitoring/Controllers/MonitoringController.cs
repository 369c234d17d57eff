/*
 * Serves the monitoring area: it builds default criteria for the attendance, historical-data and
 * notification charts, turns posted criteria into "Name=value" filter strings returned as JSON,
 * and renders the partial views for tabs, recent charts and event-log grids. Date ranges are
 * always derived from the current UTC date, and each application dropdown gets an "all
 * applications" entry keyed by Guid.Empty at index 0. The search-criteria and tab actions catch
 * every exception and return it through ErrorOccured. The event-log actions pack a clicked chart
 * bar, its criteria and a controller name into one model for a shared grid partial.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Talmerex.VisualGuard.WebConsole.Resources;

#endregion

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Controllers
{
    public class MonitoringController : VGWebConsoleControllerBase
    {
        #region Views

        [VGWebAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public ActionResult Index()
        {
            // Start is today minus 6 days, so together with today the default window spans 7
            // calendar days. The end value gets 23:59:59 added, but the "MM/dd/yyyy" format drops
            // the time, so only today's date reaches the string.
            var attendanceHoursMonitoringType = new AttendanceHoursMonitoringType
            {
                StartDate = DateTime.UtcNow.Date.AddDays(-6).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                EndDate = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                ApplicationId = Guid.Empty,
                MonitoringControlType = MonitoringControlType.Attendance,
                Applications = VGWebConsoleManager.Runtime.Application.GetAllApplications()
                    .Select(x => new SelectListItem
                    {
                        Text = x.Name,
                        Value = x.RepositoryId
                    }).ToList()
            };

            // Inserted after the list is built so the Guid.Empty "all applications" option is
            // always first, ahead of every real application.
            attendanceHoursMonitoringType.Applications.Insert(0, new SelectListItem
            {
                Value = Guid.Empty.ToString(),
                Text = VGWebConsoleResource.AllApplications
            });

            // Renders the full page with attendance defaults; the other tabs are fetched later
            // through LoadMonitoringTabPartial.
            return View(attendanceHoursMonitoringType);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Return search criteria for the attendance monitoring chart.
        /// </summary>
        /// <param name="model">The monitoring criteria.</param>
        /// <returns>Search criteria</returns>
        [HttpPost]
        public JsonResult GetSearchCriteria(AttendanceHoursMonitoringType model)
        {
            // Any failure, including the null check below, becomes an error result from
            // ErrorOccured instead of an unhandled exception.
            try
            {
                VGArgumentValidation.CheckForNullReference(model, "model");

                // Each criterion is sent as a "Key=value" string; the order of the entries is the
                // order the client receives in the array.
                var filters = new List<string>();
                filters.Add("StartDate=" + model.StartDate);
                filters.Add("EndDate=" + model.EndDate);
                filters.Add("ApplicationId=" + model.ApplicationId.ToString());
                filters.Add("UserId=" + model.UserId);
                // The enum is cast to int so the filter carries the numeric value rather than the
                // member name.
                filters.Add("MonitoringControlType=" + ((int) model.MonitoringControlType).ToString());
                return Successful(filters.ToArray());
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// Return search criteria for the historical data monitoring chart.
        /// </summary>
        /// <param name="model">The monitoring criteria.</param>
        /// <returns>Search criteria</returns>
        [HttpPost]
        public JsonResult GetHistoricalSearchCriteria(HistoricalDataMonitoringType model)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(model, "model");

                var filters = new List<string>();
                filters.Add("StartDate=" + model.StartDate);
                filters.Add("EndDate=" + model.EndDate);
                filters.Add("ApplicationId=" + model.ApplicationId.ToString());
                filters.Add("UserId=" + model.UserId);
                filters.Add("MonitoringControlType=" + ((int) model.MonitoringControlType).ToString());
                // SelectedChartLegends is passed through as posted, normally a comma-separated
                // list of event ids as built in LoadMonitoringTabPartial.
                filters.Add("ChartLegends=" + model.SelectedChartLegends);
                filters.Add("ChartType=" + ((int) model.MonitoringChartType).ToString());
                return Successful(filters.ToArray());
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// Return search criteria for the notification monitoring chart.
        /// </summary>
        /// <param name="model">The monitoring criteria.</param>
        /// <returns>Search criteria</returns>
        [HttpPost]
        public JsonResult GetNotificationSearchCriteria(NotificationMonitoringType model)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(model, "model");


                // Only hourly charts get the range check; daily and other chart types accept any
                // span.
                if (model.MonitoringChartType == MonitoringChartType.Hourly)
                {
                    // ParseExact with "M/dd/yyyy" requires a two-digit day and a four-digit year;
                    // a string in any other shape throws, and the catch returns it as an error.
                    var endDate = DateTime.ParseExact(model.EndDate, "M/dd/yyyy",
                        CultureInfo.InvariantCulture);
                    var startDate = DateTime.ParseExact(model.StartDate, "M/dd/yyyy",
                        CultureInfo.InvariantCulture);
                    // Both dates parse to midnight, so TotalDays is a whole number: a start on the
                    // 1st and an end on the 4th of the same month gives 3 and passes, while an end
                    // on the 5th gives 4 and is rejected.
                    var differenceInDays = endDate.Subtract(startDate).TotalDays;
                    if (differenceInDays > 3)
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.HourlyGraphLimit);
                    }
                }

                var filters = new List<string>();
                filters.Add("StartDate=" + model.StartDate);
                filters.Add("EndDate=" + model.EndDate);
                // Unlike the other criteria, notification filters carry no application, user or
                // control type.
                filters.Add("ChartType=" + ((int) model.MonitoringChartType).ToString());
                return Successful(filters.ToArray());
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// Loads the monitoring-tab selected o then perform reload of its partial.
        /// </summary>
        /// <param name="mdTransfer">The transfer model.</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult LoadMonitoringTabPartial(MonitoringDataTransfer mdTransfer)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(mdTransfer, "transferModel");

                var mtName = mdTransfer.TabName;

                // The tab name picks which partial and model to build; any name not listed here
                // throws and is returned through ErrorOccured.
                switch (mtName)
                {
                    // AHM
                    case "tabViewInnerMonitoringAttendanceHours":

                        // Attendance tab: same 7-day default window as Index, but application,
                        // user and control type come from the transfer model instead of defaults.
                        var ahMonitoring = new AttendanceHoursMonitoringType
                        {
                            StartDate = DateTime.UtcNow.Date.AddDays(-6).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                            EndDate = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                            ApplicationId = mdTransfer.ApplicationId,
                            UserId = mdTransfer.UserId,
                            MonitoringControlType = mdTransfer.MonitoringControlType,
                            Applications = VGWebConsoleManager.Runtime.Application.GetAllApplications()
                                .Select(x => new SelectListItem
                                {
                                    Text = x.Name,
                                    Value = x.RepositoryId
                                }).ToList()
                        };

                        ahMonitoring.Applications.Insert(0, new SelectListItem
                        {
                            Value = Guid.Empty.ToString(),
                            Text = VGWebConsoleResource.AllApplications
                        });

                        return
                            PartialView("~/Areas/VGMonitoring/Views/Shared/_AttendanceHoursMonitoring.cshtml",
                                ahMonitoring);
                    case "tabViewInnerMonitoringHistoricalData":

                        // Historical tab: the window starts one calendar month back instead of 6
                        // days.
                        var hdMonitoring = new HistoricalDataMonitoringType
                        {
                            StartDate = DateTime.UtcNow.Date.AddMonths(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                            EndDate = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                            ApplicationId = Guid.Empty,
                        };

                        // The transfer values overwrite the Guid.Empty set in the initializer, so
                        // the posted application wins.
                        hdMonitoring.ApplicationId = mdTransfer.ApplicationId;
                        hdMonitoring.UserId = mdTransfer.UserId;
                        hdMonitoring.MonitoringControlType = mdTransfer.MonitoringControlType;
                        hdMonitoring.MonitoringChartType = MonitoringChartType.Daily;
                        // Fills the chart-type dropdown from the MonitoringChartType enum, with
                        // Daily preselected just above.
                        hdMonitoring.MonitoringChartTypes =
                            CommonShared.EnumToSelectListItem<MonitoringChartType>();
                        hdMonitoring.Applications = VGWebConsoleManager.Runtime.Application.GetAllApplications()
                            .Select(x => new SelectListItem
                            {
                                Text = x.Name,
                                Value = x.RepositoryId
                            }).ToList();

                        hdMonitoring.Applications.Insert(0, new SelectListItem
                        {
                            Value = Guid.Empty.ToString(),
                            Text = VGWebConsoleResource.AllApplications
                        });

                        // Builds one legend checkbox per known event id; which ones are checked is
                        // decided below.
                        var chartLegendsContainer = new List<ChartLegendContainer>();

                        // The list returned here is modified in place below, which removes the
                        // first entry whose EventId is 0.
                        var eventIds = VGWebConsoleManager.Runtime.Event.GetAllEventIds();

                        // Remove Unknown events (Id: 0)
                        var zero = eventIds.Where(x => x.EventId == 0).FirstOrDefault();
                        // Only the first event with id 0 is removed; a list without one is left as
                        // it is.
                        if (zero != null)
                        {
                            eventIds.Remove(zero);
                        }

                        // Legend order follows the order of the ids returned by GetAllEventIds.
                        eventIds.ForEach(x => { chartLegendsContainer.Add(new ChartLegendContainer(x)); });

                        var chartLegendsEventIds = new List<int>();
                        // On a freshly built model this is only non-empty if the model itself
                        // supplies a value; otherwise the two default ids below are used.
                        if (!string.IsNullOrEmpty(hdMonitoring.SelectedChartLegends))
                        {
                            // int.Parse throws on any non-numeric or empty entry, for example a
                            // trailing comma, and that exception reaches the catch; duplicate ids
                            // are kept.
                            chartLegendsEventIds = hdMonitoring.SelectedChartLegends.Split(',').Select(int.Parse)
                                .ToList();
                        }
                        else
                        {
                            // Default legend selection when none is given: exactly these two event
                            // ids, in this order.
                            chartLegendsEventIds.Add(10004);
                            chartLegendsEventIds.Add(10001);
                        }

                        // A legend is checked only if its id is in the selection; selected ids
                        // with no matching event stay in the list but get no checkbox.
                        chartLegendsContainer.ForEach(x => { x.IsChecked = chartLegendsEventIds.Contains(x.EventId); });

                        hdMonitoring.ChartLegendContainer = chartLegendsContainer;
                        // Writes the selection back as a comma-separated string, e.g. ids 10004
                        // and 10001 become "10004,10001", which GetHistoricalSearchCriteria later
                        // sends as ChartLegends.
                        hdMonitoring.SelectedChartLegends = string.Join(",",
                            chartLegendsEventIds.Select(n => n.ToString()).ToArray());

                        return
                            PartialView("~/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoring.cshtml",
                                hdMonitoring);

                    case "tabViewInnerMonitoringNotificationData":

                        // Notification tab: one-month window and Daily chart type, with no
                        // application list or legends.
                        var ndMonitoring = new NotificationMonitoringType
                        {
                            StartDate = DateTime.UtcNow.Date.AddMonths(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                            EndDate = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                        };

                        ndMonitoring.MonitoringControlType = mdTransfer.MonitoringControlType;
                        ndMonitoring.MonitoringChartType = MonitoringChartType.Daily;
                        ndMonitoring.MonitoringChartTypes =
                            CommonShared.EnumToSelectListItem<MonitoringChartType>();

                        return
                            PartialView("~/Areas/VGMonitoring/Views/Shared/_NotificationDataMonitoring.cshtml",
                                ndMonitoring);
                    // This tab name has no partial here and is handled by the default branch, so
                    // it also throws.
                    case "tabViewMonitoringRealTimeData":
                    default:
                        throw new InvalidOperationException("Error in loading LoadMonitoringTabPartial");
                }
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// Loads the chart of the recent historical data.
        /// </summary>
        /// <returns></returns>
        public ActionResult GetRecentHistoricalData()
        {
            // Unlike the tab partials, this uses "M/dd/yyyy" with no culture argument, so the
            // month may be one digit and the '/' is replaced by the current culture's date
            // separator.
            var hdMonitoring = new HistoricalDataMonitoringType
            {
                StartDate = DateTime.UtcNow.Date.AddMonths(-1).ToString("M/dd/yyyy"),
                EndDate = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString("M/dd/yyyy"),
                ApplicationId = Guid.Empty,
            };

            hdMonitoring.MonitoringChartType = MonitoringChartType.Daily;

            // Always uses the same two default event ids as the historical tab, with no legend
            // list and no posted criteria.
            var chartLegendsEventIds = new List<int>();

            chartLegendsEventIds.Add(10004);
            chartLegendsEventIds.Add(10001);
            hdMonitoring.SelectedChartLegends = string.Join(",",
                chartLegendsEventIds.Select(n => n.ToString()).ToArray());

            // Timeline view type marks this chart as the compact recent view rather than the tab
            // chart.
            hdMonitoring.MonitoringChartViewType = MonitoringChartViewType.Timeline;

            return
                PartialView("~/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml", hdMonitoring);
        }

        /// <summary>
        /// Loads the chart of the recent attendance.
        /// </summary>
        /// <returns></returns>
        public ActionResult GetRecentMonitoring()
        {
            // Recent attendance uses the fixed 7-day window ending today, all applications and the
            // attendance control type, formatted like GetRecentHistoricalData.
            var attendanceMonitoring = new AttendanceHoursMonitoringType
            {
                StartDate = DateTime.UtcNow.Date.AddDays(-6).ToString("M/dd/yyyy"),
                EndDate = DateTime.UtcNow.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString("M/dd/yyyy"),
                ApplicationId = Guid.Empty,
                MonitoringControlType = MonitoringControlType.Attendance,
                MonitoringChartViewType = MonitoringChartViewType.Timeline
            };
            return
                PartialView(
                    "~/Areas/VGMonitoring/Views/Shared/_AttendanceHoursMonitoringChart.cshtml",
                    attendanceMonitoring);
        }

        /// <summary>
        /// Loads the event log grid of the selected attendance chart bar.
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetAttendanceHoursMonitoringEvents(MonitoringChartStackedBar data,
            AttendanceHoursMonitoringType baseCriteria, string controllerName)
        {
            try
            {
                // The grid partial receives the clicked bar, the criteria that produced the chart
                // and the controller name in one model; the historical and notification actions
                // below build the same model from their own criteria types.
                var model = new MonitoringEventLogModel();
                model.MonitoringChart = data;
                model.MonitoringType = baseCriteria;
                model.ControllerName = controllerName;

                return PartialView("_VGMonitoringEventLogGridView", model);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Loads the event log grid of the selected historical data chart bar.
        /// </summary>
        /// <returns></returns>
        public ActionResult GetHistoricalDataMonitoringEvents(MonitoringChartStackedBar data,
            HistoricalDataMonitoringType baseCriteria, string controllerName)
        {
            try
            {
                var model = new MonitoringEventLogModel();
                model.MonitoringChart = data;
                model.MonitoringType = baseCriteria;
                model.ControllerName = controllerName;

                return PartialView("_VGMonitoringEventLogGridView", model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the event log grid of the selected notification chart bar.
        /// </summary>
        /// <returns></returns>
        public ActionResult GetNotificationDataMonitoringEvents(MonitoringChartStackedBar data,
            NotificationMonitoringType baseCriteria, string controllerName)
        {
            try
            {
                var model = new MonitoringEventLogModel();
                model.MonitoringChart = data;
                model.MonitoringType = baseCriteria;
                model.ControllerName = controllerName;

                return PartialView("_VGMonitoringEventLogGridView", model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
