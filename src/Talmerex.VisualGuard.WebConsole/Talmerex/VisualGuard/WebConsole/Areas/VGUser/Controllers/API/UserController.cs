/*
 * Serves the user lists behind DevExtreme grids in the web console over Web API. GetData reads a
 * required "baseFilter" query value of the form "Kind|value" and an optional "applicationId", and
 * rewrites the grid's filter list into "Key=value" strings before handing off to the base grid
 * class. FetchData is the override that supplies one page of rows: it turns the grid's sort into a
 * column and direction and passes the filter strings to GetUsers. GetUsers picks a membership or
 * group query from the text before the first "=" of the first filter entry. Three further GET
 * actions load one user's roles, permissions or groups by id and let DataSourceLoader page, sort
 * and filter them in memory.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.User;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Mvc;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Controllers.API
{
    /// <summary>
    /// Requests pass through VGAuthorize before any action runs; grid rows are MembershipUser
    /// objects.
    /// </summary>
    [VGAuthorize]
    public class UserController : VGWebApiGridControllerBase<MembershipUser>
    {
        #region Private Methods

        /// <summary>
        /// Returns AllUsers for a null or empty filter; otherwise parses the text before the first
        /// "=" as an enum name, so "Role=abc" gives Role. With no "=", IndexOf returns -1 and
        /// Substring throws; an unknown name makes Enum.Parse throw.
        /// </summary>
        private UserSearchListEnum GetUserSearchCriteria(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return UserSearchListEnum.AllUsers;
            }

            var searchCriteriaVal = filter.Substring(0, filter.IndexOf("="));
            return (UserSearchListEnum)Enum.Parse(typeof(UserSearchListEnum), searchCriteriaVal);
        }

        /// <summary>
        /// Returns everything after the first "=", so any later "=" signs stay in the value. With
        /// no "=", IndexOf gives -1 and the whole string is returned; for example "ApplicationId=x"
        /// gives "x".
        /// </summary>
        private string GetUserSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }

            return filter.Substring(filter.IndexOf("=") + 1);
        }

        #endregion

        #region Public Web API Methods

        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // ToDictionary throws if a query key repeats; that exception ends up in the catch
                // below like any other failure.
                var dict = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                // The key must exist even though its value may be empty; an empty value leaves the
                // grid's own filter untouched.
                if (!dict.ContainsKey("baseFilter"))
                {
                    throw new VGInvalidOperationException("Could not find user as base filter is not available.");
                }
                var baseFilter = dict["baseFilter"].ToString();

                // Stays Guid.Empty when no applicationId is sent; only the ByRoles and ByRole
                // branches pass it on.
                var appId = Guid.Empty;
                if (dict.ContainsKey("applicationId"))
                {
                    var appIdString = dict["applicationId"].ToString();

                    if (!Guid.TryParse(appIdString, out appId))
                    {
                        throw new VGInvalidOperationException(string.Format("could not parse appid: {0}", appIdString));
                    }
                }

                // A null filter is replaced so the Clear and Add calls below always have a list to
                // work on.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                if (!string.IsNullOrEmpty(baseFilter))
                {
                    // Rejects both a missing "|" (IndexOf is -1) and a leading "|" (IndexOf is 0,
                    // so the kind would be empty); "ByGroup|<id>" passes.
                    if (baseFilter.IndexOf('|') <= 0)
                    {
                        throw new VGInvalidOperationException("Could not parse base filter value.");
                    }

                    // The check above guarantees at least two parts; any parts after the second
                    // are ignored.
                    string[] filterByGroup = baseFilter.Split("|".ToCharArray());
                    UserDxFilterEnum filterEnum;
                    if (!Enum.TryParse(filterByGroup[0], out filterEnum))
                    {
                        throw new VGInvalidOperationException("Could not parse base UserDxFilterEnum.");
                    }

                    // Each matching branch discards whatever filter the client sent and replaces
                    // it, so the base filter always wins; kinds other than these three leave the
                    // client filter as it was.
                    if (filterEnum == UserDxFilterEnum.ByGroup)
                    {
                        Guid groupId;
                        if (!Guid.TryParse(filterByGroup[1], out groupId))
                        {
                            throw new VGInvalidOperationException("Could not parse base ByGroup UserDxFilterEnum.");
                        }
                        loadOptions.Filter.Clear();
                        // ByGroup adds no application id, because group lookups in GetUsers do not
                        // use one.
                        loadOptions.Filter.Add(string.Format("Group={0}", groupId.ToString()));
                    }

                    // The second part is a comma-separated list of role ids, so "ByRoles|a,b"
                    // becomes "Roles=a,b" plus "ApplicationId=<appId>". The Roles entry must come
                    // first because GetUsers chooses its search from the first entry only.
                    if (filterEnum == UserDxFilterEnum.ByRoles)
                    {
                        loadOptions.Filter.Clear();
                        loadOptions.Filter.Add(string.Format("Roles={0}", filterByGroup[1]));
                        loadOptions.Filter.Add(string.Format("ApplicationId={0}", appId));
                    }

                    if (filterEnum == UserDxFilterEnum.ByRole)
                    {
                        loadOptions.Filter.Clear();
                        loadOptions.Filter.Add(string.Format("Role={0}", filterByGroup[1]));
                        loadOptions.Filter.Add(string.Format("ApplicationId={0}", appId));
                    }
                }

                // The base class performs the paging and builds the response from the rewritten
                // options.
                return base.GetData(loadOptions);


            }
            catch(Exception ex)
            {
                // Any exception, including every parse failure above, is turned into the response
                // by ErrorOccured.
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Without a sort the order is UserName descending; once a sort is given, the default
        /// direction becomes ascending. Only the first sort entry counts, and a selector that names
        /// no VGPrincipalSortByColumnType member falls back to UserName with the requested
        /// direction kept.
        /// </summary>
        protected override List<MembershipUser> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            VGPrincipalSortByColumnType principalSortBy = VGPrincipalSortByColumnType.UserName;
            VGSortOrderType principalSortOrder = VGSortOrderType.Descending;

            List<string> lstFilter = new List<string>();
            if (loadOptions.Filter != null && 0 < loadOptions.Filter.Count)
            {
                foreach (var item in loadOptions.Filter)
                {
                    // Each filter entry is turned into a string so GetUsers can split it on "=".
                    lstFilter.Add(item.ToString());
                }
            }

            if (loadOptions.Sort != null)
            {
                principalSortOrder = VGSortOrderType.Ascending;
                // A non-null Sort must hold at least one entry, or this index throws.
                var principalSortedByString = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    principalSortOrder = VGSortOrderType.Descending;
                }

                if (!Enum.TryParse(principalSortedByString, out principalSortBy))
                {
                    principalSortBy = VGPrincipalSortByColumnType.UserName;
                }
            }

            return GetUsers(lstFilter, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);

        }

        /// <summary>
        /// Dispatches on the first filter entry and returns one page of users, setting totalRecords
        /// to the full match count for the grid's pager.
        /// </summary>
        private List<MembershipUser> GetUsers(List<string> lstFilter, int pageIndex, int pageSize, VGPrincipalSortByColumnType principalSortBy,
            VGSortOrderType principalSortOrder, out int totalRecords)
        {
            totalRecords = 0;

            // Only entry 0 selects the search; an "ApplicationId" entry is looked for anywhere in
            // the list.
            string filter = null;
            if (0 < lstFilter.Count)
            {
                filter = lstFilter[0].ToString();
            }

            // No filter at all means an unfiltered, paged list of every user.
            if (string.IsNullOrEmpty(filter))
            {
                return VGWebConsoleManager.Runtime.Membership.GetAll(pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
            }

            UserSearchListEnum searchCriteria = GetUserSearchCriteria(filter);
            string searchString = GetUserSearchValue(filter);
            Guid appId = Guid.Empty;

            // When present, "ApplicationId=<guid>" is parsed with GetUserSearchValue and a bad
            // guid throws; otherwise appId stays Guid.Empty. Only the Roles and Role cases use it.
            if (lstFilter.Any(x => x.StartsWith("ApplicationId")))
            {
                string idFilter = lstFilter.Where(x => x.StartsWith("ApplicationId")).FirstOrDefault();
                if (idFilter == null)
                {
                    throw new VGInvalidOperationException("Could not find application id.");
                }
                if (!Guid.TryParse(GetUserSearchValue(idFilter), out appId))
                {
                    throw new VGInvalidOperationException("Could not parse application id.");
                }
            }

            switch (searchCriteria)
            {
                case UserSearchListEnum.UserName:
                    return VGWebConsoleManager.Runtime.Membership.GetUserByUserName(searchString, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.FirstName:
                    return VGWebConsoleManager.Runtime.Membership.GetUserByFirstName(searchString, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.LastName:
                    return VGWebConsoleManager.Runtime.Membership.GetUserByLastName(searchString, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.EmailAddress:
                    return VGWebConsoleManager.Runtime.Membership.GetUserByEmail(searchString, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.AuthenticationTypes:
                    VGAuthenticationMode authenticationModeType;
                    // A value that names no authentication mode widens the search to All instead
                    // of failing.
                    if (!Enum.TryParse(searchString, out authenticationModeType))
                    {
                        authenticationModeType = VGAuthenticationMode.All;
                    }
                    return VGWebConsoleManager.Runtime.Membership.GetUserByAuthenticationMode(authenticationModeType, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                // Both criteria share one state query; the value itself selects the state, and an
                // unparseable value falls back to Unlocked.
                case UserSearchListEnum.LockedUnLocked:
                case UserSearchListEnum.ApprovedPending:
                    VGMemberShipUserState memberShipUserState;
                    if (!Enum.TryParse(searchString, out memberShipUserState))
                    {
                        memberShipUserState = VGMemberShipUserState.Unlocked;
                    }
                    return VGWebConsoleManager.Runtime.Membership.GetUserByState(memberShipUserState, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.Group:
                    Guid groupId = Guid.Empty;
                    // A malformed id throws, while Guid.Empty breaks out of the switch and yields
                    // an empty list from the final return.
                    if (!Guid.TryParse(searchString, out groupId))
                    {
                        throw new VGInvalidOperationException("could not parse group id");
                    }
                    if (Guid.Empty != groupId)
                    {
                        VGGroup vgGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId).VGGroup;
                        return VGWebConsoleManager.Runtime.Group.GetUsersFromGroup(vgGroup, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                    break;
                // Same rules as Group, but the query also includes users of descendant groups.
                case UserSearchListEnum.GroupAndDescendants:
                    Guid descendantsGroupId = Guid.Empty;
                    if (!Guid.TryParse(searchString, out descendantsGroupId))
                    {
                        throw new VGInvalidOperationException("could not parse group id");
                    }
                    if (Guid.Empty != descendantsGroupId)
                    {
                        VGGroup vgGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(descendantsGroupId).VGGroup;
                        return VGWebConsoleManager.Runtime.Group.GetUsersFromGroupAndDescendantGroups(vgGroup, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                    break;
                case UserSearchListEnum.InActive:
                    // The value has the form "<date>|<bool>" and must contain a "|", or index 1
                    // throws. An unparseable date becomes DateTime.MaxValue and an unparseable
                    // flag becomes false; the flag is negated before the call, so "x|true" passes
                    // MaxValue and false.
                    string[] valInactive = searchString.Split("|".ToCharArray());
                    DateTime dtParam;
                    if (!DateTime.TryParse(valInactive[0], out dtParam))
                    {
                        dtParam = DateTime.MaxValue;
                    }

                    bool bParam;
                    if (!bool.TryParse(valInactive[1], out bParam))
                    {
                        bParam = false;
                    }
                    return VGWebConsoleManager.Runtime.Membership.FindInactiveUsersByLastActivityDate(dtParam, !bParam, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.ProfileAttribute:
                    // The value has the form "attributeId|value|mode", plus a fourth part for the
                    // end value when mode is Between. A malformed id makes new Guid throw, and
                    // fewer parts than the mode needs make the indexing throw.
                    string[] attrSearch = searchString.Split("|".ToCharArray());
                    Guid attrGuid = new Guid(attrSearch[0]);
                    VGProfileAttribute profileAttribute = VGWebConsoleManager.Runtime.Profile.GetProfileAttributeById(attrGuid);
                    bool bvalue;
                    object value = CommonShared.GetUserValue(profileAttribute, attrSearch[1], out bvalue);
                    VGSearchEqualBetween searchEqualBetweenVal;
                    // An unknown mode falls back to None, which takes the single-value lookup
                    // below.
                    if (!Enum.TryParse(attrSearch[2], out searchEqualBetweenVal))
                    {
                        searchEqualBetweenVal = VGSearchEqualBetween.None;
                    }
                    if (searchEqualBetweenVal == VGSearchEqualBetween.Between)
                    {
                        object endValue = CommonShared.GetUserValue(profileAttribute, attrSearch[3], out bvalue);
                        return VGWebConsoleManager.Runtime.Membership.GetUsersByProfileAttributeValue(profileAttribute, value, endValue, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                    else
                    {
                        return VGWebConsoleManager.Runtime.Membership.GetUsersByProfileAttributeValue(profileAttribute, value, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                case UserSearchListEnum.Roles:
                    List<MembershipUser> allRoleUsersGridList = new List<MembershipUser>();
                    // Guid.Parse throws on any malformed id in the comma-separated list.
                    var roleGuidList = searchString.Split(new char[1] { ',' }).Select(Guid.Parse).ToList();
                    int totalRecordsCount = 0;
                    foreach (var guid in roleGuidList)
                    {
                        // Every user of each role is fetched in one unpaged request, starting at
                        // page 0 with size int.MaxValue, because paging per role would misplace
                        // users shared by several roles.
                        allRoleUsersGridList.AddRange(VGWebConsoleManager.Runtime.Membership.GetUserByRole(guid, appId, 
                            0, int.MaxValue, principalSortBy, principalSortOrder, out totalRecords));
                        // The total is replaced below by the count of unique users once
                        // duplicates are removed.
                        totalRecordsCount += totalRecords;
                    }
                    // Duplicates are removed and paging applied here for any number of roles.
                    if(0 < roleGuidList.Count)
                    {
                        // Keeps the first row seen for each RepositoryId. The resulting order
                        // follows the role list, then each role's own sort, not a single merged
                        // sort. Example: role A with users 1,2 and role B with users 2,3 give 4
                        // rows, reduced to 3 unique users, so total is 3; page 1 of size 2 skips 2
                        // and returns user 3.
                        allRoleUsersGridList = allRoleUsersGridList.GroupBy(x => x.RepositoryId).Select(group => group.First()).ToList();
                        totalRecordsCount = allRoleUsersGridList.Count;
                        allRoleUsersGridList = allRoleUsersGridList.Skip(pageIndex*pageSize).Take(pageSize).ToList();
                    }
                    totalRecords = totalRecordsCount;
                    return allRoleUsersGridList;
                case UserSearchListEnum.Role:
                    List<Guid> lstguid = new List<Guid>();
                    // A malformed id makes new Guid throw; paging is left to the membership query,
                    // scoped by appId.
                    lstguid.Add(new Guid(searchString));
                    return VGWebConsoleManager.Runtime.Membership.GetUserByRole(lstguid[0], appId, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                // An explicit AllUsers criterion returns no rows, unlike an empty filter, which
                // returns every user above.
                case UserSearchListEnum.AllUsers:
                default:
                    return new List<MembershipUser>();
            }

            // Reached only when Group or GroupAndDescendants gets Guid.Empty and breaks out of the
            // switch.
            return new List<MembershipUser>();
        }

        /// <summary>
        /// Requires a "userId" query value and lists all roles of that user; DataSourceLoader then
        /// applies the grid's own paging, sorting and filtering to the in-memory list.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetUserAllRoles(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var dict = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!dict.ContainsKey("userId"))
                {
                    throw new VGInvalidOperationException("Could not find user ID to load grid.");
                }
                string userId = dict["userId"];

                List<RoleGridItem> roles = new List<RoleGridItem>();
                roles = VGWebConsoleManager.Runtime.Role.GetUserAllRoles(userId);

                return Request.CreateResponse(DataSourceLoader.Load(roles, loadOptions));
            }
            catch(Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Requires an "entityId" query value, which is used both to look up the membership user
        /// and as the entity argument for the permission query.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var dict = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!dict.ContainsKey("entityId"))
                {
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
                }
                string entityId = dict["entityId"];

                List<PermissionGridItem> vgPermissions = new List<PermissionGridItem>();

                // The lookup result is dereferenced straight away, so an id that finds no user
                // fails here and is reported through the catch below.
                VGMembershipUser mbUser = VGWebConsoleManager.Runtime.Membership.GetUserById(entityId).VGUser;
                vgPermissions = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(mbUser, entityId);

                return Request.CreateResponse(DataSourceLoader.Load(vgPermissions, loadOptions));
            }
            catch(Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Requires a "userId" query value and lists that user's groups, shaped for the grid by
        /// DataSourceLoader in the same way as the roles action.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetUserAllGroups(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var dict = Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!dict.ContainsKey("userId"))
                {
                    throw new VGInvalidOperationException("Could not find user ID to load grid.");
                }
                string userId = dict["userId"];

                List<GroupGridItem> groups = new List<GroupGridItem>();
                groups = VGWebConsoleManager.Runtime.Group.GetUserAllGroups(userId);

                return Request.CreateResponse(DataSourceLoader.Load(groups, loadOptions));
            }
            catch(Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        #endregion

    }
}
