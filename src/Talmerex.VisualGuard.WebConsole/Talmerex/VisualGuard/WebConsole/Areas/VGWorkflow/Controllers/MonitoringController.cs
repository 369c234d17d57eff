/*
 * Builds the notification-monitoring page model, with a default range from one month before today
 * to today in UTC, the Daily chart type, and the chart types as select options.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using System;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow.Controllers
{
    [VGAuthorize]
    [Area("VGWorkflow")]
    public class MonitoringController : VGWebConsoleControllerBase
    {
        [VGAuthorize(PermissionIds = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922")]
        public IActionResult Index()
        {
            NotificationMonitoringType model = new NotificationMonitoringType();
            DateTime currentDate = DateTime.UtcNow;

            // AddMonths clamps to the last day of the shorter month, so day 31 followed by a
            // 30-day month gives day 30. The "M/dd/yyyy" format drops the time and writes
            // single-digit months without a leading zero.
            model.StartDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 0, 0, 0).AddMonths(-1).ToString("M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            // The 23:59:59 end time does not appear in the output, because the string keeps only
            // the date.
            model.EndDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 23, 59, 59).ToString("M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            model.MonitoringChartType = MonitoringChartType.Daily;
            // The options come from the MonitoringChartType enum, so every member of that enum
            // appears in the list.
            model.MonitoringChartTypes = CommonShared.EnumToSelectListItem<MonitoringChartType>();

            return View(model);
        }
    }
}
