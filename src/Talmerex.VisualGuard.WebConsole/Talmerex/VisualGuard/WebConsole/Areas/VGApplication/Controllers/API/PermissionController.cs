/*
 * Serves JSON data to DevExtreme data sources about the permissions of a VisualGuard application.
 * Each public action reads its parameters from the query string and validates them. Any failure is
 * thrown as an exception and turned into a 500 response by the action's own catch. Results come
 * from the VGWebConsoleManager.Runtime services and are wrapped in a LoadResult with data and
 * totalCount. GetData passes its parsed filter and load options down through GetDataSource,
 * FetchData and GetPermissions, which fetch every matching record and then cut the requested page
 * in memory.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Permission;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers.API
{
    /// <summary>
    /// Permission controller.
    /// </summary>
    public class PermissionController : ApiController
    {
        /// <summary>
        /// Gets the permission attribute data.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>Result of the operation.</returns>
        public HttpResponseMessage GetPermissionAttributeData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // Collects the query string into a dictionary. A key repeated in the query makes
                // ToDictionary throw, and the catch below reports that as a 500.
                Dictionary<string, string> kvpValues = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!kvpValues.ContainsKey("permissionId"))
                {
                    // Thrown inside the try, so the caller receives a 500 whose body is this
                    // message rather than a 400.
                    throw new VGInvalidOperationException("Could not find permissionId.");
                }

                // Guid.TryParse accepts the usual Guid text forms; anything else, including an
                // empty value, ends here.
                if (!Guid.TryParse(kvpValues["permissionId"].ToString(), out Guid permId))
                {
                    throw new VGInvalidOperationException("Could not parse permissionId.");
                }

                int totalRecords = 0;

                // The runtime fills totalRecords itself, overwriting the 0 above, so totalCount
                // reflects what the runtime reports and not just the list length.
                List<PermissionAttributeModel> permAttributes = VGWebConsoleManager.Runtime.Permission.GetPermissionAttributes(permId, out totalRecords);

                LoadResult permissionSetResult = new LoadResult();
                permissionSetResult.data = permAttributes;
                permissionSetResult.totalCount = totalRecords;

                // The LoadResult shape (data plus totalCount) is what the DevExtreme data source
                // on the client reads.
                return Request.CreateResponse(permissionSetResult);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                // Only the message goes back to the client; the full exception is kept in the
                // trace written just above.
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex.Message);
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>Result of the operation.</returns>
        public HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                string filter = null;
                string filterValue = null;

                // A missing filter leaves both values null, which GetPermissions later treats as
                // the "all permissions" search.
                if (loadOptions.Filter != null)
                {
                    // A one-element filter holds a nested JSON array as text, e.g.
                    // ["PermissionName","=","read"], which is parsed so its first item becomes the
                    // criteria name and its last item the value.
                    if (loadOptions.Filter.Count == 1)
                    {
                        // The element is rendered back to JSON text before parsing, so it must be
                        // a valid JSON array or the parse throws into the catch.
                        var objList = JArray.Parse(loadOptions.Filter[0].ToString());
                        if (objList.Count > 0)
                        {
                            // Both ends are cast to JValue; a nested array or object in those
                            // positions would make the cast throw.
                            filter = ((JValue)objList.First).Value.ToString();
                            filterValue = ((JValue)objList.Last).Value.ToString();
                        }
                    }
                    else
                    {
                        // A flat filter is read as [field, operator, value], so index 0 is the
                        // field and index 2 the value; with fewer than three elements the indexer
                        // throws and the catch returns a 500.
                        filter = loadOptions.Filter[0].ToString();
                        filterValue = loadOptions.Filter[2].ToString();
                    }
                }

                Dictionary<string, string> kvpValues = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!kvpValues.ContainsKey("applicationId"))
                {
                    // Without applicationId there is no scope for the permission query, so the
                    // request fails before any data access.
                    throw new VGInvalidOperationException("Could not param to load permissions.");
                }

                // Get application Id
                if (!Guid.TryParse(kvpValues["applicationId"].ToString(), out Guid appId))
                {
                    throw new VGInvalidOperationException("Could not parse application Id.");
                }

                int totalRecords = 0;

                // totalRecords counts all permissions matching the criteria, while dataSource
                // holds only the requested page.
                List<PermissionModel> dataSource = this.GetDataSource(loadOptions, filter, filterValue, appId, out totalRecords);

                LoadResult permissionSetResult = new LoadResult();
                permissionSetResult.data = dataSource;
                permissionSetResult.totalCount = totalRecords;

                return Request.CreateResponse(permissionSetResult);
            }
            catch (Exception ex)
            {
                // The trace gets a wrapping exception naming this action, but the response still
                // carries the inner exception's message.
                VGTrace.TraceException(new Exception("VGWeb > Error in PermissionController > GetData.", ex));
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex.Message);
            }
        }

        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <param name="searchFor">The search for.</param>
        /// <param name="searchValue">The search value.</param>
        /// <param name="applicationId">The application id.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>Data source of permissions.</returns>
        private List<PermissionModel> GetDataSource(DataSourceLoadOptions loadOptions, string searchFor, string searchValue, Guid applicationId, out int totalRecords)
        {
            List<PermissionModel> dataSource = new List<PermissionModel>();
            int skip = 0;

            if (loadOptions.Skip > 0)
            {
                skip = loadOptions.Skip / loadOptions.Take;
            }

            // The request's Take is read here but immediately replaced below; paging happens after
            // the fetch.
            int take = loadOptions.Take;
            // The page size becomes Int32.MaxValue, so one page holds every record and the total
            // counts them all; the grid's page is then cut from that list.
            take = Int32.MaxValue; // Note: this sets the take to the "max" value, so all the records in the dataset are fetched.
            // Page 0 with size Int32.MaxValue asks the runtime for every matching permission in
            // one call.
            dataSource = this.FetchData(loadOptions, searchFor, searchValue, applicationId, 0, take, out totalRecords);
            // Take of 0 or less returns the full list. Example: Skip 40, Take 20 over 95 records
            // returns records 41 to 60, with totalRecords still 95.
            if (0 < loadOptions.Take)
            {
                dataSource = dataSource.Skip(loadOptions.Skip).Take(loadOptions.Take).ToList();
            }

            return dataSource;
        }

        /// <summary>
        /// Fetches the data.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <param name="searchFor">The search for.</param>
        /// <param name="searchValue">The search value.</param>
        /// <param name="applicationId">The application id.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>Data fetched.</returns>
        protected List<PermissionModel> FetchData(DataSourceLoadOptions loadOptions, string searchFor, string searchValue, Guid applicationId, int pageIndex, int pageSize, out int totalRecords)
        {
            // Without any sort request the list is ordered by UniqueID, descending.
            PermissionSortOrder sortBy = PermissionSortOrder.UniqueID;
            VGSortOrderType sortOrder = VGSortOrderType.Descending;

            if (loadOptions.Sort != null)
            {
                // Once a sort is requested the direction defaults to ascending, and only the first
                // sort entry is used; later entries are ignored.
                sortOrder = VGSortOrderType.Ascending;
                string sortby = loadOptions.Sort[0].Selector;

                if (loadOptions.Sort[0].Desc)
                {
                    sortOrder = VGSortOrderType.Descending;
                }

                // The selector must be the name of a PermissionSortOrder member, matched
                // case-sensitively; any other selector falls back to UniqueID but keeps the
                // requested direction.
                if (!Enum.TryParse(sortby, out sortBy))
                {
                    sortBy = PermissionSortOrder.UniqueID;
                }
            }

            return this.GetPermissions(applicationId, searchFor, searchValue, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Gets the permissions.
        /// </summary>
        /// <param name="appId">The application id.</param>
        /// <param name="searchFor">The search for.</param>
        /// <param name="searchValue">The search value.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="permissionSetSortBy">The permission set sort by.</param>
        /// <param name="permissionSetSortOrder">The permission set sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>The permissions.</returns>
        private List<PermissionModel> GetPermissions(Guid appId, string searchFor, string searchValue, int pageIndex, int pageSize, PermissionSortOrder permissionSetSortBy, VGSortOrderType permissionSetSortOrder, out int totalRecords)
        {
            // Result starts empty with a total of 0, which is what the caller gets when no branch
            // below queries the runtime.
            totalRecords = 0;
            List<PermissionModel> permissions = new List<PermissionModel>();
            PermissionSearchListEnum selectedSearchCriteria = this.GetPermissionSearchCriteria(searchFor);
            // A null value becomes an empty string so the checks and Guid parsing below never see
            // null.
            searchValue = this.GetGroupSearchValue(searchValue);

            Guid folderId = Guid.Empty;

            // A criteria value matching none of these cases skips both runtime calls and returns
            // the empty list.
            switch (selectedSearchCriteria)
            {
                // AllPermissions shares this branch with FolderId and passes Guid.Empty as the
                // folder id.
                case PermissionSearchListEnum.AllPermissions:
                case PermissionSearchListEnum.FolderId:
                    {
                        if (selectedSearchCriteria == PermissionSearchListEnum.FolderId)
                        {
                            // The Guid constructor throws on malformed or empty text; the
                            // exception reaches the catch in GetData and becomes a 500.
                            folderId = new Guid(searchValue);
                        }

                        permissions = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(appId, folderId, pageIndex, pageSize, permissionSetSortOrder, permissionSetSortBy, out totalRecords); 
                    }

                    break;
                case PermissionSearchListEnum.PermissionName:
                    {
                        // An empty name search returns no rows and a total of 0 instead of listing
                        // everything.
                        if (!string.IsNullOrEmpty(searchValue))
                        {
                            // The second argument is left at its default here, where the folder
                            // branch passes folderId.
                            permissions = VGWebConsoleManager.Runtime.Permission.GetAllPermissionsByName(appId, default, searchValue, pageIndex, pageSize, permissionSetSortOrder, permissionSetSortBy, out totalRecords); 
                        }
                    }

                    break;
            }

            if (permissions != null && permissions.Count > 0)
            {
                // Each model's VGPermission is cleared before returning, so the JSON response
                // carries only the model's own fields and not the underlying permission objects.
                permissions.ForEach(x => { x.VGPermission = null; });
            }

            return permissions;
        }

        /// <summary>
        /// Gets the permission search criteria.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>Permission search criteria.</returns>
        private PermissionSearchListEnum GetPermissionSearchCriteria(string filter)
        {
            // "Search All" will be selected by default.
            if (string.IsNullOrEmpty(filter))
            {
                // A missing filter field means a plain listing of all permissions.
                return PermissionSearchListEnum.AllPermissions;
            }

            // Enum.TryParse also accepts numeric text, so a value such as "7" parses even when no
            // member has that value; such a value then matches no case in GetPermissions.
            PermissionSearchListEnum selectedSearchCriteria = PermissionSearchListEnum.AllPermissions;

            // If nothing is selected show "Search All".
            if (!Enum.TryParse(filter, out selectedSearchCriteria))
            {
                selectedSearchCriteria = PermissionSearchListEnum.AllPermissions;
            }

            return selectedSearchCriteria;
        }

        /// <summary>
        /// Gets the group search value.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>The group search value.</returns>
        private string GetGroupSearchValue(string filter)
        {
            // Turns null into an empty string and returns any other value unchanged.
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }

            return filter;
        }

        /// <summary>
        /// Gets the permission comming from data.
        /// </summary>
        /// <param name="loadOptions">The load options.</param>
        /// <returns>HTTP Response message</returns>
        [HttpGet]
        public HttpResponseMessage GetPermissionComingFromData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // Each of the three parameters is checked in turn, so the error message names the
                // first one that is missing or invalid.
                Dictionary<string, string> kvpValues = this.Request.GetQueryNameValuePairs().ToDictionary(x => x.Key, x => x.Value);

                if (!kvpValues.ContainsKey("targetId"))
                {
                    throw new VGInvalidOperationException("Could not find targetId.");
                }

                string targetId = kvpValues["targetId"].ToString();

                if (!kvpValues.ContainsKey("targetType"))
                {
                    throw new VGInvalidOperationException("Could not find targetType.");
                }

                // targetType must be a VGAuditInformationType member name or number; it selects
                // which kind of object targetId identifies.
                if (!Enum.TryParse(kvpValues["targetType"].ToString(), out VGAuditInformationType targetType))
                {
                    throw new VGInvalidOperationException("Could not parse VGAuditInformationType.");
                }

                if (!kvpValues.ContainsKey("permissionId"))
                {
                    throw new VGInvalidOperationException("Could not find permissionId.");
                }

                if (!Guid.TryParse(kvpValues["permissionId"].ToString(), out Guid permissionId))
                {
                    throw new VGInvalidOperationException("Could not parse permissionId.");
                }

                // The permission is loaded before the target so both are ready for the auditing
                // call below.
                PermissionModel permission = VGWebConsoleManager.Runtime.Permission.GetPermissionById(permissionId);
                // Typed as the audit-supported interface so that a user, group, role or permission
                // set can each serve as the target.
                Security.Permission.VGIPermissionAuditSupported vgTarget = null;
                switch (targetType)
                {
                    case VGAuditInformationType.User:
                        {
                            // User ids are kept as strings and only checked for emptiness, while
                            // the other target kinds must parse as Guids.
                            if (string.IsNullOrEmpty(targetId))
                            {
                                throw new VGInvalidOperationException("Could not parse userId.");
                            }

                            string userId = targetId;
                            // Only the wrapped VGUser is passed on; the same pattern unwraps
                            // VGGroup, VGRole and VGPermissionSet below.
                            vgTarget = VGWebConsoleManager.Runtime.Membership.GetUserById(userId).VGUser;
                        }

                        break;
                    case VGAuditInformationType.Group:
                        {
                            if (!Guid.TryParse(targetId, out Guid groupId))
                            {
                                throw new VGInvalidOperationException("Could not parse groupId.");
                            }

                            vgTarget = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId).VGGroup;
                        }

                        break;
                    case VGAuditInformationType.Role:
                        {
                            if (!Guid.TryParse(targetId, out Guid roleId))
                            {
                                throw new VGInvalidOperationException("Could not parse roleId.");
                            }

                            // The second argument of GetRoleById is left at its default.
                            vgTarget = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, default).VGRole;
                        }
                        break;
                    case VGAuditInformationType.PermissionSet:
                        {
                            if (!Guid.TryParse(targetId, out Guid permissionSetId))
                            {
                                throw new VGInvalidOperationException("Could not parse permissionSetId.");
                            }

                            vgTarget = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId).VGPermissionSet;
                        }
                        break;
                    default:
                        {
                            // Any other audit type, or a numeric value outside these four, is
                            // rejected and reported as a 500.
                            throw new VGInvalidOperationException("Not supported VGAudit Type.");
                        }
                }

                // The auditing service builds the hierarchical items that link the permission to
                // the target; the whole list is returned without paging.
                List<PermissionComingFromModel> permissionsComingFromList = VGWebConsoleManager.Runtime.Auditing.GetHierarchicalItems(permission.VGPermission, vgTarget);
                LoadResult permissionComingFrom = new LoadResult();
                permissionComingFrom.data = permissionsComingFromList;
                // totalCount is the list length here, since this list is never paged.
                permissionComingFrom.totalCount = permissionsComingFromList.Count;

                return Request.CreateResponse(permissionComingFrom);
            }
            catch (Exception ex)
            {
                // Unlike the other actions, this passes the exception itself instead of its
                // message and writes no trace.
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex);
            }
        }
    }
}
