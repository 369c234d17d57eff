/*
 * Serves the event log page with a default filter and answers each search post with the filter's
 * start and end dates as "Name=value" strings in a JSON success result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification.Controllers
{
    public class LogController : VGWebConsoleControllerBase
    {
        public ActionResult Index()
        {
            // Set the default values for filter
            EventLogFilterModel filter = new EventLogFilterModel();
            // Both defaults sit one day inside DateTime's range and use the invariant MM/dd/yyyy
            // format, giving "01/02/0001" and "12/30/9999" whatever the server culture.
            filter.StartDate = DateTime.MinValue.AddDays(1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            filter.EndDate = DateTime.MaxValue.AddDays(-1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            filter.CategoryId = 72;

            return View(filter);
        }

        [HttpPost]
        public JsonResult SearchEventLog(EventLogFilterModel model)
        {
            try
            {
                // A null model throws here and reaches the client through ErrorOccured rather than
                // as an unhandled error.
                VGArgumentValidation.CheckForNullReference(model, "model");
				List<string> filterProperties = new List<string>();
				// The dates are passed on as posted, for example "StartDate=01/02/0001".
				filterProperties.Add(string.Format("StartDate={0}",model.StartDate));
				filterProperties.Add(string.Format("EndDate={0}",model.EndDate));
				return Successful(filterProperties.ToArray());
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }
    }
}
