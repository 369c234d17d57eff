/*
 * Drives the event viewer page, under the same permission id as the event log API controller.
 * Index builds the filter form with the filter types, a wide date range and an application list.
 * GetEventSearchCriteriaPartialView returns the input matching the chosen filter type.
 * SearchEventLog turns the submitted form into "Name=value" strings in the form FetchData in the
 * API EventLogController splits at '='. GetRecentEvents renders the grid partial with paging,
 * sorting and right-click turned off.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGEventViewer.Controllers
{
    /// <summary>
    /// The controller for Event Log Audit feature
    /// </summary>
    [VGWebAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    public class EventLogController : VGWebConsoleControllerBase
    {
        #region | Actions |

        /// <summary>
        /// Gets the list of Event Logs from the runtime and displays the result in the Grid.
        /// </summary>
        /// <returns>List of Event Logs in .</returns>
        public ActionResult Index()
        {
            // The dates sit one day inside DateTime's limits. FetchData adds a day to the end
            // date, and doing that to DateTime.MaxValue's date would throw
            // ArgumentOutOfRangeException. Each application option uses its RepositoryId as the
            // value. The "all applications" item inserted below at index 0 becomes the first
            // option.
            var model = new EventLogFilterModel()
            {
                FilterTypesSelectItems = CommonShared.EnumToSelectListItem<EventFilterType>(),
                SelectedFilterType = EventFilterType.None,
                StartDate = DateTime.MinValue.AddDays(1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                EndDate = DateTime.MaxValue.AddDays(-1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                Applications = VGWebConsoleManager.Runtime.Application.GetAllApplications()
                .Select(x => new SelectListItem()
                {
                    Text = "Application: " + x.Name,
                    Value = x.RepositoryId
                })
                .ToList()
            };

            // All applications item
            model.Applications.Insert(0, new SelectListItem()
            {
                Value = Guid.Empty.ToString(),
                Text = VGWebConsoleResource.AllApplications
            });

            return View(model);
        }

        /// <summary>
        /// Gets the partial view for event search criteria based on the selected filter.
        /// </summary>
        /// <param name="selectedValue">The filter value selected by the user.</param>
        /// <returns>Type of the partial view.</returns>
        [HttpGet]
        public PartialViewResult GetEventSearchCriteriaPartialView(string selectedValue)
        {
            try
            {
                // An empty selectedValue fails validation here. That exception, like any other in
                // this block, is traced in the catch, and the action then returns null.
                VGArgumentValidation.CheckForEmptyString(selectedValue, nameof(selectedValue));

                EventFilterType eventFilterType;

                // Try to get Event Filter Type
                if (!Enum.TryParse<EventFilterType>(selectedValue, out eventFilterType))
                {
                    // An unknown name becomes None, which has no case below, so the action falls
                    // through to return null.
                    eventFilterType = EventFilterType.None;
                }

                switch (eventFilterType)
                {
                    // Each filter type gets its own input: Category and Severity list enum names,
                    // EventId lists the runtime's known ids, and UserId is a free text box.
                    case EventFilterType.Category:
                        // Show drop down list for categories
                        var catModel = new EventLogFilterModel()
                        {
                            FilterTypeEventSelectItems = CommonShared.EnumToSelectListItem<VGLogCategory>()
                        };

                        return PartialView(
                            "~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_DropdownListBox.cshtml",
                            catModel
                        );

                    case EventFilterType.EventId:
                        // Show drop down list for EventId
                        var eventModel = new EventLogFilterModel();

                        var eventIdList = VGWebConsoleManager.Runtime.Event.GetAllEventIds();
                        // The text reads "12 - description" while the value is just "12", the
                        // integer that FetchData's EventId case parses.
                        eventModel.FilterTypeEventSelectItems = eventIdList.Select(x => new SelectListItem()
                        {
                            Text = String.Format("{0} - {1}", x.EventId.ToString(), x.Description),
                            Value = x.EventId.ToString()
                        })
                        .ToList();

                        return PartialView(
                            "~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_DropdownListBox.cshtml",
                            eventModel
                        );

                    case EventFilterType.UserId:
                        // Show text box for user name
                        var userModel = new EventLogFilterModel();

                        return PartialView(
                            "~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_TextBox.cshtml",
                            userModel
                        );

                    case EventFilterType.Severity:
                        // Show dropdown check box list for Severity
                        var severityModel = new EventLogFilterModel();

                        // The severity options are the names of System.Diagnostics.TraceEventType.
                        severityModel.FilterTypeEventSelectItems = CommonShared.EnumToSelectListItem<TraceEventType>();

                        return PartialView(
                            "~/Areas/VGEventLog/Views/Shared/_VGEventLogFilter_DropdownCheckBoxList.cshtml",
                            severityModel
                        );
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            // MVC treats a null action result as an empty response, so the page gets no partial
            // for None or after an error.
            return null;
        }

        /// <summary>
        /// Searches the event log with the defined search criterias.
        /// </summary>
        /// <param name="model">Event Log Filter Model.</param>
        /// <returns>JsonResult.</returns>
        [HttpPost]
        public JsonResult SearchEventLog(EventLogFilterModel model)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(model, nameof(model));

                // The fixed StartDate, EndDate and ApplicationId entries come first, then one
                // entry for the chosen filter type.
                List<string> ret = new List<string>();

                ret.Add(string.Format("{0}={1}", "StartDate", model.StartDate));
                ret.Add(string.Format("{0}={1}", "EndDate", model.EndDate));
                ret.Add(string.Format("{0}={1}", "ApplicationId", model.SelectedFilterApplication.ToString()));

                if (string.IsNullOrEmpty(model.SelectedFilterTypeEvent))
                {
                    // Null is replaced so the ToString call below cannot throw. With no filter
                    // chosen the last entry becomes "None=", which FetchData maps to no criterion.
                    model.SelectedFilterTypeEvent = String.Empty;
                }

                // The type name comes from the enum, so it matches the case-sensitive Enum.Parse
                // in FetchData. For example, Severity with "4" gives "Severity=4".
                ret.Add(string.Format("{0}={1}", model.SelectedFilterType.ToString(), model.SelectedFilterTypeEvent.ToString()));

                return Successful(ret.ToArray());
            }
            catch (Exception ex)
            {
                // Any failure, including a null model, is returned through ErrorOccured with the
                // exception's message.
                return ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the recent events.
        /// </summary>
        /// <returns>List of Recent Events.</returns>
        public ActionResult GetRecentEvents()
        {
            try
            {
                var model = new EventLogFilterModel();

                model.SelectedFilterType = EventFilterType.None;
                // A fixed invariant format is used, as in Index, so these dates match the API's
                // "M/dd/yyyy" parse under any culture.
                model.StartDate = DateTime.MinValue.AddDays(1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                model.EndDate = DateTime.MaxValue.AddDays(-1).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

                // The recent-events grid is shown as a fixed list, with no paging, sorting or
                // right-click menu.
                model.IsPagingEnabled = false;
                model.IsSortingEnabled = false;
                model.CanRightClick = false;

                return PartialView(
                    "~/Areas/VGEventLog/Views/Shared/_VGEventLogGridView.cshtml",
                    model
                );
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged with its stack trace, so failures pass on to
                // the caller as if there were no catch.
                throw;
            }
        }

        #endregion
    }
}
