/*
 * Serves the workflow event-log page with a filter that spans almost the whole DateTime range and
 * a fixed CategoryId. The search action echoes the posted start and end dates back as labels and
 * does not query any log.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow.Controllers
{
    [VGAuthorize]
    [Area("VGWorkflow")]
    public class LogController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            // Moving one day inside DateTime.MinValue and DateTime.MaxValue gives the invariant
            // strings "01/02/0001" and "12/30/9999".
            var model = new EventLogFilterModel
            {
                StartDate = DateTime.MinValue.AddDays(1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                EndDate = DateTime.MaxValue.AddDays(-1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                CategoryId = 72
            };

            return View(model);
        }

        [HttpPost]
        public IActionResult SearchEventLog(EventLogFilterModel model)
        {
            try
            {
                // Any exception here, including one from this null check, is returned through
                // ErrorOccured below.
                VGArgumentValidation.CheckForNullReference(model, nameof(model));

                var labels = new List<string>();

                // The dates are sent back exactly as posted, without parsing, for example
                // "StartDate=01/02/0001".
                labels.Add(string.Format("StartDate={0}", model.StartDate));
                labels.Add(string.Format("EndDate={0}", model.EndDate));
                return Successful(labels.ToArray());
            }
            catch (Exception e)
            {
                return ErrorOccured(e.Message, e);
            }
        }
    }
}
