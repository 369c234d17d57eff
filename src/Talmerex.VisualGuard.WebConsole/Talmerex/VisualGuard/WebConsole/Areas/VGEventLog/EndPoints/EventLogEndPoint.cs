/*
 * Supplies event log rows to a grid. It builds a VGEventLogArgs from three sources: the
 * "Key=Value" strings in the first entry of the grid filter, the first sort entry, and optional
 * query parameters. It then asks the runtime event service for one page of events and the total
 * count. GetData makes sure Filter is non-null before the base class loads data. Query parameters
 * are applied after the filter values, so when both name an application, the query one is set
 * last.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGEventLog.EndPoints
{
    [Route("api/[controller]/[action]")]
    [ApiController]
    [VGAuthorize(PermissionIds = "1d14f119-b520-43ee-ae0f-6368f2e823c0")]
    [Area("VGEventLog")]
    public class EventLogEndPoint : VGWebApiGridControllerBase<EventLogModel>
    {
        public override IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // FetchData reads Filter.Count without a null check. An empty list skips all
                // filter parsing and leaves only paging, sorting and query parameters.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                return base.GetData(loadOptions);
            }
            catch (Exception ex)
            {
                // Any exception thrown while loading becomes an error result instead of
                // propagating.
                return this.ErrorOccured(ex);
            }
        }

        protected override List<EventLogModel> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {
            VGEventLogArgs args = new VGEventLogArgs();

            EventFilterType fitlerType = EventFilterType.DisplayAll;
            string searchValue = null;

            if (loadOptions.Filter.Count > 0)
            {
                JArray jArray = new JArray();
                string filterString = null;

                try
                {
                    // Only Filter[0] is read. If wrapping it fails, the error is traced and jArray
                    // stays empty, so no filter values are applied.
                    jArray = new JArray(loadOptions.Filter[0]);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    //do nothing.
                }

                if (0 < jArray.Count)
                {
                    foreach (JToken item in jArray)
                    {
                        if (item != null)
                        {
                            // Each item must be a JValue whose text contains '='. Without one,
                            // IndexOf returns -1 and the Substring call throws.
                            string itemStr = ((Newtonsoft.Json.Linq.JValue)item).Value.ToString();
                            // The key is matched in lower case and the value is everything after
                            // the first '='. For example, "EndDate=12/30/9999" gives "enddate" and
                            // "12/30/9999".
                            string searchParam = itemStr.Substring(0, itemStr.IndexOf("="));
                            string searchParamValue = itemStr.Substring(itemStr.IndexOf("=") + 1);
                            if (searchParam.ToLower() == "startdate")
                            {
                                // The format needs a two-digit day: "01/02/0001" parses, while
                                // "1/2/2024" throws a FormatException.
                                DateTime startDate = DateTime.ParseExact(searchParamValue, "M/dd/yyyy", CultureInfo.InvariantCulture);
                                args.SetStartDate(startDate);
                            }
                            else if (searchParam.ToLower() == "enddate")
                            {
                                //6/26/2023
                                DateTime endDate = DateTime.ParseExact(searchParamValue, "M/dd/yyyy", CultureInfo.InvariantCulture);
                                // Moves the end to 23:59 of the chosen day, so 12/30/9999 becomes
                                // 12/30/9999 23:59 and events later that day are still included.
                                endDate = endDate.AddDays(1).AddMinutes(-1);
                                args.SetEndDate(endDate);
                            }
                            else if (searchParam.ToLower() == "applicationid")
                            {
                                // An empty value sets nothing, while malformed text makes
                                // Guid.Parse throw. The Guid.Empty "all" entry parses and is
                                // passed on as is.
                                if (!string.IsNullOrEmpty(searchParamValue))
                                {
                                    Guid appId = Guid.Parse(searchParamValue);
                                    args.SetApplicationId(appId);
                                }
                            }
                            else
                            {
                                // Any other key is taken as the filter-type entry, and if several
                                // are present the last one wins.
                                filterString = itemStr;
                            }
                        }
                    }
                }

                fitlerType = GetEventSearchCriteria(filterString);
                searchValue = GetEventSearchValue(filterString);

                switch (fitlerType)
                {
                    case EventFilterType.ByEventCategory:
                        {
                            VGLogCategory cat = VGLogCategory.Application;
                            // An unknown category still filters, using Application rather than no
                            // category.
                            if (Enum.TryParse<VGLogCategory>(searchValue, out cat) == false)
                            {
                                cat = VGLogCategory.Application;
                            }

                            args.SetCategory(cat);
                        }
                        break;

                    case EventFilterType.ByEventId:
                        {
                            if (string.IsNullOrEmpty(searchValue) == false)
                            {
                                if (int.TryParse(searchValue, out int eventId) == false)
                                {
                                    // A non-numeric event id leaves the switch without setting any
                                    // event id filter.
                                    break;
                                }

                                args.SetEventId(eventId);
                            }
                        }
                        break;

                    case EventFilterType.ByUserName:
                        {
                            string userName = searchValue;
                            if (!String.IsNullOrEmpty(userName))
                            {
                                args.SetUserName(userName);
                            }
                        }
                        break;

                    case EventFilterType.BySeverity:
                        {
                            if (string.IsNullOrEmpty(searchValue) == false)
                            {
                                int severity;

                                if (int.TryParse(searchValue, out severity) == false)
                                {
                                    // Unlike the event id case, a non-numeric severity throws
                                    // instead of being ignored.
                                    throw new VGInvalidOperationException("Invalid Severity.");
                                }

                                args.SetSeverity(severity);
                            }
                        }
                        break;
                }
            }

            args.SetPageIndex(pageIndex);
            args.SetPageSize(pageSize);

            // The defaults are time stamp, descending. Only the first sort entry counts: an
            // unknown selector falls back to TimeStamp but keeps the requested direction.
            VGEventLogSortByColumnType sortByColumnType = VGEventLogSortByColumnType.TimeStamp;
            VGSortOrderType sortOrderType = VGSortOrderType.Descending;

            if ((loadOptions.Sort != null) && (0 < loadOptions.Sort.Count()))
            {
                if (Enum.TryParse<VGEventLogSortByColumnType>(loadOptions.Sort[0].Selector, out sortByColumnType) == false)
                {
                    sortByColumnType = VGEventLogSortByColumnType.TimeStamp;
                }

                if (loadOptions.Sort[0].Desc == false)
                {
                    sortOrderType = VGSortOrderType.Ascending;
                }
            }

            args.SetSortBy(sortByColumnType);
            args.SetSortOrder(sortOrderType);

            if ((queryParams != null) && (0 < queryParams.Count))
            {
                if (queryParams.ContainsKey("appId"))
                {
                    Guid appId;
                    // A malformed appId here is silently ignored, unlike the Guid.Parse on the
                    // filter value.
                    if (Guid.TryParse(queryParams["appId"].ToString(), out appId) == true)
                    {
                        args.SetApplicationId(appId);
                    }
                }
                if (queryParams.ContainsKey("userId"))
                {
                    string userId = queryParams["userId"].ToString();

                    if (!string.IsNullOrEmpty(userId))
                    {
                        args.SetUserId(userId);
                    }
                }

                if (queryParams.ContainsKey("categoryId"))
                {
                    VGLogCategory category = VGLogCategory.Application;
                    // Enum.TryParse also accepts a numeric string here, such as "0".
                    if (Enum.TryParse(queryParams["categoryId"].ToString(), out category) == true)
                    {
                        args.SetCategory(category);
                    }
                }
            }

            return GetEventLogs(args, out totalRecords);
        }

        private List<EventLogModel> GetEventLogs(VGEventLogArgs args, out int totalRecords)
        {
            // Overwritten by the out argument of GetAllEvents below.
            totalRecords = 0;

            List<EventLogModel> events = VGWebConsoleManager.Runtime.Event.GetAllEvents(args, out totalRecords);

            return events;
        }

        private EventFilterType GetEventSearchCriteria(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return EventFilterType.DisplayAll;
            }

            // "ByEventId=1001" gives "ByEventId". Enum.Parse is case-sensitive and throws on an
            // unknown name, and text without '=' throws in Substring.
            string filterType = filter.Substring(0, filter.IndexOf("="));

            EventFilterType type = (EventFilterType)Enum.Parse(typeof(EventFilterType), filterType);

            return type;
        }

        private string GetEventSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }

            // Only the first '=' splits, so "ByUserName=a=b" yields "a=b".
            string filterContent = filter.Substring(filter.IndexOf("=") + 1);

            return filterContent;
        }
    }
}
