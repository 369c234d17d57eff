/*
 * Serves role data to DevExtreme grids as a Web API controller. GetData checks the shared-role
 * flag and application id in the query string, then puts both at the front of the load options'
 * filter list. FetchData reads that list by position, along with the first sort entry. GetRoles
 * then turns an optional "Criteria:value" search string into one role-service query on
 * VGWebConsoleManager.Runtime. The other actions read role, application or entity ids from the
 * query, fetch the matching groups, permission sets or permissions, and wrap the list in a
 * LoadResult whose totalCount is its length. Every action catches exceptions and returns
 * ErrorOccured(e) as its result.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Role;
using Talmerex.VisualGuard.WebConsole.Models.User;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static System.Net.Mime.MediaTypeNames;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.EndPoints
{
    /// <summary>
    /// Class RoleEndPoint.
    /// Implements the <see cref="VGWebApiGridControllerBase{RoleModel}" />
    /// </summary>
    /// <seealso cref="VGWebApiGridControllerBase{RoleModel}" />
    [Area("VGRole")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class RoleEndPoint : VGWebApiGridControllerBase<RoleModel>
    {
        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>System.Object.</returns>
        public override IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // ToDictionary uses the default ordinal comparer, so lookups such as
                // "isSharedRole" match only the exact key case the client sends.
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                /* **************************
                 * The following filter param must be provided to the call
                * [filter] = [isSharedRole, appId]
                * 
                * example: 
                *{
                *  "filter": [
                *    "true",
                *    "C5C77FDA-F6ED-4E97-8742-00A9AC1D6A0D",
                *    "QS1"
                *  ],
                * } 
                * the above indicate a call made to list shared role with the group name QS1 related to application id defined with
                * C5C77FDA-F6ED-4E97-8742-00A9AC1D6A0D
                * 
                * **************************************************************************************************
                */
                if (!queryParams.ContainsKey("isSharedRole"))
                    throw new VGInvalidOperationException("Could not find role type to load.");

                var isSharedRoleStr = queryParams["isSharedRole"].ToString();
                bool isSharedRole = false;
                // bool.TryParse accepts "true" or "false" in any letter case, with surrounding
                // whitespace; anything else ends the call with an error.
                bool isSharedRoleConvResult = bool.TryParse(isSharedRoleStr, out isSharedRole);
                if (!isSharedRoleConvResult) throw new VGInvalidOperationException("Invalid role grid params for isshared role.");

                // There is no presence check for applicationId, so a missing key makes the
                // dictionary indexer throw KeyNotFoundException, which the catch below turns into
                // the error result.
                var appIdStr = queryParams["applicationId"].ToString();
                Guid appId = Guid.Empty;
                // The parsed Guid only validates the input; the original string is what goes into
                // the filter.
                if (!Guid.TryParse(appIdStr, out appId)) throw new VGInvalidOperationException("Invalid role grid params for appId.");

                // Filter is null when the grid sends no filter, and the list must exist for the
                // two inserts below.
                if (loadOptions.Filter == null)
                    loadOptions.Filter = new List<string>();

                // Inserting at 0 and 1 shifts any client filter entries up, so ["RoleName:Admin"]
                // becomes ["true", "<appId>", "RoleName:Admin"], the layout FetchData reads by
                // index.
                loadOptions.Filter.Insert(0, isSharedRoleStr);
                loadOptions.Filter.Insert(1, appIdStr);

                return base.GetData(loadOptions);
            }
            catch (Exception e)
            {
                // Every exception, including the validation exceptions above, is returned as the
                // action's result instead of propagating.
                return ErrorOccured(e);
            }
        }
        /// <summary>
        /// Decodes the positional filter (0 = shared flag, 1 = application id, 2 = optional search
        /// text) and the sort options, then passes paging straight through to GetRoles.
        /// </summary>
        protected override List<RoleModel> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {
            VGRoleSortByColumnType sortBy = VGRoleSortByColumnType.Name;
            // Without sort options the order is Descending by Name; once sort options exist the
            // order starts as Ascending and only the Desc flag flips it.
            VGSortOrderType sortOrder = VGSortOrderType.Descending;
            string searchValue = null;
            bool isSharedRole = false;
            Guid appId = Guid.Empty;

            if (loadOptions.Filter != null)
            {
                isSharedRole = bool.Parse(loadOptions.Filter[0].ToString());
                // For shared roles appId stays Guid.Empty, and the string at index 1 is not
                // parsed.
                if (!isSharedRole) appId = Guid.Parse(loadOptions.Filter[1].ToString());
                if (loadOptions.Filter.Count > 2)
                    searchValue = loadOptions.Filter[2].ToString();
            }

            if (loadOptions.Sort != null)
            {
                sortOrder = VGSortOrderType.Ascending;
                // Only the first sort entry is used; any further sort columns are ignored.
                var sortColumn = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc) sortOrder = VGSortOrderType.Descending;
                // The selector must match an enum member name exactly, with the same case;
                // otherwise Name is used, but the chosen direction is kept.
                if (Enum.TryParse(sortColumn, out sortBy) == false)
                    sortBy = VGRoleSortByColumnType.Name;
            }
            return GetRoles(isSharedRole, appId, searchValue, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
            
        }

        /// <summary>
        /// totalRecords starts at 0 and the result list starts empty, so any path that makes no
        /// service call returns no rows and a count of 0.
        /// </summary>
        private List<RoleModel> GetRoles(bool isSharedRole, Guid appId, string filter, int pageIndex, int pageSize, Talmerex.VisualGuard.Security.Role.VGRoleSortByColumnType roleSortBy, Talmerex.VisualGuard.Security.Common.VGSortOrderType roleSortOrder, out int totalRecords)
        {
            totalRecords = 0;
            var result = new List<RoleModel>();

            // Braces are stripped and the text trimmed before splitting, e.g. "{RoleName:Admin} "
            // becomes "RoleName:Admin".
            if (!string.IsNullOrEmpty(filter))
                filter = Regex.Replace(filter, "[{}]", "").Trim();

            // The criteria comes from the text before the first colon and the search value from
            // the text after it.
            RoleSearchListEnum searchCriteria = GetRoleSearchCriteria(filter, isSharedRole);
            var roleSearchValue = GetGroupSearchValue(filter);
            switch (searchCriteria)
            {
                case RoleSearchListEnum.AllSharedRoles:
                    result = VGWebConsoleManager.Runtime.Role.GetAllSharedRoles(pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    break;

                case RoleSearchListEnum.RoleName:
                    // An empty value after the colon, as in "RoleName:", makes no call and returns
                    // the empty list.
                    if (!string.IsNullOrEmpty(roleSearchValue))
                    {
                        if (isSharedRole)
                            result = VGWebConsoleManager.Runtime.Role.GetSharedRoleByName(roleSearchValue, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                        else
                            result = VGWebConsoleManager.Runtime.Role.GetRoleByName(roleSearchValue, appId, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    }
                    break;

                case RoleSearchListEnum.Application:
                    // In the shared case the application id comes from the search value, and new
                    // Guid throws if it is not a GUID. In the non-shared case the query parameter
                    // appId is used and the search value is ignored; an empty filter for
                    // non-shared roles lands here.
                    if (isSharedRole)
                        result = VGWebConsoleManager.Runtime.Role.GetSharedRolesByApplication(new Guid(roleSearchValue), pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    else
                        result = VGWebConsoleManager.Runtime.Role.GetRolesByApplication(appId, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    break;

                case RoleSearchListEnum.ProfileAttribute:
                    // Expected value layout is "<attributeId>|<from>|<mode>" or
                    // "<attributeId>|<from>|Between|<to>"; the parts are read by index, so fewer
                    // parts than a branch reads throws IndexOutOfRangeException.
                    string[] value = roleSearchValue.Split("|".ToCharArray());
                    Guid attId;

                    attId = new Guid(value[0]);

                    VGRoleProfileAttribute att = VGWebConsoleManager.Runtime.RoleProfile.GetProfileAttributeById(attId);
                    // CommonShared.GetValue takes the attribute along with the text, so each bound
                    // is converted against that attribute.
                    object from = CommonShared.GetValue(att, value[1]);
                    VGSearchEqualBetween equalBetween = VGSearchEqualBetween.None;
                    // A mode name that does not parse falls back to None, which takes the
                    // single-value query below.
                    if (!Enum.TryParse(value[2], out equalBetween))
                        equalBetween = VGSearchEqualBetween.None;

                    if (equalBetween == VGSearchEqualBetween.Between)
                    {
                        object to = CommonShared.GetValue(att, value[3]);
                        // These profile-attribute overloads take the sort column before the sort
                        // order, the reverse of the other service calls in this switch.
                        result = VGWebConsoleManager.Runtime.Role.GetRolesByProfileAttributeValue(isSharedRole, appId, att, from, to, pageIndex, pageSize, roleSortBy, roleSortOrder, out totalRecords);
                    }
                    else
                        result = VGWebConsoleManager.Runtime.Role.GetRolesByProfileAttributeValue(isSharedRole, appId, att, from, pageIndex, pageSize, roleSortBy, roleSortOrder, out totalRecords);
                    break;
            }
            // Enum members not handled by the switch fall through and return the empty list with
            // totalRecords 0.
            return result;
        }

        /// <summary>
        /// An empty filter picks AllSharedRoles or Application by role type. Otherwise Substring(0,
        /// IndexOf(":")) throws ArgumentOutOfRangeException when there is no colon, and Enum.Parse
        /// throws when the prefix is not an exact, case-sensitive member name.
        /// </summary>
        private RoleSearchListEnum GetRoleSearchCriteria(string filter, bool isSharedRole)
        {
            if (string.IsNullOrEmpty(filter))
                return isSharedRole ? RoleSearchListEnum.AllSharedRoles : RoleSearchListEnum.Application;

            string searchCriteria = filter.Substring(0, filter.IndexOf(":"));

            return (RoleSearchListEnum)Enum.Parse(typeof(RoleSearchListEnum), (searchCriteria));
        }

        private string GetGroupSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter)) return string.Empty;
            // Takes everything after the first colon, so "RoleName:a:b" yields "a:b". With no
            // colon, IndexOf gives -1 and the whole string is returned, but GetRoleSearchCriteria
            // has already thrown for that input.
            return filter.Substring(filter.IndexOf(":") + 1);
        }

        /// <summary>
        /// Gets All Groups By Role. if given role id is Everyone group (shared = true, id = 0) we will load all the groups to be used by the cache and all the user will have access to it
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>IActionResult.</returns>
        [HttpGet]
        public IActionResult GetAllGroupsByRole(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryParams.ContainsKey("roleId"))
                    throw new VGInvalidOperationException("Could not find role ID to load grid.");

                if (!queryParams.ContainsKey("applicationId"))
                    throw new VGInvalidOperationException("Could not find application ID to load grid.");

                Guid roleID, appId;
                // Casting StringValues to string joins repeated parameters with commas, so sending
                // roleId twice fails this parse.
                if (!Guid.TryParse((string)queryParams["roleId"], out roleID))
                    throw new VGInvalidOperationException("Could not parse role id <GetAllGroupsByRole>");

                if (!Guid.TryParse((string)queryParams["applicationId"], out appId))
                    throw new VGInvalidOperationException("Could not parse application id <GetAllGroupsByRole>");

                var result = new List<GroupGridItem>();
                result = VGWebConsoleManager.Runtime.Role.GetAllGroupsByRole(roleID, appId);

                // totalCount is the length of the returned list, so the grid receives every group
                // for the role in one response.
                return new OkObjectResult(new LoadResult
                {
                    data = result,
                    totalCount = result.Count
                });
            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }

        /// <summary>
        /// Gets all the permission sets of the given role in the given application.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>IActionResult.</returns>
        public IActionResult GetAllPermissionSetsByRole(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryParams.ContainsKey("roleId"))
                    throw new VGInvalidOperationException("Could not find role ID to load grid.");

                Guid roleID;
                if (!Guid.TryParse((string)queryParams["roleId"], out roleID))
                    throw new VGInvalidOperationException("Could not parse role id <GetAllPermissionSetsByRole>");

                // Only roleId is checked for presence; a missing applicationId makes the indexer
                // throw KeyNotFoundException, which the catch turns into the error result.
                Guid appID;
                if (!Guid.TryParse((string)queryParams["applicationId"], out appID))
                    throw new VGInvalidOperationException("Could not parse application id <GetAllPermissionSetsByRole>");

                var result = new List<PermissionSetGridItem>();
                result = VGWebConsoleManager.Runtime.Role.GetAllPermissionSetsByRole(roleID, appID);
                return new OkObjectResult(new LoadResult
                {
                    data = result,
                    totalCount = result.Count
                });
            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }

        public IActionResult GetAllPermissionsByRole(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryParams.ContainsKey("roleId"))
                    throw new VGInvalidOperationException("Could not find role ID to load grid.");
                Guid roleID;
                if (!Guid.TryParse((string)queryParams["roleId"], out roleID))
                    throw new VGInvalidOperationException("Could not parse role id <GetAllPermissionsByRole>");

                var result = new List<PermissionGridItem>();

                // When roleId equals VGCommonShared._MembershipRoleId the lookup is skipped and an
                // empty list with totalCount 0 is returned.
                if (roleID != VGCommonShared._MembershipRoleId)
                    result = VGWebConsoleManager.Runtime.Role.GetAllGrantedPermissionsByRole(roleID);

                return new OkObjectResult(new LoadResult
                {
                    data = result,
                    totalCount = result.Count
                });
            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }

        /// <summary>
        /// Gets all Permissions  (provide diff with selected selected by load options)
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>System.Object.</returns>
        [HttpGet]
        public IActionResult GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryParams.ContainsKey("entityId"))
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");

                Guid entityId;
                if (!Guid.TryParse((string)queryParams["entityId"], out entityId))
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");

                var result = new List<PermissionGridItem>();

                // The same id check as in GetAllPermissionsByRole: _MembershipRoleId skips both
                // the role lookup and the permission query.
                if (entityId != VGCommonShared._MembershipRoleId)
                {
                    RoleModel m = VGWebConsoleManager.Runtime.Role.GetRoleById(entityId);
                    // An unknown id throws here so the error result is returned instead of a null
                    // dereference on m.VGRole.
                    if (m == null)
                        throw new VGInvalidOperationException("Could not find Entity by Id to load the grid.");

                    Talmerex.VisualGuard.Security.Membership.VGRole role = m.VGRole;

                    // The permission service receives the role object and the entity id as a
                    // string.
                    result = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(role, entityId.ToString());
                }

                return new OkObjectResult(new LoadResult
                {
                    data = result,
                    totalCount = result.Count
                });

            }
            catch (Exception e)
            {
                return ErrorOccured(e);
            }
        }
    }
}
