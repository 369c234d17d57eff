/*
 * Serves the console's permission screens over HTTP. It finds the PowerBuilder components mapped
 * to a set of tables for one CRUD action, reads and saves PowerServer security data for a
 * permission, lists a permission's actions and attributes, pages and filters an application's
 * permissions, and shows how a permission reaches a user, group, role or permission set. Every
 * public action reads its ids from the raw query string, parses them, and hands the work to
 * VGWebConsoleManager.Runtime; every one catches any exception, traces it and returns 400 with the
 * message. Permission listing runs GetData → GetDataSource → FetchData → GetPermissions, with the
 * filter helpers turning the DevExtreme filter into a search criterion.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;

using Microsoft.AspNetCore.Mvc;

using Newtonsoft.Json.Linq;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.Group;
using Talmerex.VisualGuard.WebConsole.Models.Permission;
using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
using Talmerex.VisualGuard.WebConsole.Resources;

using System.Security.Claims;
using System.Xml.XPath;
using System.Xml.Xsl;

using static System.Runtime.InteropServices.JavaScript.JSType;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Endpoints
{
	/// <summary>
	/// With the [action] token, each public method is reached at api/PermissionEndPoint/MethodName,
	/// for example api/PermissionEndPoint/GetData.
	/// </summary>
	[Area("VGApplication")]
	[Route("api/[controller]/[action]")]
	[ApiController]
	public class PermissionEndPoint : ControllerBase
	{

        #region PowerServerData Endpoint
        #region PowerServer requests

        /// <summary>
        /// Returns the distinct ComponentName values of CRUD items that allow the requested action
        /// on any of the listed tables. Example: tables "orders,Customers" and action "canread"
        /// become ORDERS and CUSTOMERS and CANREAD, and every CRUD item with CanRead under a
        /// mapping named orders or customers (any case) adds its component name.
        /// </summary>
        [HttpGet]
        public IActionResult GetDataWindowsByTable(string tables, string action, bool isChecked)
        {
            IActionResult response;
            var modelNameReceived = new List<string>();
            try
            {
                var tableNames = new List<string>();
                modelNameReceived = [];

                // An empty or blank tables value returns an empty list with 200 before appId is
                // checked, so a missing appId goes unreported in that case.
                if (string.IsNullOrWhiteSpace(tables))
                {
                    return Ok(modelNameReceived);
                }

                // RemoveEmptyEntries drops the blank entry from "a,,b" but keeps surrounding
                // spaces, so " b" is kept as " B" and matches no mapping named "b".
                tableNames = [.. tables.Split(",", StringSplitOptions.RemoveEmptyEntries)];
                tableNames = tableNames.ConvertAll(d => d.ToUpper());

                // appId comes from the query string and is not a bound parameter, so it must be
                // sent as ?appId=<guid> next to the bound ones.
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                if (!queryDictionary.TryGetValue("appId", out var appValue))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                var parsed = Guid.TryParse(appValue.ToString(), out var applicationIdGuid);
                if (!parsed)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }
                ApplicationModel model = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationIdGuid);
                var allMappings = VGWebConsoleManager.Runtime.Powerbuilder.GetDBItemsToComponentsMapping(model.VGApplication);
                // A missing action leaves it null, and ToUpper then throws, which ends in the 400
                // below.
                action = action.ToUpper();
                // Names are uppercased on both sides, so matching ignores case. The query is lazy
                // and is enumerated again by whichever loop the switch runs.
                var powerBuilderDbMappings = allMappings.ComponentMappings.Where(x => tableNames.Contains(x.Name.ToUpper()));
                var componentMappings = new List<VGPBPSDBItemToPBCRUD>();
                if (powerBuilderDbMappings == null)
                {
                    throw new InvalidOperationException("No mapping found for tables");
                }

                // Each case keeps only the CRUD items whose flag matches the action; an unknown
                // action throws and yields 400 "Invalid action".
                switch (action)
                {
                    case "CANCREATE":
                        foreach (var item in powerBuilderDbMappings)
                        {
                            componentMappings.AddRange(item.CRUDItems.Where(x => x.CanCreate).ToList());
                        }
                        break;
                    case "CANREAD":
                        foreach (var item in powerBuilderDbMappings)
                        {
                            componentMappings.AddRange(item.CRUDItems.Where(x => x.CanRead).ToList());
                        }
                        break;
                    case "CANUPDATE":
                        foreach (var item in powerBuilderDbMappings)
                        {
                            componentMappings.AddRange(item.CRUDItems.Where(x => x.CanUpdate).ToList());
                        }
                        break;
                    case "CANDELETE":
                        foreach (var item in powerBuilderDbMappings)
                        {
                            componentMappings.AddRange(item.CRUDItems.Where(x => x.CanDelete).ToList());
                        }
                        break;
                    case "CANEXECUTE":
                        foreach (var item in powerBuilderDbMappings)
                        {
                            componentMappings.AddRange(item.CRUDItems.Where(x => x.CanExecute).ToList());
                        }
                        break;
                    default:
                        throw new InvalidOperationException("Invalid action");
                }

                if (componentMappings.Count() > 0)
                {
                    foreach (var item in componentMappings)
                    {
                        modelNameReceived.Add(item.ComponentName);
                    }
                }
                // The same component can be mapped under several tables or items, so duplicates
                // are removed before the list is returned.
                modelNameReceived = [.. modelNameReceived.Distinct()];

                response = new OkObjectResult(modelNameReceived);
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                // Any failure, from a missing or bad appId to an unknown action, reaches the
                // client only as the exception message with status 400.
                response = BadRequest(exception.Message);
            }
            return response;
        }

        /// <summary>
        /// Saves a batch of PowerServer security changes for one permission in one application and
        /// echoes the same list back on success. A null or empty body is refused with 400.
        /// </summary>
        [HttpPost]
        public object UpdatePowerServerSecurityData([FromBody] List<PowerServerSecurityDataChange> changes)
        {
            try
            {
                if (changes == null || changes.Count == 0)
                {
                    throw new InvalidOperationException($"{nameof(UpdatePowerServerSecurityData)} > No changes detected to update power server security data.");
                }
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryDictionary.TryGetValue("appId", out var appValue))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                if (!queryDictionary.TryGetValue("permissionId", out var perValue))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                // Both keys were found by TryGetValue above, so the indexers here cannot throw
                // KeyNotFoundException. A value that is not a GUID stops the call with 400.
                if (!Guid.TryParse(queryDictionary["appId"].ToString(), out var appIdGuid))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }

                if (!Guid.TryParse(queryDictionary["permissionId"].ToString(), out var permIdGuid))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }

                // The runtime takes the permission id before the application id; swapping them
                // compiles, because both are Guids.
                VGWebConsoleManager.Runtime.Permission.SetPowerServerSecurityData(changes, permIdGuid, appIdGuid);

                return Ok(changes);
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        /// <summary>
        /// Without a verb attribute this action answers any HTTP method on its route. It returns
        /// the whole list the runtime gives for the permission, and totalCount is that list's
        /// count, so the grid gets every row at once.
        /// </summary>
        public IActionResult GetPowerServerSecurityData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryDictionary.TryGetValue("appId", out var appValue))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                if (!queryDictionary.TryGetValue("permissionId", out var perValue))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                if (!Guid.TryParse(queryDictionary["appId"].ToString(), out var appIdGuid))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }

                if (!Guid.TryParse(queryDictionary["permissionId"].ToString(), out var permIdGuid))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }
                // Permission id comes first and application id second, as in the save path above.
                var data = VGWebConsoleManager.Runtime.Permission.GetPowerServerSecurityData(permIdGuid, appIdGuid);
                return Ok(new LoadResult() { data = data, totalCount = data.Count });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        #endregion
        #endregion
        #region Permission Endpoint

        #region Permission Sub Tables
        //Actions
        //Attributes

        public IActionResult GetPermissionActionData(DataSourceLoadOptions loadOptions)
        {
            // Needs only permissionId; the runtime returns the permission's actions and reports
            // the total through its out parameter, which is sent as totalCount.
            try
            {
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryDictionary.TryGetValue("permissionId", out var value))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                var parsed = Guid.TryParse(queryDictionary["permissionId"].ToString(), out var permissionIdGuid);
                if (!parsed)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }
                var totalRecords = 0;
                // totalRecords is taken from the runtime, not from the list's Count.
                List<PermissionActionModel> permissionActionsModels = VGWebConsoleManager.Runtime.Permission.GetPermissionActions(permissionIdGuid, out totalRecords);

                return Ok(new LoadResult() { data = permissionActionsModels, totalCount = totalRecords });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        public IActionResult GetPermissionAttributeData(DataSourceLoadOptions loadOptions)
        {
            // Same flow as the action list above, but for the permission's attributes.
            try
            {
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryDictionary.TryGetValue("permissionId", out var value))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundPermId);
                }

                var parsed = Guid.TryParse(queryDictionary["permissionId"].ToString(), out var permissionIdGuid);
                if (!parsed)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParsePermId);
                }
                var totalRecords = 0;
                List<PermissionAttributeModel> permissionAttributeModels = VGWebConsoleManager.Runtime.Permission.GetPermissionAttributes(permissionIdGuid, out totalRecords);

                return Ok(new LoadResult() { data = permissionAttributeModels, totalCount = totalRecords });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }
        #endregion

        /// <summary>
        /// Lists an application's permissions for a DevExtreme grid, with one optional search taken
        /// from the grid filter and paging applied by GetDataSource.
        /// </summary>
        public IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                //Getting search Criteria
                string filter = null;
                string filterValue = null;
                if (loadOptions.Filter != null)
                {
                    // A filter with one element has that element wrapped in a JArray, and its
                    // first and last tokens are read as field and value. If the array cannot be
                    // built, the error is only traced and no filter is used; if the tokens are not
                    // JValue, the cast throws and the request ends in 400.
                    if (loadOptions.Filter.Count == 1)
                    {
                        var filterArray = new JArray();
                        try
                        {
                            filterArray = new JArray(loadOptions.Filter[0]);
                        }
                        catch (Exception exception)
                        {
                            VGTrace.TraceException(exception);
                        }
                        if (0 < filterArray.Count)
                        {
                            filter = ((JValue)filterArray.First).Value.ToString();
                            filterValue = ((JValue)filterArray.Last).Value.ToString();
                        }
                    }
                    else
                    {
                        // Longer filters are read as [field, operator, value], so
                        // ["PermissionName","contains","read"] gives field PermissionName and
                        // value read. The operator is ignored, and a filter with fewer than three
                        // elements throws and yields 400.
                        filter = loadOptions.Filter[0].ToString();
                        filterValue = loadOptions.Filter[2].ToString();
                    }
                }
                //Getting the application id
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                // This action expects the key applicationId, while the PowerServer actions above
                // expect appId.
                if (!queryDictionary.ContainsKey("applicationId"))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFindParamToLoadPerms);
                }
                var parsed = Guid.TryParse(queryDictionary["applicationId"].ToString(), out var applicationIdGuid);
                if (!parsed)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParseAppId);
                }

                var totalRecords = 0;
                var data = GetDataSource(loadOptions, filter, filterValue, applicationIdGuid, out totalRecords);
                return Ok(new LoadResult() { data = data, totalCount = totalRecords });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        #region filterLogic

        /// <summary>
        /// Fetches the full filtered and sorted list in one call (page 0, size int.MaxValue), then
        /// cuts out the page in memory. Example: Skip 40 and Take 20 return items 40 to 59, while
        /// totalRecords keeps the runtime's total before slicing. With Take 0 the whole list is
        /// returned; with Skip above 0 and Take 0, the division for pageIndex throws and GetData
        /// answers 400.
        /// </summary>
        private List<PermissionModel> GetDataSource(DataSourceLoadOptions loadOptions, string searchFor, string searchValue, Guid applicationId, out int totalRecords)
        {
            var result = new List<PermissionModel>();
            var pageIndex = 0;
            if (0 < loadOptions.Skip)
            {
                pageIndex = loadOptions.Skip / loadOptions.Take;
            }
            var pageSize = loadOptions.Take;
            //This create a in memory pagination because the data is received by http get without paging, excessing the size of the url, so we need to get the hole data
            pageSize = int.MaxValue;
            result = FetchData(loadOptions, searchFor, searchValue, applicationId, 0, pageSize, out totalRecords);
            if (0 < loadOptions.Take)
            {
                // Skip and Take work on the list already sorted by FetchData, so pages follow the
                // sort order the grid asked for.
                result = result.Skip(loadOptions.Skip).Take(loadOptions.Take).ToList();
            }

            return result;
        }

        /// <summary>
        /// Only the first sort entry is used. With no sort it defaults to Name descending; Desc
        /// false switches to ascending. The selector must match a PermissionSortOrder name exactly,
        /// because Enum.TryParse without ignoreCase is case-sensitive, and an unknown or null
        /// selector falls back to Name. A non-null but empty Sort list throws on Sort[0].
        /// </summary>
        protected List<PermissionModel> FetchData(DataSourceLoadOptions loadOptions, string searchFor, string searchValue, Guid applicationId, int pageIndex, int pageSize, out int totalRecords)
        {
            var sortResult = PermissionSortOrder.Name;
            var sortorder = VGSortOrderType.Descending;
            if (loadOptions.Sort != null)
            {
                sortorder = VGSortOrderType.Descending;
                var sortBy = loadOptions.Sort[0].Selector;
                if (!loadOptions.Sort[0].Desc)
                {
                    sortorder = VGSortOrderType.Ascending;
                }
                if (!Enum.TryParse(sortBy, out sortResult))
                {
                    sortResult = PermissionSortOrder.Name;
                }
            }

            // pageIndex and pageSize pass straight through, so from GetDataSource the runtime
            // always gets page 0 with size int.MaxValue.
            return GetPermissions(applicationId, searchFor, searchValue, pageIndex, pageSize, sortResult, sortorder, out totalRecords);
        }

        /// <summary>
        /// Turns the search field into a criterion and queries the runtime. AllPermissions uses
        /// Guid.Empty as the folder; FolderId needs searchValue to be a GUID, and otherwise new
        /// Guid throws and GetData answers 400. PermissionName with an empty value, and any
        /// criterion not handled in the switch, return an empty list with totalRecords 0.
        /// </summary>
        private List<PermissionModel> GetPermissions(Guid appId, string searchFor, string searchValue, int pageIndex,
                                                                                int pageSize, PermissionSortOrder permissionSetSortBy,
                                                                                VGSortOrderType permissionSetSortOrder, out int totalRecords
                                                                            )
        {
            totalRecords = 0;
            var setResults = new List<PermissionModel>();
            var searchCriteria = GetPermissionSearchCriteria(searchFor);
            searchValue = GetGroupSearchValue(searchValue);
            var folderId = Guid.Empty;

            switch (searchCriteria)
            {
                case PermissionSearchListEnum.AllPermissions:
                case PermissionSearchListEnum.FolderId:
                    if (searchCriteria == PermissionSearchListEnum.FolderId)
                    {
                        folderId = new Guid(searchValue);
                    }
                    setResults = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(appId, folderId, pageIndex, pageSize, permissionSetSortOrder, permissionSetSortBy, out totalRecords);
                    break;

                case PermissionSearchListEnum.PermissionName:
                    if (!string.IsNullOrEmpty(searchValue))
                    {
                        // The name search passes null for the folder argument, so it is not
                        // limited to the folder chosen in the FolderId case.
                        setResults = VGWebConsoleManager.Runtime.Permission.GetAllPermissionsByName(appId, null, searchValue, pageIndex, pageSize, permissionSetSortOrder, permissionSetSortBy, out totalRecords);
                    }
                    break;
            }

            return setResults;
        }
        #endregion End filterLogic

        #region Filter Methods
        /// <summary>
        /// Null or empty input, or any text that does not parse, gives AllPermissions. Parsing is
        /// case-sensitive, so "FolderId" matches but "folderid" does not. A numeric string such as
        /// "7" parses to that number even if no member has it, and GetPermissions then matches no
        /// case.
        /// </summary>
        private PermissionSearchListEnum GetPermissionSearchCriteria(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return PermissionSearchListEnum.AllPermissions;
            }

            var searchType = PermissionSearchListEnum.AllPermissions;
            if (!Enum.TryParse(filter, out searchType))
            {
                searchType = PermissionSearchListEnum.AllPermissions;
            }

            return searchType;
        }

        /// <summary>
        /// Turns null into an empty string so GetPermissions can test with IsNullOrEmpty and new
        /// Guid never receives null.
        /// </summary>
        private string GetGroupSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }
            return filter;
        }
        #endregion

        /// <summary>
        /// Shows how a permission reaches a target. targetType picks the kind of target (User,
        /// Group, Role or PermissionSet) and targetId loads it; the target's permission entry with
        /// the given permissionId is found, and the auditing runtime lists the hierarchical items
        /// that lead to it.
        /// </summary>
        [HttpGet]
        public IActionResult GetPermissionComingFromData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryDictionary = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                // Get the target id
                if (!queryDictionary.TryGetValue("targetId", out var targetId))
                {
                    throw new VGInvalidOperationException("Could not find targetId.");
                }

                var targetIdValue = targetId.ToString();
                // Get the target type
                if (!queryDictionary.TryGetValue("targetType", out var targetType))
                {
                    throw new VGInvalidOperationException("Could not find targetType.");
                }

                var auditTypeAsString = targetType.ToString();

                // Parsing is case-sensitive, so targetType must match the enum member name
                // exactly, or be a number, which then has to hit one of the cases below.
                if (!Enum.TryParse<VGAuditInformationType>(auditTypeAsString, out VGAuditInformationType auditType))
                {
                    throw new VGInvalidOperationException("Could not parse VGAuditInformationType.");
                }

                // Get the permission id
                if (!queryDictionary.TryGetValue("permissionId", out var perValue))
                {
                    throw new VGInvalidOperationException("Could not find permissionId.");
                }

                if (!Guid.TryParse(perValue.ToString(), out var permissionIdGuid))
                {
                    throw new VGInvalidOperationException("Could not parse permissionId.");
                }

                VGIPermissionAuditSupported element = null;
                switch (auditType)
                {
                    // User ids are kept as strings and only checked for being non-empty; the other
                    // three target kinds must parse as GUIDs.
                    case VGAuditInformationType.User:
                        if (string.IsNullOrEmpty(targetIdValue))
                        {
                            throw new VGInvalidOperationException("Could not parse userId.");
                        }
                        element = VGWebConsoleManager.Runtime.Membership.GetUserById(targetIdValue).VGUser;
                        break;

                    case VGAuditInformationType.Group:
                        if (!Guid.TryParse(targetIdValue, out var groupIdGuid))
                        {
                            throw new VGInvalidOperationException("Could not parse groupId.");
                        }

                        element = VGWebConsoleManager.Runtime.Group.GetGroupById(groupIdGuid).VGGroup;
                        break;

                    case VGAuditInformationType.Role:
                        if (!Guid.TryParse(targetIdValue, out var roleIdGuid))
                        {
                            throw new VGInvalidOperationException("Could not parse roleId.");
                        }

                        element = VGWebConsoleManager.Runtime.Role.GetRoleById(roleIdGuid).VGRole;
                        break;

                    case VGAuditInformationType.PermissionSet:
                        if (!Guid.TryParse(targetIdValue, out var permissionSetIdGuid))
                        {
                            throw new VGInvalidOperationException("Could not parse permissionSetId.");
                        }

                        element = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetIdGuid).VGPermissionSet;
                        break;

                    default:
                        throw new VGInvalidOperationException("Not supported VGAudit Type.");
                }

                // FirstOrDefault gives null when the target's permissions do not include
                // permissionId, and that null is passed on to GetHierarchicalItems unchanged.
                var permissionAudit = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(element).Where(x => x.Permission.Id.Equals(permissionIdGuid)).FirstOrDefault();
                var permissionsComing = VGWebConsoleManager.Runtime.Auditing.GetHierarchicalItems(permissionAudit, element);

                // totalCount is the number of hierarchical items returned, and no paging is
                // applied to them.
                return Ok(new LoadResult() { data = permissionsComing, totalCount = permissionsComing.Count });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }
        #endregion
    }
}
