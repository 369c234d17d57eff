/*
 * Serves permission-set data to DevExtreme grids. GetData checks the applicationId query value and
 * prepends it to loadOptions.Filter before calling base.GetData. FetchData then takes the id from
 * index 0 and an optional "Criteria:value" search text from index 1, and turns them into a runtime
 * query. The other actions each read one id from the query string, fetch a list from the runtime,
 * and use DataSourceLoader.Load to apply the grid's load options to that in-memory list.
 * Exceptions are converted to error responses by ErrorOccured.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers.API
{
    /// <summary>
    /// Grid API controller for PermissionSetModel rows and the permission, permission-set and role
    /// lists linked to a permission set.
    /// </summary>
    public class PermissionSetController : VGWebApiGridControllerBase<PermissionSetModel>
    {
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // ToDictionary throws on a repeated query key, which ends in the catch below.
                var collection = Request.GetQueryNameValuePairs()
                 .ToDictionary(
                 kvp => kvp.Key,
                 kvp => kvp.Value
                 );

                if (!collection.ContainsKey("applicationId"))
                {
                    var exCntrlMsg = "Could not find application Id.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                Guid applicationId;
                 var appId = collection["applicationId"].ToString();
                if (!Guid.TryParse(appId, out applicationId))
                {
                    var exCntrlMsg = "Could not parse application Id.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }


                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                // Index 0 must hold the application id. A search filter sent by the client is
                // pushed to index 1, where FetchData looks for it.
                loadOptions.Filter.Insert(0, appId);

                return base.GetData(loadOptions);


            }
            catch (Exception ex)
            {
                // Wraps the original exception with a message that names this controller and
                // action, then reports it through ErrorOccured.
                Exception Exception = new Exception("VGWeb > Error in PermissionSetController > GetData", ex);
                return base.ErrorOccured(Exception);
            }
        }

        /// <summary>
        /// With no sort supplied, results are ordered by Name descending. Once a sort is present,
        /// the direction switches to ascending unless the sort entry sets Desc. An unknown selector
        /// falls back to Name.
        /// </summary>
        protected override List<PermissionSetModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            PermissionSetSortOrder permissionSetSortBy = PermissionSetSortOrder.Name;
            //Default sort order by Descending
            VGSortOrderType permissionSetSortOrder = VGSortOrderType.Descending;
            var appId = Guid.Empty;
            string strFilter = null;
            if (loadOptions.Filter != null)
            {
                // Guid.Parse throws if Filter[0] is not a GUID string.
                appId = Guid.Parse(loadOptions.Filter[0].ToString());
                // Only a second filter element is used as search text, for example
                // "{PermissionSetName:Admin}".
                if(1 < loadOptions.Filter.Count)
                    strFilter = loadOptions.Filter[1].ToString();
            }

            if (loadOptions.Sort != null)
            {
                permissionSetSortOrder = VGSortOrderType.Ascending;
                var selector = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    permissionSetSortOrder = VGSortOrderType.Descending;
                }
                PermissionSetSortOrder parseUserSortOrder;
                if (Enum.TryParse<PermissionSetSortOrder>(selector, out parseUserSortOrder))
                {
                    permissionSetSortBy = parseUserSortOrder;
                }
                else
                {
                    permissionSetSortBy = PermissionSetSortOrder.Name;
                }
            }
            return GetPermissionSets(appId, strFilter, pageIndex, pageSize,
                     permissionSetSortBy, permissionSetSortOrder, out totalRecords);

        }

        /// <summary>
        /// Parses the text before the first colon as a PermissionSetSearchListEnum name, so
        /// "PermissionSetName:Admin" gives PermissionSetName. A null or empty filter means all
        /// permission sets. Text with no colon makes Substring(0, -1) throw, and an unknown name
        /// makes Enum.Parse throw.
        /// </summary>
        private PermissionSetSearchListEnum GetPermissionSetSearchCriteria(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return PermissionSetSearchListEnum.AllPermissionSets;
            }

            var searchCriteriaString = filter.Substring(0, filter.IndexOf(":"));
            PermissionSetSearchListEnum permissionSetSearchCriteria = (PermissionSetSearchListEnum)Enum.Parse(typeof(PermissionSetSearchListEnum), searchCriteriaString);
            return permissionSetSearchCriteria;
        }

        /// <summary>
        /// Returns the text after the first colon: "PermissionSetName:Admin" gives "Admin", and
        /// "a:b:c" gives "b:c". With no colon, IndexOf returns -1, so the whole string is returned.
        /// </summary>
        private string GetGroupSearchValue(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return string.Empty;
            }

            return filter.Substring((filter.IndexOf(":")+1));
        }

        private List<PermissionSetModel> GetPermissionSets(Guid appId, string filter, int pageIndex, int pageSize, 
                        PermissionSetSortOrder permissionSetSortBy, VGSortOrderType permissionSetSortOrder, out int totalRecords)
        {
            totalRecords = 0;
            List<PermissionSetModel> permissionSets = new List<PermissionSetModel>();

            if (!string.IsNullOrEmpty(filter))
            {
                // Removes every brace and trims the ends, so "{PermissionSetName:Admin}" becomes
                // "PermissionSetName:Admin" before it is split at the colon.
                filter = System.Text.RegularExpressions.Regex.Replace(filter, "[{}]", "").Trim();
            }
            PermissionSetSearchListEnum permissionSetSearchCriteria = GetPermissionSetSearchCriteria(filter);
            string permissionSetName = GetGroupSearchValue(filter);
            // Any criteria value not handled here leaves an empty list and totalRecords at 0.
            switch (permissionSetSearchCriteria)
            {
                case PermissionSetSearchListEnum.AllPermissionSets:
                    permissionSets = VGWebConsoleManager.Runtime.PermissionSet.GetAllPermissionSets(appId, pageIndex, pageSize, permissionSetSortOrder, permissionSetSortBy, out totalRecords);
                    break;
                case PermissionSetSearchListEnum.PermissionSetName:
                    // A name search with an empty value skips the query and returns an empty list
                    // with a count of 0.
                    if (!string.IsNullOrEmpty(permissionSetName))
                    {
                        permissionSets = VGWebConsoleManager.Runtime.PermissionSet.GetAllPermissionSetsByName(appId, permissionSetName, pageIndex, pageSize, permissionSetSortOrder, permissionSetSortBy, out totalRecords);
                    }
                    break;
            }

            if (permissionSets != null && 0 < permissionSets.Count)
            {
                // Clears the VGPermissionSet reference on each model, so that object is not
                // carried into the grid response.
                permissionSets.ForEach(x => x.VGPermissionSet = null);
            }
            return permissionSets;
        }

        /// <summary>
        /// Reads entityId as a permission set id, loads that set, and fetches its permissions using
        /// the set's VGPermissionSet and RepositoryId. A missing id, a malformed id and an unknown
        /// id each throw, and the catch turns that into an error response.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetAllPermissions(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var collection = Request.GetQueryNameValuePairs()
                .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value
              );

                if (!collection.ContainsKey("entityId"))
                {
                    var exCntrlMsg = "Could not find Entity ID to load grid.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                Guid entityId;
                // A malformed id gets the same message as a missing one.
                if (!Guid.TryParse(collection["entityId"], out entityId))
                {
                    var exCntrlMsg = "Could not find Entity ID to load grid.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                List<PermissionGridItem> permissions = new List<PermissionGridItem>();
                var vgPermissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(entityId);
                if (vgPermissionSetModel == null)
                {
                    var exCntrlMsg = "Could not find Entity by Id to load the grid.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }
                VGPermissionSet vgPermissionSet = vgPermissionSetModel.VGPermissionSet;
                permissions = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(vgPermissionSet, vgPermissionSetModel.RepositoryId);
                //Start the paging
                return Request.CreateResponse(DataSourceLoader.Load(permissions, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Parses permissionSetId (stored in the variable appId) and returns the permissions
        /// granted to that permission set, with the grid's load options applied in memory.
        /// </summary>
        public HttpResponseMessage GetAllPermissionsByPermissionSet(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var collection = Request.GetQueryNameValuePairs()
                .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value
              );

                if (!collection.ContainsKey("permissionSetId"))
                {
                    var exCntrlMsg = "Could not find permission set ID to load grid.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                Guid appId = new Guid();
                if (!Guid.TryParse(collection["permissionSetId"], out appId))
                {
                    var exCntrlMsg = "Could not parse permissionSet Id <GetAllPermissionSetsByPermissionSet>";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                List<PermissionGridItem> permissions = new List<PermissionGridItem>();
                permissions = VGWebConsoleManager.Runtime.PermissionSet.GetAllGrantedPermissionsByPermissionSet(appId);
                //Start the paging
                return Request.CreateResponse(DataSourceLoader.Load(permissions, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// Parses permissionSetId the same way and returns the permission-set grid items that the
        /// runtime links to that set.
        /// </summary>
        public HttpResponseMessage GetAllPermissionSetsByPermissionSet(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var collection = Request.GetQueryNameValuePairs()
                .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value
              );

                if (!collection.ContainsKey("permissionSetId"))
                {
                    var exCntrlMsg = "Could not find permission set ID to load grid.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                Guid appId = new Guid();
                if (!Guid.TryParse(collection["permissionSetId"], out appId))
                {
                    var exCntrlMsg = "Could not parse permissionSet Id <GetAllPermissionSetsByPermissionSet>";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }

                List<PermissionSetGridItem> permissions = new List<PermissionSetGridItem>();
                permissions = VGWebConsoleManager.Runtime.PermissionSet.GetAllPermissionSetsByPermissionSet(appId);
                //Start the paging
                return Request.CreateResponse(DataSourceLoader.Load(permissions, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }


        /// <summary>
        /// Returns the roles that the runtime lists for the given permission set, shaped by the
        /// grid's load options.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage GetPermissionSetAllRoles(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var collection = Request.GetQueryNameValuePairs()
                .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value
              );

                if (!collection.ContainsKey("permissionSetId"))
                {
                    var exCntrlMsg = "Could not find permission set ID to load grid.";
                    throw new VGInvalidOperationException(exCntrlMsg);
                }


                // Unlike the TryParse checks elsewhere, the Guid constructor throws a
                // FormatException on a malformed id, which the catch reports.
                Guid permisionSetId = new Guid(collection["permissionSetId"]);
                List<RoleGridItem> roles = new List<RoleGridItem>();
                roles = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetAllRoles(permisionSetId);
                return Request.CreateResponse(DataSourceLoader.Load(roles, loadOptions));
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }
    }
}
