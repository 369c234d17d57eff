using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Http;
using System.Web.Http.Cors;

using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Models;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Group;

#pragma warning disable 1591

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Controllers.API
{
    /// <summary>
    /// API controller for groups.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [VGAuthorize()]
    public class GroupController : ApiController
    {
        /// <summary>
        /// Gets the group search criteria.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        private GroupSearchListEnum GetGroupSearchCriteria(string filter)
        {
            GroupSearchListEnum oSearchListEnum = GroupSearchListEnum.AllGroups;
            if (string.IsNullOrEmpty(filter))
            {
                return oSearchListEnum;
            }

            // The filter has the form "Criteria:Value", for example "GroupName:Sales" gives
            // GroupName. A non-empty filter with no colon makes IndexOf return -1, so Substring
            // throws, and a name that is not in the enum makes Enum.Parse throw.
            string searchCriteria = filter.Substring(0, filter.IndexOf(":"));
            oSearchListEnum = (GroupSearchListEnum)System.Enum.Parse(typeof(GroupSearchListEnum), searchCriteria);
            return oSearchListEnum;
        }

        /// <summary>
        /// Gets the group search value.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        private string GetGroupSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }
            // This takes everything after the first colon, so "GroupName:a:b" gives "a:b". If
            // there is no colon, IndexOf gives -1 and +1 makes 0, so the whole filter comes back.
            return filter.Substring(filter.IndexOf(":") + 1);
        }

        /// <summary>
        /// HTTP GET: Get a list of groups which are displayed in hierarchy data grid.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns></returns>
        [HttpGet]
        public HttpResponseMessage GetHierarchyData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // ToDictionary throws on a repeated query key, and the catch below turns that into
                // a 500 response.
                Dictionary<string, string> qscoll = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);
                if (!qscoll.ContainsKey("selectedGroupId"))
                {
                    throw new System.InvalidOperationException("Could not find Group Id to get its parent groups.");
                }

                System.Guid groupId;
                if (System.Guid.TryParse(qscoll["selectedGroupId"], out groupId))
                {
                    GroupModel selectedGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId);

                    /* Retrieving the hierarchy of the group's ancestors. */
                    var parentGroups = VGWebConsoleManager.Runtime.Group.GetAllParentGroups(selectedGroup.VGGroup);
                    // The selected group is added last, after its ancestors, so the grid receives
                    // the chain from the ancestors down to the selected group.
                    parentGroups.Add(selectedGroup);

                    LoadResult responseResult = new LoadResult()
                    {
                        data = parentGroups,
                        totalCount = parentGroups.Count
                    };

                    return Request.CreateResponse(responseResult);
                }
                else
                {
                    throw new System.InvalidOperationException("Could not parse group id.");
                }
            }
            catch (System.Exception exc)
            {
                // The whole exception object is sent back in the 500 body. GetData sends only the
                // message.
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, exc);
            }
        }

        /// <summary>
        /// Placeholder endpoint; returns no response.
        /// </summary>
        /// <param name="parentIds">The parent ids.</param>
        /// <returns></returns>
        [HttpGet]
        public HttpResponseMessage GetData2([FromUri] string[] parentIds)
        {
            return null;
        }

        /// <summary>
        /// Placeholder endpoint; returns no response.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <param name="parentIds">The parent ids.</param>
        /// <returns></returns>
        [HttpGet]
        public HttpResponseMessage GetData3(DataSourceLoadOptions loadOptions, [FromUri] string[] parentIds)
        {
            return null;
        }

        /// <summary>
        /// Get a list of groups, and use a query string to pass an arbitrary argument along with some sorting,
        /// filtering and paging slements of DataSourceLoader.Load() call.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <param name="filterValue">The filter value.</param>
        /// <returns></returns>
        [HttpGet]
        public HttpResponseMessage GetData(DataSourceLoadOptions loadOptions, string filterValue)
        {
            try
            {
                /* Since the tree is lazy loading, in search section the DataGrid won't activate remote pagination
                   so, it is necessary to invalidate the Filter. */
                loadOptions.Filter = null;

                /* Escaping special characters. */
                if (!string.IsNullOrEmpty(filterValue))
                {
                    // This strips only curly braces and surrounding spaces. The colon and the "|"
                    // separators pass through, so GetGroups can still split the value.
                    filterValue = Regex.Replace(filterValue, "[{}]", "").Trim();
                }

                int totalRecords = 0;
                List<GroupModel> groups = GetDataSource(loadOptions, filterValue, out totalRecords);

                LoadResult responseResult = new LoadResult()
                {
                    data = groups,
                    totalCount = totalRecords
                };

                return Request.CreateResponse(responseResult);
            }
            catch (System.Exception exc)
            {
                VGTrace.TraceException(exc);
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, exc.Message);
            }
        }

        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <param name="filterValue">The filter value.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        private List<GroupModel> GetDataSource(DataSourceLoadOptions loadOptions, string filterValue, out int totalRecords)
        {
            totalRecords = 0;
            List<GroupModel> rootGroups = new List<GroupModel>();
            int pageIndex = 0;
            if (loadOptions.Skip > 0)
            {
                // This is integer division, so with Skip 25 and Take 10 the page index is 2. Skip
                // greater than 0 with Take 0 throws a divide-by-zero error.
                pageIndex = loadOptions.Skip / loadOptions.Take;
            }
            int pageSize = loadOptions.Take;
            // The page size is overridden, so every match comes back in one page. The pageIndex
            // computed above still goes to the runtime.
            pageSize = int.MaxValue;

            return FetchData(loadOptions, filterValue, pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// Fetchs the data.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <param name="filterValue">The filter value.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        private List<GroupModel> FetchData(DataSourceLoadOptions loadOptions, string filterValue, int pageIndex, int pageSize, out int totalRecords)
        {
            /* Configuring sorting. */
            VGGroupSortByColumnType orderColumn = VGGroupSortByColumnType.GroupName;
            VGSortOrderType orderType = VGSortOrderType.Ascending;
            if (loadOptions.Sort != null)
            {
                // The grid's Desc flag is applied inverted: Desc false gives Descending and Desc
                // true gives Ascending. Only the first sort entry is used.
                orderType = VGSortOrderType.Descending;
                string orderColumnName = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    orderType = VGSortOrderType.Ascending;
                }

                // The selector must match an enum member name exactly, because TryParse is
                // case-sensitive here. Any other selector falls back to sorting by GroupName.
                if (!System.Enum.TryParse(orderColumnName, out orderColumn))
                {
                    orderColumn = VGGroupSortByColumnType.GroupName;
                }
            }


            List<GroupModel> rootGroups = GetGroups(filterValue, pageIndex, pageSize, orderColumn, orderType, out totalRecords);
            return rootGroups;
        }

        /// <summary>
        /// Get a list of groups using the search criteria.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="orderType">Type of the order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        /// <exception cref="VGInvalidOperationException">Could not get valid group id.</exception>
        private List<GroupModel> GetGroups(string filter, int pageIndex, int pageSize, VGGroupSortByColumnType sortBy, VGSortOrderType orderType, out int totalRecords)
        {
            totalRecords = 0;
            List<GroupModel> groups = new List<GroupModel>();
            GroupSearchListEnum searchCriteria = GetGroupSearchCriteria(filter);
            string filterValue = GetGroupSearchValue(filter);

            switch (searchCriteria)
            {
                case GroupSearchListEnum.AllGroups:
                case GroupSearchListEnum.TopLevelGroupId:
                    // AllGroups and TopLevelGroupId share this path. A value that is empty or does
                    // not parse gives Guid.Empty, which loads the root groups.
                    System.Guid groupId = System.Guid.Empty;
                    if (!System.Guid.TryParse(filterValue, out groupId))
                    {
                        groupId = System.Guid.Empty;
                    }

                    /* If it is Root group */
                    if (System.Guid.Empty == groupId)
                    {
                        groups = VGWebConsoleManager.Runtime.Group.GetAllRootGroups(pageIndex, pageSize, orderType, sortBy, ref totalRecords);
                        // Root groups are marked with an empty top-level id. The descendant branch
                        // below leaves the id the runtime returned.
                        groups.ForEach(x => x.TopLevelGroupId = System.Guid.Empty.ToString());
                    }
                    else
                    {
                        Talmerex.VisualGuard.Security.Membership.VGGroup ofromGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId).VGGroup;
                        groups = VGWebConsoleManager.Runtime.Group.GetDescendantGroupsFromGroup(ofromGroup, pageIndex, pageSize, orderType, sortBy, out totalRecords);
                    }

                    break;
                case GroupSearchListEnum.GroupName:
                    groups = VGWebConsoleManager.Runtime.Group.GetGroupsByName(filterValue, pageIndex, pageSize, orderType, sortBy, ref totalRecords);
                    groups.ForEach(x => x.TopLevelGroupId = System.Guid.Empty.ToString());
                    break;
                case GroupSearchListEnum.ChildGroups:
                    {
                        System.Guid fromGroupId = System.Guid.Empty;
                        // Here an empty value is an error, unlike in ChildGroupsWithSubGroups. A
                        // value of Guid.Empty parses, skips the lookup and returns an empty list.
                        if (!System.Guid.TryParse(filterValue, out fromGroupId))
                        {
                            throw new VGInvalidOperationException("Could not get valid group id.");
                        }
                        if (System.Guid.Empty != fromGroupId)
                        {
                            Talmerex.VisualGuard.Security.Membership.VGGroup ofromGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(fromGroupId).VGGroup;
                            groups = VGWebConsoleManager.Runtime.Group.GetDescendantGroupsFromGroup(ofromGroup, pageIndex, pageSize, orderType, sortBy, out totalRecords);
                            groups.ForEach(x => x.TopLevelGroupId = System.Guid.Empty.ToString());
                        }
                        break;
                    }
                case GroupSearchListEnum.ChildGroupsWithSubGroups:
                    {
                        System.Guid fromGroupId = System.Guid.Empty;
                        // An empty value is allowed and leaves fromGroupId at Guid.Empty, so the
                        // result is an empty list with a total of 0.
                        if (!string.IsNullOrEmpty(filterValue) && !System.Guid.TryParse(filterValue, out fromGroupId))
                        {
                            throw new VGInvalidOperationException("Could not get valid group id.");
                        }
                        if (System.Guid.Empty != fromGroupId)
                        {
                            Talmerex.VisualGuard.Security.Membership.VGGroup ofromGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(fromGroupId).VGGroup;
                            groups = VGWebConsoleManager.Runtime.Group.GetAllDescendantGroupsFromGroup(ofromGroup, pageIndex, pageSize, orderType, sortBy, ref totalRecords);
                            groups.ForEach(x => x.TopLevelGroupId = System.Guid.Empty.ToString());
                        }
                        break;
                    }
                case GroupSearchListEnum.ProfileAttribute:
                    {
                        // The value has the form "attributeId|value|searchType[|value2]". Missing
                        // elements throw IndexOutOfRangeException, and an id that is not a Guid
                        // makes the Guid constructor throw.
                        string[] filterelements = filterValue.Split("|".ToCharArray());

                        System.Guid id = new System.Guid(filterelements[0]);
                        VGGroupProfileAttribute profileAttribute = Engine.VGWebConsoleManager.Runtime.GroupProfile.GetProfileAttributeById(id);
                        object value = CommonShared.GetValue(profileAttribute, filterelements[1]);

                        VGSearchEqualBetween searchType = VGSearchEqualBetween.None;
                        // A search type that is not recognised falls back to None, which means a
                        // single-value match.
                        if (!System.Enum.TryParse(filterelements[2], out searchType))
                        {
                            searchType = VGSearchEqualBetween.None;
                        }
                        if (searchType == VGSearchEqualBetween.Between)
                        {
                            // The fourth element is read only for Between.
                            object value2 = CommonShared.GetValue(profileAttribute, filterelements[3]);
                            groups = VGWebConsoleManager.Runtime.Group.GetGroupsByProfileAttributeValue(profileAttribute, value, value2,
                                pageIndex, pageSize, sortBy, orderType, ref totalRecords);
                        }
                        else
                        {
                            groups = VGWebConsoleManager.Runtime.Group.GetGroupsByProfileAttributeValue(profileAttribute, value,
                                pageIndex, pageSize, sortBy, orderType, ref totalRecords);
                        }
                        groups.ForEach(x => x.TopLevelGroupId = System.Guid.Empty.ToString());
                        break;
                    }
            }
            return groups;
        }

        /// <summary>
        /// HTTP GET: Get a list of roles from a group.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns></returns>
        [HttpGet]
        public HttpResponseMessage GetGroupAllRoles(DataSourceLoadOptions loadOptions)
        {
            /* The query string collection with name and value pairs */
            Dictionary<string, string> qscoll = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

            /* Call the data access method that will take the dynamic query and sorting terms and construct a dynamic expression tree and return the result back. */
            if (!qscoll.ContainsKey("groupId"))
            {
                // This method and GetAllPermissions have no try/catch, so their exceptions reach
                // the Web API pipeline without being converted here.
                throw new VGInvalidOperationException("Could not find group ID to load grid.");
            }

            // A groupId that is not a Guid makes the constructor throw FormatException.
            System.Guid groupId = new System.Guid(qscoll["groupId"]);

            List<RoleGridItem> roles = new List<RoleGridItem>();

            roles = VGWebConsoleManager.Runtime.Group.GetRolesFromGroup(groupId);

            return Request.CreateResponse(DataSourceLoader.Load(roles, loadOptions));
        }

        /// <summary>
        /// HTTP GET: Get a list of permissions from an entity.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns></returns>
        [HttpGet]
        public HttpResponseMessage GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            /* The query string collection with name and value pairs */
            Dictionary<string, string> qscoll = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

            /* Call the data access method that will take the dynamic query and sorting terms and construct a dynamic expression tree and return the result back. */
            if (!qscoll.ContainsKey("entityId"))
            {
                throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
            }

            System.Guid entityId = new System.Guid();

            if (!System.Guid.TryParse(qscoll["entityId"], out entityId))
            {
                throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
            }

            List<PermissionGridItem> permissions = new List<PermissionGridItem>();

            GroupModel entity = VGWebConsoleManager.Runtime.Group.GetGroupById(entityId);

            if (entity == null)
            {
                throw new VGInvalidOperationException("Could not find Entity by Id to load the grid.");
            }

            // This is a direct cast, so a group that does not implement
            // VGIPermissionAuditSupported throws InvalidCastException.
            VGIPermissionAuditSupported permissionsEntity = (VGIPermissionAuditSupported)entity.VGGroup;

            permissions = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(permissionsEntity, entityId.ToString());

            // Filtering, sorting and paging run in memory on the full permission list.
            return Request.CreateResponse(DataSourceLoader.Load(permissions, loadOptions));
        }
    }
}
