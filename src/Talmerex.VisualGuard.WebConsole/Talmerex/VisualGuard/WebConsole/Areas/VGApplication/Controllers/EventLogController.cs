/*
 * Opens one application's event log page with the filter preset to EventFilterType.Default and a
 * date range that spans almost every representable date.
 */
using System;
using System.Globalization;
using System.Web;

using System.Web.Mvc;

using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Resources;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    /// <summary>
    /// The permission at class level applies to every action of this controller.
    /// </summary>
    [VGWebAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    public class EventLogController : VGWebConsoleControllerBase
    {
        // GET: VGApplication/EventLog
        public ActionResult Index(Guid appId)
        {
            var eventLogFilterModel = new EventLogFilterModel();
            eventLogFilterModel.FilterTypesSelectItems = CommonShared.EnumToSelectListItem<EventFilterType>();
            eventLogFilterModel.SelectedFilterType = EventFilterType.Default;

            // Starts one day after DateTime.MinValue and ends one day before DateTime.MaxValue.
            // Both dates use invariant-culture MM/dd/yyyy text, so the format does not depend on
            // the server's culture.
            eventLogFilterModel.StartDate = (DateTime.MinValue.AddDays(1)).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            eventLogFilterModel.EndDate = (DateTime.MaxValue.AddDays(-1)).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

            eventLogFilterModel.ApplicationId = appId;

            return View(eventLogFilterModel);
        }   
    }
}
