/*
 * Serves the event log grid's data requests. GetData makes sure a filter list exists and turns any
 * exception into an error response, while FetchData turns the grid's load options into a
 * VGEventLogArgs and runs the query through GetEventLogs. The first filter entry is read as a JSON
 * array of "Name=value" strings. StartDate, EndDate and ApplicationId set the date and application
 * bounds, and one remaining entry picks a single criterion by EventFilterType name. Paging and
 * sorting come from the load options, and the appId, userId and categoryId query-string parameters
 * are applied last.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGEventLog.Controllers.API
{
    /// <summary>
    /// Controler for API based operations for Event Log
    /// </summary>
    [VGAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    public class EventLogController : VGWebApiGridControllerBase<EventLogModel>
    {
        #region | Overrides |

        /// <summary>
        /// Gets a list of records with paging based on the request.
        /// </summary>
        /// <param name="loadOptions">The data load options.</param>
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // FetchData reads Filter.Count without a null check, so a request with no filter
                // gets an empty list instead of a NullReferenceException.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }
                return base.GetData(loadOptions);
            }
            catch (Exception e)
            {
                // Parse failures from FetchData end up here and come back as an error response
                // rather than an unhandled exception. Examples are an unknown filter type name, an
                // entry without '=' or a non-numeric Severity.
                return base.ErrorOccured(e);
            }
        }

        /// <summary>
        /// Fetches list of Event logs.
        /// </summary>
        /// <param name="loadOptions">The data load options.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>List of <see cref="EventLogModel"/>.</returns>
        protected override List<EventLogModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            #region | Setting Custom Selection and Sorting Criterias |

            // Custom parameters for selection
            var eventLogSelectionParams = new VGEventLogArgs();

            // Get Event Filter Type
            var filterType = EventFilterType.None;

            var filterValue = (string)null;

            // Only process Event Filter if it is valid
            if (loadOptions.Filter.Count > 0)
            {
                // Only the first filter entry is used, and its text must be a JSON array:
                // JArray.Parse throws on anything else.
                string filter = loadOptions.Filter[0].ToString();

                var jarr = JArray.Parse(filter);
                // The variable that held the raw JSON is reused for the criterion entry. It is
                // cleared here so that, if the array holds only dates and ApplicationId, it stays
                // null and the criterion becomes EventFilterType.None.
                filter = null;
                if (jarr.Count > 0)
                {
                    foreach (var token in jarr)
                    {
                        if (token != null)
                        {
                            // Each entry is split at its first '=': "EventId=12" gives the key
                            // "EventId" and the value "12". An entry with no '=' makes IndexOf
                            // return -1, so Substring throws. A non-scalar token fails the JValue
                            // cast.
                            var filterString = ((JValue)token).Value.ToString();
                            var tempFilterType = filterString.Substring(0, filterString.IndexOf("="));
                            var tempFilterValue = filterString.Substring(filterString.IndexOf("=") + 1);
                            // The key comparison here ignores case, unlike the Enum.Parse in
                            // GetEventSearchCriteria, which needs the exact enum name.
                            if (tempFilterType.ToLower() == "startdate")
                            {

                                // Add the Start Date
                                var dt = DateTime.ParseExact(tempFilterValue, "M/dd/yyyy", CultureInfo.InvariantCulture);
                                // ParseExact with "M/dd/yyyy" takes a one- or two-digit month but
                                // needs a two-digit day and a four-digit year, so "01/02/0001"
                                // parses and "1/2/0001" throws.
                                eventLogSelectionParams.SetStartDate(dt);
                            }
                            else if (tempFilterType.ToLower() == "enddate")
                            {
                                // Add the End Date
                                var dt = DateTime.ParseExact(tempFilterValue, "M/dd/yyyy", CultureInfo.InvariantCulture).AddDays(1).AddMinutes(-1);
                                // The chosen day's midnight is moved forward a day and back one
                                // minute, so the bound is 23:59 of that same day and events on it
                                // are included up to its last minute.
                                eventLogSelectionParams.SetEndDate(dt);
                            }
                            else if (tempFilterType.ToLower() == "applicationid")
                            {
                                // An empty value sets no application bound.
                                if (!String.IsNullOrEmpty(tempFilterValue))
                                {
                                    // set filter application
                                    var guid = Guid.Parse(tempFilterValue);
                                    eventLogSelectionParams.SetApplicationId(guid);
                                }
                            }
                            else
                            {
                                // Any other key becomes the single search criterion, and if
                                // several such entries arrive, the last one wins.
                                filter = filterString;
                            }

                        }
                    }
                }

                // The remaining entry is split the same way: "Severity=4" gives
                // EventFilterType.Severity and "4".
                filterType = GetEventSearchCriteria(filter);
                filterValue = GetEventSearchValue(filter);

                // None, or any type without a case here, adds no criterion.
                switch (filterType)
                {
                    #region | Category |

                    case EventFilterType.Category:
                        var category = VGLogCategory.Security;

                        // Enum.TryParse also accepts numeric strings, so "2" maps to the category
                        // with value 2. A value that fails to parse falls back to Security instead
                        // of leaving the category unset.
                        if (Enum.TryParse<VGLogCategory>(filterValue, out category))
                        {
                            eventLogSelectionParams.SetCategory(category);
                        }
                        else
                        {
                            eventLogSelectionParams.SetCategory(VGLogCategory.Security);
                        }
                        break;

                    #endregion

                    #region | EventId |

                    case EventFilterType.EventId:
                        int eventId;
                        // A non-integer event id is dropped silently, and the query runs without
                        // that criterion.
                        if (int.TryParse(filterValue, out eventId))
                        {
                            // Add the EventId
                            eventLogSelectionParams.SetEventId(eventId);
                        }
                        break;

                    #endregion

                    #region | UserId |

                    // Try to parse User Name criteria
                    case EventFilterType.UserId:
                        // The UserId filter value goes to SetUserName, while the userId query
                        // parameter below goes to SetUserId.
                        var userId = filterValue;

                        if (!String.IsNullOrEmpty(userId))
                        {
                            // Add the UserId
                            eventLogSelectionParams.SetUserName(userId);
                        }
                        break;

                    #endregion

                    #region | Severity |

                    // Try to parse Severity criteria
                    case EventFilterType.Severity:
                        string severityValue = filterValue;
                        // An empty severity adds no bound. A non-numeric one throws, and GetData
                        // turns that into an error response.
                        if (!String.IsNullOrEmpty(severityValue))
                        {
                            int severity;
                            if (!int.TryParse(severityValue, out severity))
                            {
                                throw new VGInvalidOperationException("Invalid Severity.");
                            }

                            // Add the Severity Prameter
                            eventLogSelectionParams.SetSeverity(severity);
                        }
                        break;

                    #endregion

                }
            }

            // Setting the selection params
            eventLogSelectionParams.SetPageIndex(pageIndex);
            eventLogSelectionParams.SetPageSize(pageSize);

            // Sorting
            var sortBy = VGEventLogSortByColumnType.Date;
            var sortOrder = VGSortOrderType.Descending;

            // Only the first sort descriptor is read. Without one, the list stays sorted by Date,
            // newest first.
            if (loadOptions.Sort != null && loadOptions.Sort.Count() > 0)
            {
                // On failure TryParse sets sortBy to the enum's default value, so Date is set
                // again explicitly.
                if (!Enum.TryParse<VGEventLogSortByColumnType>(loadOptions.Sort[0].Selector, out sortBy))
                {
                    sortBy = VGEventLogSortByColumnType.Date;
                }

                if (!loadOptions.Sort[0].Desc)
                {
                    sortOrder = VGSortOrderType.Ascending;
                }
            }

            eventLogSelectionParams.SetSortBy(sortBy);
            eventLogSelectionParams.SetSortOrder(sortOrder);

            #endregion

            // ToDictionary throws if the query string repeats a key, such as two appId parameters.
            var queryParams = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);
            #region | For Recent Events |
            // Applications Id
            if (queryParams.ContainsKey("appId"))
            {
                // These query parameters are read after the filter entries, so their setter calls
                // come after any the filter made for the same field.
                var appId = queryParams["appId"].ToString();
                Guid guidId;
                // An appId that is not a GUID is ignored, unlike the filter's ApplicationId, whose
                // Guid.Parse throws.
                if (Guid.TryParse(appId, out guidId))
                {
                    eventLogSelectionParams.SetApplicationId(guidId);
                }
            }
            //UserId
            if (queryParams.ContainsKey("userId"))
            {
                var userId = queryParams["userId"].ToString();

                if (!String.IsNullOrEmpty(userId))
                {
                    eventLogSelectionParams.SetUserId(userId);
                }
            }
            // CategoryId
            if (queryParams.ContainsKey("categoryId"))
            {
                var categoryId = queryParams["categoryId"].ToString();

                var category = VGLogCategory.Security;

                // Unlike the Category filter above, an unparsable categoryId leaves the category
                // unset rather than falling back to Security.
                if (Enum.TryParse<VGLogCategory>(categoryId, out category))
                {
                    eventLogSelectionParams.SetCategory(category);
                }
            }
            #endregion
            return GetEventLogs(eventLogSelectionParams, out totalRecords);
        }

        #endregion

        #region | Private Methods |

        /// <summary>
        /// Gets the list of Event Logs based on the Event Log selection params.
        /// </summary>
        /// <param name="args">The args.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>List of <see cref="EventLogModel"/>.</returns>
        private List<EventLogModel> GetEventLogs(VGEventLogArgs args, out int totalRecords)
        {
            // An out parameter must be assigned before it is passed by ref, and the runtime call
            // then fills in the total row count.
            totalRecords = 0;

            return VGWebConsoleManager.Runtime.Event.GetAllEvents(args, ref totalRecords);
        }

        /// <summary>
        /// Gets search criteria.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>EventFilterType.</returns>
        private EventFilterType GetEventSearchCriteria(string filter)
        {
            // Null or empty means no criterion entry was sent.
            if (String.IsNullOrEmpty(filter))
            {
                return EventFilterType.None;
            }

            var filterTypeName = filter.Substring(0, filter.IndexOf("="));

            // Enum.Parse is case-sensitive here and throws ArgumentException for a name it does
            // not know, such as "eventid".
            return (EventFilterType)Enum.Parse(typeof(EventFilterType), filterTypeName);
        }

        /// <summary>
        /// Gets the earch value.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>System.String.</returns>
        private string GetEventSearchValue(string filter)
        {
            if (String.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }

            // Everything after the first '=' is kept, so "UserId=a=b" yields "a=b".
            return filter.Substring(filter.IndexOf("=") + 1);
        }

        #endregion
    }
}
