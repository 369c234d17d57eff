/*
 * Serves the user-administration grids as a Web API endpoint. GetData turns the query's baseFilter
 * and applicationId values into 'Key=value' strings inside the DevExtreme load options. FetchData
 * copies those strings and the first sort column into plain values. GetUsers then reads the key of
 * the first entry to choose which membership or group lookup to run, and takes the application for
 * role lookups from any ApplicationId entry. Paging totals come back through out parameters. The
 * three user-detail actions instead read a single id from the query and let DataSourceLoader shape
 * the returned collection.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.MelviBex.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine.Injector;
using Talmerex.VisualGuard.WebConsole.Engine.Runtime;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.User;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Endpoints
{
    // tag::documentation[]
	/// <summary>
    /// <para xml:lang="fr">Page d'acceuil de la gestion des utilisateurs</para>
    /// </summary>
    [Area("VGUser")]
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class UserEndPoint : VGWebApiGridControllerBase<MembershipUser>
    {
        // end::documentation[]
        #region Members
        private VGIWebHostEnvironment _env;
        #endregion

        #region Constructors
        /// <summary>
        /// The environment is kept for the life of the controller, and GetUsers builds a new
        /// VGMembershipInstance or VGGroupInstance from it on every call instead of holding one.
        /// </summary>
        public UserEndPoint(VGIWebHostEnvironment env)
        {
            this._env = env;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns the enum member named by the text before the first '=', so 'EmailAddress=x'
        /// gives EmailAddress. The name must match a member exactly, because Enum.Parse throws
        /// otherwise. The filter must also contain '=', since IndexOf returning -1 makes Substring
        /// throw.
        /// </summary>
        private UserSearchListEnum GetUserSearchCriteria(string filter)
        {
            //get filter definition
            if (String.IsNullOrEmpty(filter))
            {
                return UserSearchListEnum.AllUsers;
            }
            //do not remove 
            var criteria = filter.Substring(0, filter.IndexOf("="));
            //parse
            UserSearchListEnum searchCriteria = (UserSearchListEnum)Enum.Parse(typeof(UserSearchListEnum), criteria);
            //return
            return searchCriteria;
        }
        /// <summary>
        /// Returns everything after the first '=', so 'Group=abc' gives 'abc' and 'X=a=b' gives
        /// 'a=b'. With no '=', IndexOf gives -1 and the whole string comes back. Null or empty
        /// input gives an empty string.
        /// </summary>
        private string GetUserSearchValue(string filter)
        {
            //get filter definition
            if (String.IsNullOrEmpty(filter))
            {
                return String.Empty;
            }
            //do not remove 
            var searchValue = filter.Substring(filter.IndexOf("=") + 1);
            //return
            return searchValue;

        }
        #endregion

        #region Public methods
        // tag::documentation[]
		/// <summary>
        /// Get data
        /// </summary>
        /// <param name="loadOptions"></param>
        /// <returns></returns>
        [HttpGet]
        public override IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            // Every failure, the explicit VGInvalidOperationException checks below as well as any
            // parse error, is caught and turned into the base class's error result instead of
            // escaping the action.
            try
            {
                // Copies the raw query string into a dictionary so that baseFilter and
                // applicationId, sent alongside the load options, can be read by name.
                var query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                // The baseFilter key must be present even when its value is empty. An empty value
                // leaves the filter list untouched.
                if (!(query.ContainsKey("baseFilter")))
                {
                    throw new VGInvalidOperationException("Could not find user as base filter is not available.");
                }
                // AppId stays Guid.Empty when applicationId is absent, and that value is still
                // written into the role filters below.
                Guid AppId = Guid.Empty;
                if (query.ContainsKey("applicationId"))
                {
                    var appIdstr = query["applicationId"].ToString();
                    // A present but malformed applicationId fails the whole request rather than
                    // falling back to no application.
                    if (!(Guid.TryParse(appIdstr, out AppId)))
                    {
                        throw new VGInvalidOperationException($"could not parse appid: {appIdstr}");
                    }
                }
                // A null Filter is replaced by an empty list so the Clear and Add calls below have
                // a list to work on.
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();

                    //Default values to avoid library error
                }
                string baseFilter = query["baseFilter"].ToString();
                if (!(string.IsNullOrEmpty(baseFilter)))
                {
                    // The value must look like 'Type|argument' with the pipe after at least one
                    // character. A missing pipe (-1) and a leading pipe (0) both fail here, so
                    // 'ByGroup|<guid>' passes and '|<guid>' does not.
                    if ((baseFilter.IndexOf('|') <= 0))
                    {
                        throw new VGInvalidOperationException("Could not parse base filter value.");
                    }
                    // After the check above, the split yields at least two parts, so tab[1] is
                    // readable. Extra pipes produce further parts that are ignored.
                    string[] tab = baseFilter.Split("|".ToCharArray());
                    UserDxFilterEnum typefilter = UserDxFilterEnum.None;
                    // An unknown type name aborts the request instead of being treated as None.
                    if ((UserDxFilterEnum.TryParse(tab[0], out typefilter) != true))
                    {
                        throw new VGInvalidOperationException("Could not parse base UserDxFilterEnum.");
                    }
                    // Each of the three recognised types discards any filter the grid sent and
                    // rewrites it in the 'Key=value' form that GetUsers splits on '='. Any other
                    // type keeps the grid's filter as it came.
                    if ((typefilter == UserDxFilterEnum.ByGroup))
                    {
                        Guid groupid;
                        // The group argument must be a valid Guid, otherwise the whole request
                        // fails.
                        if ((Guid.TryParse(tab[1], out groupid) != true))
                        {
                            throw new VGInvalidOperationException("Could not parse base ByGroup UserDxFilterEnum.");
                        }
                        loadOptions.Filter.Clear();
                        // The result is a single entry such as 'Group=<guid>', which GetUsers maps
                        // to UserSearchListEnum.Group.
                        loadOptions.Filter.Add(string.Format("Group={0}", groupid.ToString()));
                    }
                    if ((typefilter == UserDxFilterEnum.ByRoles))
                    {

                        loadOptions.Filter.Clear();
                        // The Roles entry must come first because GetUsers picks its lookup from
                        // the first entry. tab[1] is passed on unparsed as a comma-separated list
                        // of role ids. The ApplicationId entry that follows is found later by
                        // prefix.
                        loadOptions.Filter.Add(string.Format("Roles={0}", tab[1]));
                        loadOptions.Filter.Add(string.Format("ApplicationId={0}", AppId));
                    }
                    if ((typefilter == UserDxFilterEnum.ByRole))
                    {

                        loadOptions.Filter.Clear();
                        // Same shape as ByRoles but for one role id, which GetUsers parses with
                        // new Guid.
                        loadOptions.Filter.Add(string.Format("Role={0}", tab[1]));
                        loadOptions.Filter.Add(string.Format("ApplicationId={0}", AppId));
                    }
                }
                return base.GetData(loadOptions);
            }
            catch (Exception ex)
            {
                return base.ErrorOccured(ex);
            }
        }
        /// <summary>
        /// Reduces the load options to the string filters plus a single sort column and order, then
        /// defers to GetUsers. Only the first sort entry is used, so further sort columns have no
        /// effect. queryParams is not read here.
        /// </summary>
        protected override List<MembershipUser> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {
            // Without any sort from the grid, the default is UserName descending.
            VGPrincipalSortByColumnType principalSortBy = VGPrincipalSortByColumnType.UserName;
            VGSortOrderType principalSortOrder = VGSortOrderType.Descending;
            List<string> lstFilter = new List<string>();
            if ((loadOptions.Filter != null)
                        && (0 < loadOptions.Filter.Count))
            {

                foreach (object o in loadOptions.Filter)
                {
                    // Each entry is kept as its ToString text, so the 'Key=value' strings written
                    // by GetData stay as they are.
                    lstFilter.Add(o.ToString());

                }

            }
            if (loadOptions.Sort != null)
            {
                // Once a sort is supplied, the order becomes ascending unless its first entry is
                // marked Desc.
                principalSortOrder = VGSortOrderType.Ascending;

                //sort on first column
                string testColumn = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc == true)
                {
                    principalSortOrder = VGSortOrderType.Descending;
                }
                // A selector that is not a VGPrincipalSortByColumnType name falls back to UserName
                // while keeping the order chosen above.
                if ((VGPrincipalSortByColumnType.TryParse(testColumn, out principalSortBy) != true))
                {
                    principalSortBy = VGPrincipalSortByColumnType.UserName;
                }

            }
            //fetch
            return GetUsers(lstFilter, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);

        }
        // tag::documentation[]
		/// <summary>
        /// Return users from filter and pagination
        /// </summary>
        /// <param name="lstFilter">list of filter</param>
        /// <param name="pageIndex">page index</param>
        /// <param name="pageSize">page size</param>
        /// <param name="principalSortBy">sort by column</param>
        /// <param name="principalSortOrder">sort order</param>
        /// <param name="totalRecords">out;total records</param>
        /// <returns></returns>
        private List<MembershipUser> GetUsers(List<string> lstFilter, int pageIndex, int pageSize, VGPrincipalSortByColumnType principalSortBy, VGSortOrderType principalSortOrder, out int totalRecords)
        {
            // end::documentation[]
            totalRecords = 0;
            // Only the first filter entry picks the lookup; later entries are consulted only for
            // an ApplicationId. With no filter at all, users are returned page by page through
            // GetAll. totalRecords stays 0 only on the paths that leave the switch without a
            // lookup.
            string firstFilter = null;

            if (lstFilter.Count > 0)
            {
                firstFilter = lstFilter[0].ToString();
            }
            // A fresh membership instance is built for each call from the stored environment.
            Engine.Runtime.VGMembershipInstance membershipInstance = new Engine.Runtime.VGMembershipInstance(this._env);
            //check filter
            if (String.IsNullOrEmpty(firstFilter))
            {
                return membershipInstance.GetAll(pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
            }
            // Example: 'Role=<guid>' gives Role as the criterion and the guid text as the value to
            // find.
            UserSearchListEnum searchCriteria = this.GetUserSearchCriteria(firstFilter);
            string valueToFind = this.GetUserSearchValue(firstFilter);

            //get app id
            Guid appId = Guid.Empty;
            // The application id is looked up by prefix anywhere in the list, so its position does
            // not matter. When it is absent, appId remains Guid.Empty for the role lookups.
            if (lstFilter.Any((string x) => x.StartsWith("ApplicationId")))
            {
                string rga = lstFilter.Where((string x) => x.StartsWith("ApplicationId")).FirstOrDefault();
                if (rga == null)
                {
                    throw new VGInvalidOperationException("Could not find application id.");
                }

                string appIdstring = this.GetUserSearchValue(rga);
                // A malformed application id aborts the search instead of querying without one.
                if (Guid.TryParse(appIdstring, out appId) != true)
                {
                    throw new VGInvalidOperationException("Could not parse application id.");
                }
            }

            //call method
            switch (searchCriteria)
            {
                case UserSearchListEnum.UserName:
                    return membershipInstance.GetUserByUserName(valueToFind, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.FirstName:
                    return membershipInstance.GetUserByFirstName(valueToFind, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.LastName:
                    return membershipInstance.GetUserByLastName(valueToFind, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.EmailAddress:
                    return membershipInstance.GetUserByEmail(valueToFind, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                case UserSearchListEnum.AuthenticationTypes:
                    VGAuthenticationMode auth = VGAuthenticationMode.Windows;
                    // An unrecognised mode name falls back to None, not to the Windows value the
                    // variable starts with.
                    if ((VGAuthenticationMode.TryParse(valueToFind, out auth) != true))
                    {
                        auth = VGAuthenticationMode.None;
                    }

                    return membershipInstance.GetUserByAuthenticationMode(auth, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                // Both criteria share one path: the value names a VGMemberShipUserState, and an
                // unknown name falls back to IsApprouved.
                case UserSearchListEnum.LockedUnLocked:
                case UserSearchListEnum.ApprovedPending:
                    VGMemberShipUserState cs = VGMemberShipUserState.IsApprouved;
                    if ((VGMemberShipUserState.TryParse(valueToFind, out cs) != true))
                    {
                        cs = VGMemberShipUserState.IsApprouved;
                    }
                    return membershipInstance.GetUserByState(cs, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                // The value must parse as a Guid or the search fails. The empty Guid breaks out of
                // the switch and ends with an empty list and a zero total.
                case UserSearchListEnum.Group:
                    Guid groupId = Guid.Empty;
                    if ((Guid.TryParse(valueToFind, out groupId) != true))
                    {
                        throw new VGInvalidOperationException("could not parse group id");
                    }
                    if ((Guid.Empty != groupId))
                    {
                        VGGroupInstance wgroup = new VGGroupInstance(this._env);
                        // The group is loaded by id first and its VGGroup is passed on, so the
                        // member query runs against that group object.
                        Security.Membership.VGGroup group = wgroup.GetGroupById(groupId).VGGroup;
                        return wgroup.GetUsersFromGroup(group, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                    break;
                // Like Group, but users of the group's descendant groups are included as well.
                case UserSearchListEnum.GroupAndDescendants:
                    Guid groupidDesc = Guid.Empty;
                    if ((Guid.TryParse(valueToFind, out groupidDesc) != true))
                    {
                        throw new VGInvalidOperationException("could not parse group id");
                    }
                    if ((Guid.Empty != groupidDesc))
                    {
                        VGGroupInstance wgroup = new VGGroupInstance(this._env);
                        Security.Membership.VGGroup group = wgroup.GetGroupById(groupidDesc).VGGroup;
                        return wgroup.GetUsersFromGroupAndDescendantGroups(group, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                    //else none
                    break;
                // The value has the form 'date|flag', with the date in M/dd/yyyy under US culture
                // and the flag as bool text. An unreadable date becomes DateTime.MaxValue and an
                // unreadable flag becomes false, and the flag is inverted before it is passed on.
                // A value without a pipe makes lstDatas[1] throw.
                case UserSearchListEnum.InActive:
                    string[] lstDatas = valueToFind.Split("|".ToCharArray());
                    DateTime lastDate = DateTime.MaxValue;
                    var dateCulture = new CultureInfo("en-US");
                    if ((DateTime.TryParseExact(lstDatas[0], "M/dd/yyyy", dateCulture, DateTimeStyles.None, out lastDate) != true))
                    {
                        lastDate = DateTime.MaxValue;
                    }
                    bool isNeverAuth = false;
                    if ((bool.TryParse(lstDatas[1], out isNeverAuth) != true))
                    {
                        isNeverAuth = false;
                    }
                    return membershipInstance.FindInactiveUsersByLastActivityDate(lastDate, !isNeverAuth, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                // The value is 'attributeId|value|searchType', with a fourth part for the upper
                // bound when searchType is Between. The attribute id must be a valid Guid because
                // new Guid throws otherwise. Each bound is converted through
                // CommonShared.GetUserValue using the profile attribute before the query.
                case UserSearchListEnum.ProfileAttribute:
                    string[] lstProfile = valueToFind.Split("|".ToCharArray());
                    Guid profileAttributeId = new Guid(lstProfile[0]);
                    VGProfileAttribute profileAttribute = VGWebConsoleManager.Runtime.Profile.GetProfileAttributeById(profileAttributeId);
                    string lastEqual = lstProfile[1];
                    bool errorValue1 = false;
                    object Equalvalue = CommonShared.GetUserValue(profileAttribute, lastEqual, out errorValue1);
                    VGSearchEqualBetween SearchType = VGSearchEqualBetween.None;
                    if ((VGSearchEqualBetween.TryParse(lstProfile[2], out SearchType) != true))
                    {
                        SearchType = VGSearchEqualBetween.None;
                    }
                    // Any search type other than Between, including an unparseable one that became
                    // None, uses the single-value lookup below.
                    if ((SearchType == VGSearchEqualBetween.Between))
                    {
                        string lastBetween = lstProfile[3];
                        bool errorValue2 = false;
                        object betweenvalue = CommonShared.GetUserValue(profileAttribute, lastBetween, out errorValue2);
                        return membershipInstance.GetUsersByProfileAttributeValue(profileAttribute, Equalvalue, betweenvalue, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                    }
                    return membershipInstance.GetUsersByProfileAttributeValue(profileAttribute, Equalvalue, pageIndex, pageSize, principalSortBy, principalSortOrder, out totalRecords);
                // The value is a comma-separated list of role ids, each parsed with Guid.Parse,
                // which throws on a malformed id. Roles are read through
                // VGWebConsoleManager.Runtime.Membership with appId and no paging. The per-role
                // totals summed in the loop are then replaced by the deduplicated count.
                case UserSearchListEnum.Roles:
                    List<MembershipUser> ListUsers = new List<MembershipUser>();
                    List<Guid> roleIds = valueToFind.Split(',').Select(Guid.Parse).ToList();
                    int totalRoleRecords = 0;
                    for (int i = 0; i < roleIds.Count; i++)
                    {
                        //get first element
                        ListUsers.AddRange(VGWebConsoleManager.Runtime.Membership.GetUserByRole(roleIds[i], appId, 0, Int32.MaxValue, principalSortBy, principalSortOrder, out totalRecords));
                        //add total records
                        totalRoleRecords += totalRecords;
                    }
                    //distinct since user can have multiple roles
                    if (0 < roleIds.Count)
                    {
                        // Users are deduplicated by RepositoryId, keeping the first occurrence in
                        // role order. Paging is then applied in memory. Each role was fetched
                        // whole, from page 0 with Int32.MaxValue as size. This branch runs for
                        // any number of roles, including a single one.
                        ListUsers = ListUsers.GroupBy(x => x.RepositoryId).Select(group => group.First()).ToList();
                        // Example: roles with 3 and 2 users that share one user give 4 distinct
                        // users. With pageIndex 1 and pageSize 3, the page holds only the fourth
                        // user, and totalRecords is 4.
                        totalRoleRecords = ListUsers.Count;
                        ListUsers = ListUsers.Skip(pageIndex * pageSize).Take(pageSize).ToList();
                    }
                    //set totals records
                    totalRecords = totalRoleRecords;
                    return ListUsers;
                // A single role id is parsed with new Guid, which throws on malformed text. Paging
                // is left to the membership instance, which also receives appId.
                case UserSearchListEnum.Role:
                    List<Guid> roleId = new List<Guid>();
                    roleId.Add(new Guid(valueToFind));
                    return membershipInstance.GetUserByRole(roleId[0], appId, pageIndex, pageSize, principalSortBy, principalSortOrder,
                           out totalRecords);
                // An explicit AllUsers criterion, or any member not handled above, yields an empty
                // list with totalRecords 0. An unfiltered request never gets here because it
                // already went through GetAll.
                case UserSearchListEnum.AllUsers:
                default:
                    return new List<MembershipUser>();
            }
            // tag::documentation[]
            return new List<MembershipUser>();
        }
        #endregion
        #region Method Get
        // tag::documentation[]
		/// <summary>
        /// getData groupRolesDataGrid
        /// </summary>
        /// <param name="loadOptions"></param>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetUserAllRoles(DataSourceLoadOptions loadOptions)
        {
            // Returns every role of the user named by the userId query value, and DataSourceLoader
            // then applies the grid's sort, filter and paging to that collection. A missing userId
            // ends in the error result.
            try
            {
                //get base filters filteroption=|userId;0or applicationId
                var query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                //check userid in query
                if (!(query.ContainsKey("userId")))
                {
                    throw new VGInvalidOperationException("Could not find user ID to load grid.");
                }
                // The id is taken as the raw query value and passed on as received.
                var userId = query["userId"];

                return Ok(DataSourceLoader.Load(VGWebConsoleManager.Runtime.Role.GetUserAllRoles(userId), loadOptions));
            }
            catch (Exception ex)
            {
                return base.ErrorOccured(ex);
            }
        }
        /// <summary>
        /// get getAllPermissions
        /// </summary>
        /// <param name="loadOptions"></param>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            // The entityId query value is used twice: once to load the user whose VGUser is passed
            // along, and again as the id for the permission lookup. A missing entityId fails the
            // request through the error result.
            try
            {
                //get base filters filteroption=|userId;0or applicationId
                var query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                //check userid in query
                if (!(query.ContainsKey("entityId")))
                {
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
                }
                var userId = query["entityId"];
                VGMembershipUser user = VGWebConsoleManager.Runtime.Membership.GetUserById(userId).VGUser;
                return Ok(DataSourceLoader.Load(VGWebConsoleManager.Runtime.Permission.GetAllPermissions(user, userId), loadOptions));
            }
            catch (Exception ex)
            {
                return base.ErrorOccured(ex);
            }

        }
        /// <summary>
        /// Get UserAllGroups
        /// </summary>
        /// <param name="loadOptions"></param>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetUserAllGroups(DataSourceLoadOptions loadOptions)
        {
            // Follows the same pattern as GetUserAllRoles, returning the user's groups for
            // DataSourceLoader to shape.
            try
            {
                //get base filters filteroption=|userId;0or applicationId
                var query = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                //check userid in query
                if (!(query.ContainsKey("userId")))
                {
                    throw new VGInvalidOperationException("Could not find user ID to load grid.");
                }
                var userId = query["userId"];
                return Ok(DataSourceLoader.Load(VGWebConsoleManager.Runtime.Group.GetUserAllGroups(userId), loadOptions));
            }
            catch (Exception ex)
            {
                return base.ErrorOccured(ex);
            }
        }
        // tag::documentation[]
		#endregion
    }
    // end::documentation[]
}
