/*
 * Serves the event log pages, and the class-level attribute puts every action behind one
 * permission id. Index builds the filter form with the widest date range and a list of
 * applications headed by an "all" entry. GetEventSearchCriteriaPartialView returns the input
 * partial that matches the chosen filter type. SearchEventLog flattens the posted filter into
 * "Key=Value" strings, the same form EventLogEndPoint.FetchData parses from a grid filter.
 * GetRecentEvents renders a fixed ten-row grid over the full date range.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using Talmerex.VisualGuard.WebConsole.Resources;
using fwc = Talmerex.VisualGuard.Security.WebForm.Core;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Talmerex.VisualGuard.Security.WebForm.Core;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGEventLog.Controllers
{
    [VGAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    [Area("VGEventLog")]
    public class EventLogController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            try
            {
                EventLogFilterModel model = new EventLogFilterModel();
                model.FilterTypesSelectItems = CommonShared.EnumToSelectListItem<EventFilterType>();
                model.SelectedFilterType = EventFilterType.DisplayAll;
                // These dates come out as 01/02/0001 and 12/30/9999. Keeping the end one day short
                // of the maximum leaves room for the endpoint's AddDays(1) on the end date;
                // starting from 12/31/9999, that step would throw.
                model.StartDate = DateTime.MinValue.AddDays(1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                model.EndDate = DateTime.MaxValue.AddDays(-1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                // The value is the repository id, which later travels as the ApplicationId search
                // parameter.
                model.Applications = VGWebConsoleManager.Runtime.Application.GetAllApplications().Select(x => new SelectListItem()
                {
                    Text = $"Application: {x.Name}",
                    Value = x.RepositoryId
                }).ToList();

                // Inserted at index 0, so the Guid.Empty "all applications" entry is listed first.
                model.Applications.Insert(0, new SelectListItem()
                {
                    Value = Guid.Empty.ToString(),
                    Text = VGWebConsoleResource.AllApplications
                });

                return View(model);
            }
            catch (Exception)
            {
                // With throw; the exception reaches the caller with its original stack trace.
                throw;
            }
        }


        [HttpGet]
        public IActionResult GetEventSearchCriteriaPartialView(string selectedValue)
        {

            try
            {
                // Any exception raised here or below is traced in the catch, and the action then
                // falls through to empty content.
                VGArgumentValidation.CheckForEmptyString(selectedValue, nameof(selectedValue));

                EventFilterType filterType = EventFilterType.DisplayAll;

                // Text that does not parse falls back to DisplayAll. The switch has no case for
                // DisplayAll, so no extra input is rendered.
                if (Enum.TryParse<EventFilterType>(selectedValue, out filterType) == false)
                {
                    filterType = EventFilterType.DisplayAll;
                }

                switch (filterType)
                {
                    case EventFilterType.ByEventCategory:
                        {
                            EventLogFilterModel filterList = new EventLogFilterModel();
                            filterList.FilterTypeEventSelectItems = CommonShared.EnumToSelectListItem<VGLogCategory>();
                            return PartialView(@"~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_DropdownListBox.cshtml", filterList);
                        }
                    case EventFilterType.ByEventId:
                        {
                            EventLogFilterModel filterList = new EventLogFilterModel();
                            // Each option reads "id - description" and its value is the bare
                            // number, which the endpoint later reads with int.TryParse.
                            List<VGEventId> eventIdList = VGWebConsoleManager.Runtime.Event.GetAllEventIds();

                            filterList.FilterTypeEventSelectItems = eventIdList.Select(x => new SelectListItem()
                            {
                                Text = string.Format("{0} - {1}", x.EventId.ToString(), x.Description),
                                Value = x.EventId.ToString()
                            }).ToList();

                            return PartialView(@"~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_DropdownListBox.cshtml", filterList);
                        }
                    case EventFilterType.ByUserName:
                        {
                            EventLogFilterModel filterList = new EventLogFilterModel();
                            return PartialView(@"~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_TextBox.cshtml", filterList);
                        }
                    case EventFilterType.BySeverity:
                        {
                            EventLogFilterModel filterList = new EventLogFilterModel();
                            filterList.FilterTypeEventSelectItems = CommonShared.EnumToSelectListItem<TraceEventType>();
                            return PartialView(@"~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_DropdownCheckBoxList.cshtml", filterList);
                        }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            // Reached for DisplayAll, for any type without a case, or after an exception.
            return Content("");
        }


        [HttpPost]
        public IActionResult SearchEventLog(EventLogFilterModel model)
        {
            try
            {
                //data sanity check
                VGArgumentValidation.CheckForNullReference(model, nameof(model));

                List<string> paramList = new List<string>();

                // With Index's defaults and an event id chosen, the list becomes
                // "StartDate=01/02/0001", "EndDate=12/30/9999", "ApplicationId=<guid>",
                // "ByEventId=1001".
                paramList.Add(string.Format("StartDate={0}", model.StartDate));
                paramList.Add(string.Format("EndDate={0}", model.EndDate));
                paramList.Add(string.Format("ApplicationId={0}", model.SelectedFilterApplication.ToString()));

                // A null selection becomes empty so the ToString call below cannot throw. For
                // DisplayAll this yields "DisplayAll=", which the endpoint parses as DisplayAll
                // and applies no filter for.
                if (string.IsNullOrEmpty(model.SelectedFilterTypeEvent))
                {
                    model.SelectedFilterTypeEvent = string.Empty;
                }

                paramList.Add(string.Format("{0}={1}", model.SelectedFilterType.ToString(), model.SelectedFilterTypeEvent.ToString()));

                return this.Successful(paramList.ToArray());
            }
            catch (Exception ex)
            {
                // The exception message goes back in the error result instead of an unhandled
                // failure.
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        public IActionResult GetRecentEvents()
        {
            try
            {
                EventLogFilterModel model = new EventLogFilterModel();
                model.SelectedFilterType = EventFilterType.DisplayAll;
                // A fixed invariant format is used, so these strings match the endpoint's
                // "M/dd/yyyy" format under any culture.
                model.StartDate = DateTime.MinValue.AddDays(1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                model.EndDate = DateTime.MaxValue.AddDays(-1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                // The grid shows the newest events, since the endpoint's default sort is time
                // stamp descending. It has no paging, sorting, context menu or pager, and is
                // capped at ten rows.
                model.IsPagingEnabled = false;
                model.IsSortingEnabled = false;
                model.CanRightClick = false;
                model.PageSize = 10;
                model.PagerVisible = false;

                return PartialView(@"~/Areas/VGEventLog/Views/Shared/_VGEventLogGridView.cshtml", model);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
