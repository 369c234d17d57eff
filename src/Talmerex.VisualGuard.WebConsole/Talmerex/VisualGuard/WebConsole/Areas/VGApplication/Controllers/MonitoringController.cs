/*
 * Opens one application's monitoring page with connections monitoring selected and a window of six
 * calendar days that ends with today in UTC.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    public class MonitoringController : VGWebConsoleControllerBase
    {
        // GET: VGApplication/Monitoring
        public ActionResult Index(Guid appId)
        {
            var attendanceHoursMonitoringType = new AttendanceHoursMonitoringType();

            var dateTime = DateTime.UtcNow;

            // Uses midnight five days back through 23:59:59 today. If UtcNow falls on day 10, the
            // range is day 5 to day 10, and the "M/dd/yyyy" format drops the time parts.
            attendanceHoursMonitoringType.StartDate = (new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0).AddDays(-5)).ToString("M/dd/yyyy");
            attendanceHoursMonitoringType.EndDate = (new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59)).ToString("M/dd/yyyy");

            attendanceHoursMonitoringType.ApplicationId = appId;
            attendanceHoursMonitoringType.MonitoringControlType = MonitoringControlType.ConnectionsMonitoring;

            return View(attendanceHoursMonitoringType);
        }
    }
}
