/*
 * Serves the console's role grids as Web API actions that feed DevExtreme data sources. GetData
 * reads isSharedRole and applicationId from the query string and places them at the front of
 * loadOptions.Filter. The base grid controller then calls FetchData with a page index and size,
 * and FetchData pulls those values back out together with the client's own search text and sort.
 * GetRoles turns the search text into a search kind and a value, then picks the matching role
 * query on VGWebConsoleManager.Runtime. The remaining actions load groups, permission sets or
 * permissions for one role and let DataSourceLoader apply the client's options to the full list in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Http;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Role;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers.API
{
    [VGAuthorize]
    public class RoleController : VGWebApiGridControllerBase<RoleModel>
    {



        #region Public Action



        /// <summary>
        /// The query string must carry isSharedRole as true or false and applicationId as a Guid,
        /// even for shared roles. Any failure, including a missing applicationId key, ends in the
        /// catch and is answered through ErrorOccured.
        /// </summary>
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // ToDictionary throws when the same parameter name appears twice, so such a
                // request also ends in ErrorOccured.
                var queryString = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                #region Read Grid Option from the Request

                if (!queryString.ContainsKey("isSharedRole"))
                {
                    throw new VGInvalidOperationException("Could not find role type to load.");
                }
                string isSharedRoleString = queryString["isSharedRole"].ToString();

                bool isShareRoleType = false;
                if (!Boolean.TryParse(isSharedRoleString, out isShareRoleType))
                {
                    throw new VGInvalidOperationException("Invalid role grid params for isshared role.");
                }

                string applicationIdString = queryString["applicationId"].ToString();

                var applicationIdType = Guid.Empty;
                if (!Guid.TryParse(applicationIdString, out applicationIdType))
                {
                    throw new VGInvalidOperationException("Invalid role grid params for appId.");
                }

                // patch DevExtreme
                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                // The raw strings go to positions 0 and 1, which pushes the client's first filter
                // element to index 2, and FetchData relies on exactly this layout. Example: a
                // filter starting with "RoleName:{Admin}" becomes "false", the application id,
                // then "RoleName:{Admin}".
                loadOptions.Filter.Insert(0, isSharedRoleString);
                loadOptions.Filter.Insert(1, applicationIdString);

                #endregion


                return base.GetData(loadOptions);

            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }


        /// <summary>
        /// Unpacks the layout built by GetData. Index 0 is the shared flag. Index 1 is the
        /// application id, which is parsed only for non-shared roles, so shared queries run with
        /// Guid.Empty. Index 2, when present, is the search text. Only the first sort entry is
        /// used, and a selector that does not name a VGRoleSortByColumnType member falls back to
        /// Name.
        /// </summary>
        protected override List<RoleModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            var roleSortBy = VGRoleSortByColumnType.Name;
            var sortOrder = VGSortOrderType.Increasing;
            string filter = null;            

            bool isSharedRoleLocal = false;
            Guid appId = Guid.Empty;

            if (loadOptions.Filter != null)
            {
                isSharedRoleLocal = Boolean.Parse(loadOptions.Filter[0].ToString());

                if (!isSharedRoleLocal)
                {
                    appId = Guid.Parse(loadOptions.Filter[1].ToString());
                }
                if (loadOptions.Filter.Count > 2)
                {
                    filter = loadOptions.Filter[2].ToString();                    
                }
            }

            if (loadOptions.Sort != null)
            {
                sortOrder = VGSortOrderType.Decreasing;
                var selector = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    sortOrder = VGSortOrderType.Increasing;
                }

                if (!Enum.TryParse(selector, out roleSortBy))
                {
                    roleSortBy = VGRoleSortByColumnType.Name;
                }
            }

            return this.GetRoles(isSharedRoleLocal, appId, filter, pageIndex, pageSize, roleSortBy, sortOrder, out totalRecords);
        }



        /// <summary>
        /// When no branch assigns a result, for example a RoleName search with an empty value, this
        /// returns an empty list with totalRecords 0.
        /// </summary>
        private List<RoleModel> GetRoles(bool isSharedRole, Guid appId, string filter, int pageIndex, int pageSize, VGRoleSortByColumnType roleSortBy, VGSortOrderType roleSortOrder, out int totalRecords)
        {
            totalRecords = 0;
            var result = new List<RoleModel>();

            #region Sort


            if (!String.IsNullOrEmpty(filter))
            {                
                // Curly braces are stripped before parsing. Example: "RoleName:{Admin}" becomes
                // "RoleName:Admin", which gives the criteria RoleName and the value Admin.
                filter = Regex.Replace(filter, "[{}]", "").Trim();
            }

            // With no filter, the criteria follow from the role kind alone: all shared roles, or
            // the roles of the application taken from the query string.
            RoleSearchListEnum roleSearchCriteria = GetRoleSearchCriteria(filter, isSharedRole);
            string searchValue = GetGroupSearchValue(filter);

            switch (roleSearchCriteria)
            {
                case RoleSearchListEnum.AllSharedRoles:
                    result = VGWebConsoleManager.Runtime.Role.GetAllSharedRoles(pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    break;
                case RoleSearchListEnum.RoleName:
                    if (!String.IsNullOrEmpty(searchValue))
                    {
                        if (isSharedRole)
                        {
                            result = VGWebConsoleManager.Runtime.Role.GetSharedRoleByName(searchValue, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                        }
                        else
                        {
                            result = VGWebConsoleManager.Runtime.Role.GetRoleByName(searchValue, appId, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                        }
                    }
                    break;
                // For shared roles the application comes from the search value, which must be Guid
                // text or new Guid throws. For other roles the value is ignored and the
                // query-string appId is used.
                case RoleSearchListEnum.Application:
                    if (isSharedRole)
                    {
                        result = VGWebConsoleManager.Runtime.Role.GetSharedRolesByApplication(new Guid(searchValue), pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    }
                    else
                    {
                        result = VGWebConsoleManager.Runtime.Role.GetRolesByApplication(appId, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);
                    }
                    break;
                case RoleSearchListEnum.ProfileAttribute:
                    // The value is split on '|' into attributeId, value, mode and maximum.
                    // Example: "<id>|5|Between|10" asks for values from 5 to 10. Any other mode,
                    // or one that does not parse, runs a single-value search, which still needs at
                    // least three parts.
                    var tab = searchValue.Split("|".ToCharArray());
                    Guid profileAttributeId = new Guid(tab[0]);
                    VGRoleProfileAttribute vgProfileAttribute = VGWebConsoleManager.Runtime.RoleProfile.GetProfileAttributeById(profileAttributeId);
                    Object value = App_Helpers.CommonShared.GetValue(vgProfileAttribute, tab[1]);
                    VGSearchEqualBetween equalBetween = VGSearchEqualBetween.None;
                    if (!Enum.TryParse(tab[2], out equalBetween))
                    {
                        equalBetween = VGSearchEqualBetween.None;
                    }
                    if (equalBetween == VGSearchEqualBetween.Between)
                    {
                        object valueMax = App_Helpers.CommonShared.GetValue(vgProfileAttribute, tab[3]);
                        result = VGWebConsoleManager.Runtime.Role.GetRolesByProfileAttributeValue(isSharedRole, appId, vgProfileAttribute, value, valueMax, pageIndex, pageSize, roleSortBy, roleSortOrder, out totalRecords);
                    }
                    else
                    {
                        result = VGWebConsoleManager.Runtime.Role.GetRolesByProfileAttributeValue(isSharedRole, appId, vgProfileAttribute, value, pageIndex, pageSize, roleSortBy, roleSortOrder, out totalRecords);
                    }
                    break;
                
            }
            #endregion

            return result;

        }

        /// <summary>
        /// The criteria name is the text before the first colon and must match a RoleSearchListEnum
        /// member exactly, case included. Without a colon, Substring receives -1 and throws, and an
        /// unknown name makes Enum.Parse throw.
        /// </summary>
        private RoleSearchListEnum GetRoleSearchCriteria(string filter, bool isSharedRole)
        {
            if (String.IsNullOrEmpty(filter))
            {
                if (isSharedRole)
                {
                    return RoleSearchListEnum.AllSharedRoles;
                }
                else
                {
                    return RoleSearchListEnum.Application;
                }
            }

            string groupSearchCriteria = filter.Substring(0, filter.IndexOf(":"));
            return (RoleSearchListEnum)Enum.Parse(typeof(RoleSearchListEnum), groupSearchCriteria);

        }

        /// <summary>
        /// Returns everything after the first colon, so any later colons stay in the value; an
        /// empty filter yields an empty string.
        /// </summary>
        private string GetGroupSearchValue(string filter)
        {
            if (String.IsNullOrEmpty(filter))
            {
                return String.Empty;
            }
            return filter.Substring(filter.IndexOf(":") + 1);
        }

        /// <summary>
        /// Both roleId and applicationId are required Guids. The runtime returns the role's full
        /// group list, and DataSourceLoader.Load then applies the client's paging, sorting and
        /// filtering to it in memory.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetAllGroupsByRole(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryString = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!queryString.ContainsKey("roleId"))
                {
                    throw new VGInvalidOperationException("Could not find role ID to load grid.");
                }

                if (!queryString.ContainsKey("applicationId"))
                {
                    throw new VGInvalidOperationException("Could not find application ID to load grid.");
                }

                Guid roleId;

                if (!Guid.TryParse(queryString["roleId"], out roleId))
                {
                    throw new VGInvalidOperationException("Could not parse role id <GetAllGroupsByRole>");
                }

                Guid appId;
                if (!Guid.TryParse(queryString["applicationId"], out appId))
                {
                    throw new VGInvalidOperationException("Could not parse application id <GetAllGroupsByRole>");
                }

                var result = new List<GroupGridItem>();

                result = VGWebConsoleManager.Runtime.Role.GetAllGroupsByRole(roleId, appId);


                return Request.CreateResponse(DataSourceLoader.Load(result, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Only roleId is checked for presence. applicationId is read through the indexer, so a
        /// missing key throws inside the try and reaches ErrorOccured, just like the parse
        /// failures.
        /// </summary>
        public HttpResponseMessage GetAllPermissionSetsByRole(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryString = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!queryString.ContainsKey("roleId"))
                {
                    throw new VGInvalidOperationException("Could not find role ID to load grid.");
                }

                Guid roleId;

                if (!Guid.TryParse(queryString["roleId"], out roleId))
                {
                    throw new VGInvalidOperationException("Could not parse role id <GetAllPermissionSetsByRole>");
                }

                Guid appId;
                if (!Guid.TryParse(queryString["applicationId"], out appId))
                {
                    throw new VGInvalidOperationException("Could not parse application id <GetAllPermissionSetsByRole>");
                }

                var result = new List<PermissionSetGridItem>();
                result = VGWebConsoleManager.Runtime.Role.GetAllPermissionSetsByRole(roleId, appId);

                return Request.CreateResponse(DataSourceLoader.Load(result, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }


        public HttpResponseMessage GetAllPermissionsByRole(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryString = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!queryString.ContainsKey("roleId"))
                {
                    throw new VGInvalidOperationException("Could not find role ID to load grid.");
                }

                Guid roleId;
                if (!Guid.TryParse(queryString["roleId"], out roleId))
                {
                    throw new VGInvalidOperationException("Could not parse role id <GetAllPermissionsByRole>");
                }

                var result = new List<PermissionGridItem>();

                // The role matching VGCommonShared._MembershipRoleId skips the lookup and gets an
                // empty grid.
                if (roleId != VGCommonShared._MembershipRoleId)
                {
                    result = VGWebConsoleManager.Runtime.Role.GetAllGrantedPermissionsByRole(roleId);
                }
                return Request.CreateResponse(DataSourceLoader.Load<PermissionGridItem>(result, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }


        /// <summary>
        /// Loads all permissions for the role named by entityId, with the same empty result for the
        /// membership role id. An id that matches no role is reported as an error rather than
        /// returning an empty grid.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryString = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!queryString.ContainsKey("entityId"))
                {
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
                }

                Guid entityId;

                if (!Guid.TryParse(queryString["entityId"], out entityId))
                {
                    throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
                }

                var result = new List<PermissionGridItem>();

                if (entityId != VGCommonShared._MembershipRoleId)
                {
                    RoleModel entity = VGWebConsoleManager.Runtime.Role.GetRoleById(entityId);
                    if (entity == null)
                    {
                        throw new VGInvalidOperationException("Could not find Entity by Id to load the grid.");
                    }

                    Talmerex.VisualGuard.Security.Membership.VGRole vgEntity = entity.VGRole;
                    result = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(vgEntity, entityId.ToString());
                }


                return Request.CreateResponse(DataSourceLoader.Load<PermissionGridItem>(result, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        #endregion
    }
}
