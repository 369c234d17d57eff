/*
 * Serves group data as JSON for DevExtreme grids and trees: a group's ancestor chain, a filtered
 * and sorted group list, and a group's roles and permissions. Each action reads its parameters
 * from the raw query string, calls VGWebConsoleManager.Runtime, and wraps the resulting list in a
 * LoadResult. The totalCount is either the list size or the count reported by the runtime. The
 * group list flows from GetData through GetDataSource and FetchData to GetGroups, which splits a
 * "criteria:value" filter with the two private helpers and dispatches on the criteria. Every
 * action traces any exception and returns 400 Bad Request with the exception message.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Models;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Group;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup.EndPoints
{
    /// <summary>
    /// The [controller] token takes the class name as it stands, so actions are reached at
    /// api/GroupEndPoint/{action}; VGAuthorize on the class covers every action.
    /// </summary>
    [Route("api/[controller]/[action]")]
    [ApiController]
    [Area("VGGroup")]
    [VGAuthorize]
    public class GroupEndPoint : ControllerBase
    {
        #region Private Methods
        /// <summary>
        /// Returns the text before the first colon as the search criteria, e.g. "GroupName:abc"
        /// gives GroupSearchListEnum.GroupName, while a null or empty filter means AllGroups. A
        /// filter with no colon makes Substring throw, and a prefix that names no enum member makes
        /// Enum.Parse throw; either ends as a 400 in GetData.
        /// </summary>
        private GroupSearchListEnum GetGroupSearchCriteria(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return GroupSearchListEnum.AllGroups;
            }

            string strVal = filter.Substring(0, filter.IndexOf(":"));
            return (GroupSearchListEnum)Enum.Parse(typeof(GroupSearchListEnum), strVal);
        }

        /// <summary>
        /// Returns everything after the first colon, so "ProfileAttribute:a|b|c" yields "a|b|c" and
        /// any later colons stay in the value; a null or empty filter yields an empty string.
        /// </summary>
        private string GetGroupSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }
            return filter.Substring(filter.IndexOf(":") + 1);
        }
        #endregion

        [HttpGet]
        public IActionResult GetHierarchyData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // The query is copied into a dictionary so that the key can be tested before it is
                // read; selectedGroupId must be present and must parse as a Guid.
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                if (!query.ContainsKey("selectedGroupId"))
                {
                    throw new InvalidOperationException("Could not find Group Id to get its parent groups.");
                }

                if (!Guid.TryParse((string)query["selectedGroupId"], out Guid selectedGroupId))
                {
                    throw new InvalidOperationException("Could not parse group id.");
                }

                GroupModel vgSelectedGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(selectedGroupId);

                List<GroupModel> groups = VGWebConsoleManager.Runtime.Group.GetAllParentGroups(vgSelectedGroup.VGGroup);
                // The selected group is appended after the ancestors returned by
                // GetAllParentGroups, so it is always the last item and is included in totalCount.
                groups.Add(vgSelectedGroup);

                return new OkObjectResult(new LoadResult
                {
                    data = groups,
                    totalCount = groups.Count
                });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        [HttpGet]
        public IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // The grid's own filter expression is discarded, so the filterValue query
                // parameter alone decides which groups are returned.
                loadOptions.Filter = null;

                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> query = HttpContext.Request.Query.ToDictionary(x => x.Key, x => x.Value);
                // The key must be present, but its value may be empty; an empty value falls
                // through to the AllGroups path in GetGroups and returns the root groups.
                if (!query.ContainsKey("filterValue"))
                {
                    throw new VGInvalidOperationException("Could not find user as base filter is not available.");
                }

                string filterValue = query["filterValue"].ToString();
                if (!string.IsNullOrEmpty(filterValue))
                {
                    // Removes curly braces anywhere in the value, so "{GroupName:abc}" becomes
                    // "GroupName:abc" before it is split on the colon.
                    filterValue = Regex.Replace(filterValue, "[{}]", "").Trim();
                }

                int totalRecords = 0;
                List<GroupModel> lstGroups = GetDataSource(loadOptions, filterValue, out totalRecords);
                return new OkObjectResult(new LoadResult()
                {
                    data = lstGroups,
                    totalCount = totalRecords
                });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        /// <summary>
        /// Turns Skip and Take into a zero-based page index, e.g. Skip 40 with Take 20 gives page
        /// 2, and Skip 0 keeps page 0.
        /// </summary>
        private List<GroupModel> GetDataSource(DataSourceLoadOptions loadOptions, string filterValue, out int totalRecords)
        {
            List<GroupModel> lstGroups = new List<GroupModel>();

            int pageIndex = 0;
            if (loadOptions.Skip > 0)
            {
                pageIndex = loadOptions.Skip / loadOptions.Take;
            }

            int pageSize = loadOptions.Take;
            pageSize = int.MaxValue;  // just a hack as we need to avoid pagedNavigate as we need total count and datasource separately.

            return FetchData(loadOptions, filterValue, pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// Maps the grid sort onto runtime sort types. With no sort requested, the default is
        /// GroupName descending. With a sort, only the first item counts, and the order is
        /// ascending unless Desc is set.
        /// </summary>
        private List<GroupModel> FetchData(DataSourceLoadOptions loadOptions, string filterValue, int pageIndex, int pageSize, out int totalRecords)
        {
            VGGroupSortByColumnType sortByColumnType = VGGroupSortByColumnType.GroupName;
            VGSortOrderType sortOrderType = VGSortOrderType.Descending;

            if (loadOptions.Sort != null)
            {
                sortOrderType = VGSortOrderType.Ascending;
                string strColumnName = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    sortOrderType = VGSortOrderType.Descending;
                }

                // Enum.TryParse is case-sensitive and leaves the default enum value on failure, so
                // GroupName is set explicitly; e.g. Selector "Foo" with Desc false sorts by
                // GroupName ascending.
                if (!Enum.TryParse(strColumnName, out sortByColumnType))
                {
                    sortByColumnType = VGGroupSortByColumnType.GroupName;
                }
            }

            return GetGroups(filterValue, pageIndex, pageSize, sortByColumnType, sortOrderType, out totalRecords);
        }

        /// <summary>
        /// Dispatches on the filter criteria to exactly one runtime query. The list stays empty and
        /// totalRecords stays 0 when a case skips its query or the criteria has no case.
        /// </summary>
        private List<GroupModel> GetGroups(string filter, int pageIndex, int pageSize, VGGroupSortByColumnType sortBy, VGSortOrderType orderType, out int totalRecords)
        {
            totalRecords = 0;
            List<GroupModel> lstGroups = new List<GroupModel>();
            GroupSearchListEnum searchCriteria = GetGroupSearchCriteria(filter);

            string SearchVal = GetGroupSearchValue(filter);

            switch (searchCriteria)
            {
                // TopLevelGroupId and AllGroups share this path. An empty or unparseable value
                // returns the root groups, each stamped with the empty-Guid string as
                // TopLevelGroupId. A Guid returns that group's descendants from
                // GetDescendantGroupsFromGroup, with TopLevelGroupId left as the runtime set it.
                case GroupSearchListEnum.TopLevelGroupId:
                case GroupSearchListEnum.AllGroups:
                    Guid currentTopLevelGroupId = Guid.Empty;
                    if (!Guid.TryParse(SearchVal, out currentTopLevelGroupId))
                    {
                        currentTopLevelGroupId = Guid.Empty;
                    }

                    if (Guid.Empty == currentTopLevelGroupId)
                    {
                        lstGroups = VGWebConsoleManager.Runtime.Group.GetAllRootGroups(pageIndex, pageSize, orderType, sortBy, out totalRecords);
                        // add toplevel grpId.
                        lstGroups.ForEach(x => x.TopLevelGroupId = Guid.Empty.ToString());
                    }
                    else
                    {
                        Talmerex.VisualGuard.Security.Membership.VGGroup group = VGWebConsoleManager.Runtime.Group.GetGroupById(currentTopLevelGroupId).VGGroup;
                        lstGroups = VGWebConsoleManager.Runtime.Group.GetDescendantGroupsFromGroup(group, pageIndex, pageSize, orderType, sortBy, out totalRecords);
                    }
                    break;

                case GroupSearchListEnum.GroupName:
                    lstGroups = VGWebConsoleManager.Runtime.Group.GetGroupsByName(SearchVal, pageIndex, pageSize, orderType, sortBy, out totalRecords);
                    // add toplevel grpId.
                    lstGroups.ForEach(x => x.TopLevelGroupId = Guid.Empty.ToString());
                    break;

                // Here the value is required: an empty or non-Guid value throws. Guid.Empty
                // parses, but it skips the query and yields an empty list with a total of 0.
                case GroupSearchListEnum.ChildGroups:
                    Guid parentId = Guid.Empty;
                    if (!Guid.TryParse(SearchVal, out parentId))
                    {
                        throw new VGInvalidOperationException("Could not get valid group id.");
                    }
                    if (Guid.Empty != parentId)
                    {
                        Talmerex.VisualGuard.Security.Membership.VGGroup group = VGWebConsoleManager.Runtime.Group.GetGroupById(parentId).VGGroup;
                        lstGroups = VGWebConsoleManager.Runtime.Group.GetDescendantGroupsFromGroup(group, pageIndex, pageSize, orderType, sortBy, out totalRecords);
                        // add toplevel grpId.
                        lstGroups.ForEach(x => x.TopLevelGroupId = Guid.Empty.ToString());
                    }
                    break;

                case GroupSearchListEnum.ChildGroupsWithSubGroups:
                    Guid tempGroupId = Guid.Empty;
                    // Unlike ChildGroups, an empty value is accepted and leaves tempGroupId at
                    // Guid.Empty, giving an empty list; a non-empty value that is not a Guid
                    // throws. This case calls GetAllDescendantGroupsFromGroup.
                    if (!string.IsNullOrEmpty(SearchVal) && !Guid.TryParse(SearchVal, out tempGroupId))
                    {
                        throw new VGInvalidOperationException("Could not get valid group id.");
                    }
                    if (Guid.Empty != tempGroupId)
                    {
                        Talmerex.VisualGuard.Security.Membership.VGGroup group = VGWebConsoleManager.Runtime.Group.GetGroupById(tempGroupId).VGGroup;
                        lstGroups = VGWebConsoleManager.Runtime.Group.GetAllDescendantGroupsFromGroup(group, pageIndex, pageSize, orderType, sortBy, out totalRecords);
                        // add toplevel grpId.
                        lstGroups.ForEach(x => x.TopLevelGroupId = Guid.Empty.ToString());
                    }
                    break;

                case GroupSearchListEnum.ProfileAttribute:
                    // The value is pipe-separated: attribute id, first value, a
                    // VGSearchEqualBetween name, and a second value that is read only for Between.
                    // For example, "<id>|10|Between|20" searches between the converted 10 and 20.
                    // Any other or unparseable third part searches on the first value alone. Fewer
                    // than three parts makes the indexing throw, and a malformed id makes new Guid
                    // throw.
                    string[] strFilter = SearchVal.Split("|".ToCharArray());

                    Guid profileAttrId = new Guid(strFilter[0]);
                    Talmerex.VisualGuard.Security.Membership.VGGroupProfileAttribute attribute = VGWebConsoleManager.Runtime.GroupProfile.GetProfileAttributeById(profileAttrId);

                    // Both search values go through CommonShared.GetValue with the attribute
                    // before they reach the runtime query.
                    object oFirstVal = CommonShared.GetValue(attribute, strFilter[1]);
                    VGSearchEqualBetween equalBetweenCriteria = VGSearchEqualBetween.None;
                    if (!Enum.TryParse(strFilter[2], out equalBetweenCriteria))
                    {
                        equalBetweenCriteria = VGSearchEqualBetween.None;
                    }

                    if (equalBetweenCriteria == VGSearchEqualBetween.Between)
                    {
                        object oSecondVal = CommonShared.GetValue(attribute, strFilter[3]);
                        lstGroups = VGWebConsoleManager.Runtime.Group.GetGroupsByProfileAttributeValue(attribute, oFirstVal, oSecondVal, pageIndex, pageSize, sortBy, orderType, out totalRecords);
                    }
                    else
                    {
                        lstGroups = VGWebConsoleManager.Runtime.Group.GetGroupsByProfileAttributeValue(attribute, oFirstVal, pageIndex, pageSize, sortBy, orderType, out totalRecords);
                    }
                    // add toplevel grpId.
                    lstGroups.ForEach(x => x.TopLevelGroupId = Guid.Empty.ToString());

                    break;
            }

            return lstGroups;
        }

        /// <summary>
        /// Lists the roles of the group named by the required groupId parameter; new Guid throws
        /// FormatException on a malformed id, which is returned as a 400 like other failures.
        /// </summary>
        [HttpGet]
        public IActionResult GetGroupAllRoles(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                if (!query.ContainsKey("groupId"))
                {
                    throw new VGInvalidOperationException("Could not find group ID to load grid.");
                }

                Guid currentGroupId = new Guid((string)(query["groupId"]));
                List<RoleGridItem> roleGridItemList = new List<RoleGridItem>();
                roleGridItemList = VGWebConsoleManager.Runtime.Group.GetRolesFromGroup(currentGroupId);

                return new OkObjectResult(new LoadResult
                {
                    data = roleGridItemList,
                    totalCount = roleGridItemList.Count
                });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }

        /// <summary>
        /// Reads entityId as a group id; a missing, malformed or unknown id each throws
        /// VGInvalidOperationException and ends as a 400.
        /// </summary>
        [HttpGet]
        public IActionResult GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, Microsoft.Extensions.Primitives.StringValues> query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                if (!query.ContainsKey("entityId"))
                {
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
                }

                // StringValues converts implicitly to a string; a repeated key becomes
                // comma-joined values, which fail to parse as a Guid.
                if (!Guid.TryParse(query["entityId"], out Guid groupIdVal))
                {
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
                }

                List<PermissionGridItem> lstPermissions = new List<PermissionGridItem>();
                var vgGroupModel = VGWebConsoleManager.Runtime.Group.GetGroupById(groupIdVal);
                if (vgGroupModel == null)
                {
                    throw new VGInvalidOperationException("Could not find Entity by Id to load the grid.");
                }
                Talmerex.VisualGuard.Security.Membership.VGGroup group = vgGroupModel.VGGroup;
                // The permission runtime receives both the group object and its id as a string.
                lstPermissions = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(group, groupIdVal.ToString());
                return new OkObjectResult(new LoadResult
                {
                    data = lstPermissions,
                    totalCount = lstPermissions.Count
                });
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return BadRequest(exception.Message);
            }
        }
    }
}
