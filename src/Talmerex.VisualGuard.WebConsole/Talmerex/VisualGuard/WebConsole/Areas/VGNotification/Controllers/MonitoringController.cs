/*
 * Renders the notification monitoring page: Index fills a model with a default one-month date
 * range, the grid chart setting and the chart choices from the enum, then passes it to its view.
 */
using System;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification.Controllers
{
    /// <summary>
    /// <see cref="VGWebConsoleControllerBase" />
    /// </summary>
    public class MonitoringController : VGWebConsoleControllerBase
    {
        #region Actions

        /// <summary>
        /// Populates the notification monitoring model and sends it to the View
        /// </summary>
        /// <returns>ActionResult</returns>
        [VGWebAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public ActionResult Index()
        {
            var model = new NotificationMonitoringType();
            // The range follows the UTC calendar day, not server local time.
            DateTime dateTime = DateTime.UtcNow;
            // The start is midnight one month back, and AddMonths clamps short months, so 31 March
            // gives the last day of February.
            model.StartDate = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0).AddMonths(-1).ToString("M/dd/yyyy");
            // The 23:59:59 time is dropped by the date-only format, leaving just today's date.
            model.EndDate = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59).ToString("M/dd/yyyy");
            model.MonitoringChartType = MonitoringChartType.Grid;
            model.MonitoringChartTypes = CommonShared.EnumToSelectListItem<MonitoringChartType>();
            
            return View(model);
        }

        #endregion
    }
}
