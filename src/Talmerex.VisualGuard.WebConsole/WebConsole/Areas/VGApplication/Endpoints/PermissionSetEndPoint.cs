/*
 * Serves the JSON data behind permission set grids: a paged list of permission sets for one
 * application, and unpaged lists of permissions, granted permissions, permission sets and roles
 * tied to one entity or permission set. GetData checks the applicationId query value and puts it
 * at the front of the DevExtreme filter list. FetchData reads it back along with any client filter
 * and sort, and GetPermissionSets splits that filter into a search kind and a value before calling
 * the runtime PermissionSet service. The other actions each read one Guid from the query string,
 * call a runtime service and wrap the list in a LoadResult. Every action turns exceptions into an
 * error response through ErrorOccured.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Core;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace WebConsole.Areas.VGApplication.Endpoints;

[Area("VGApplication")]
[Route("api/[controller]/[action]")]
[ApiController]
public class PermissionSetEndPoint : VGWebApiGridControllerBase<PermissionSetModel>
{
    /// <summary>
    /// Checks the applicationId query value before any data is loaded. A missing key or a value
    /// that is not a Guid throws, and the catch below turns that into the error result instead of
    /// calling the base grid loader.
    /// </summary>
    public override IActionResult GetData(DataSourceLoadOptions loadOptions)
    {
        try
        {
            Dictionary<string, StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

            if(!queryParams.ContainsKey("applicationId"))
            {
                throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundAppId);
            }

            bool isApplicationIdParsed = Guid.TryParse(queryParams["applicationId"].ToString(), out Guid appId);

            if (!isApplicationIdParsed)
            {
                throw new VGInvalidOperationException(VGWebConsoleResource.NotParseAppId);
            }

            // Filter is created when the client sent none, so the Insert below always has a list
            // to write into.
            if(loadOptions.Filter == null)
            {
                loadOptions.Filter = new List<string>();
            }

            // The application id reaches FetchData as the first filter element, as text, and any
            // client filter is shifted up by one. For example, a client filter whose first element
            // is X becomes [appIdText, X].
            loadOptions.Filter.Insert(0, queryParams["applicationId"].ToString());

            return base.GetData(loadOptions);
        }
        catch (Exception exp)
        {
            return ErrorOccured(exp);
        }
    }

    /// <summary>
    /// Method to get all PermissionSets.
    /// </summary>
    /// <returns></returns>
    protected override List<PermissionSetModel> FetchData(DataSourceLoadOptions loadOptions,Dictionary<string, StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
    {
        // These defaults apply when the grid sends no sort: sort by Name, descending.
        PermissionSetSortOrder permissionSetSortBy = PermissionSetSortOrder.Name;
        VGSortOrderType permissionSetSortOrder = VGSortOrderType.Descending;
        string filter = null;
        Guid appId = Guid.Empty;

        // Filter[0] holds the application id placed there by GetData. Filter[1], when present, is
        // the client's search text, taken with ToString.
        if(loadOptions.Filter != null)
        {
            appId = Guid.Parse(loadOptions.Filter[0].ToString());
            if (loadOptions.Filter.Count > 1)
            {
                filter = loadOptions.Filter[1].ToString();
            }
        }

        if (loadOptions.Sort != null)
        {
            // Once a sort is given, the direction starts as ascending and becomes descending only
            // when the first sort entry has Desc set. Later sort entries are not read.
            permissionSetSortOrder = VGSortOrderType.Ascending;

            string sortBy = loadOptions.Sort[0].Selector;

            if (loadOptions.Sort[0].Desc)
            {
                permissionSetSortOrder = VGSortOrderType.Descending;
            }

            // The selector must match a PermissionSetSortOrder member name, such as "Name". Any
            // other selector falls back to sorting by Name.
            if (!Enum.TryParse(sortBy, out permissionSetSortBy))
            {
                permissionSetSortBy = PermissionSetSortOrder.Name;
            }
        }
        return GetPermissionSets(appId, filter, pageIndex, pageSize, permissionSetSortBy, permissionSetSortOrder, out totalRecords);
    }

    #region Private Method


    /// <summary>
    /// Method to PermissionSetSearchCriteria
    /// </summary>
    /// <param name="filter"></param>
    /// <returns></returns>
    private PermissionSetSearchListEnum GetPermissionSetSearchCriteria(string filter)
    {
        // An absent or empty filter asks for the whole list.
        if (string.IsNullOrEmpty(filter))
        {
            return PermissionSetSearchListEnum.AllPermissionSets;
        }

        // The search kind is the text before the first colon: "PermissionSetName:Admin" gives
        // PermissionSetName. The filter must contain a colon, and the prefix must exactly match a
        // PermissionSetSearchListEnum member name for Enum.Parse to succeed.
        var parameterSearchType = filter.Substring(0, filter.IndexOf(":"));
        return (PermissionSetSearchListEnum)Enum.Parse(typeof(PermissionSetSearchListEnum), parameterSearchType);
    }

    /// <summary>
    /// Method to get searchvalue from text.
    /// </summary>
    /// <param name="filter"></param>
    /// <returns></returns>
    private string GetGroupSearchValue(string filter)
    {
        if (string.IsNullOrEmpty(filter))
        {
            return string.Empty;
        }
        // Everything after the first colon is the search value, so "PermissionSetName:a:b" yields
        // "a:b". An empty filter yields an empty string.
        return (filter.Substring(filter.IndexOf(":") + 1));
    }

    /// <summary>
    /// Method to get all PermissionSets.
    /// </summary>
    /// <returns></returns>
    private List<PermissionSetModel> GetPermissionSets(Guid appId, string filter, int pageIndex, int pageSize, PermissionSetSortOrder permissionSetSortBy, VGSortOrderType sortOrder, out int totalRecords)
    {       
        // The count starts at zero and the list starts empty, so a search kind with no case below,
        // or a name search with no value, returns an empty page.
        totalRecords = 0;

        List<PermissionSetModel> listPermissionSetViewModel = new List<PermissionSetModel>();

        if (!string.IsNullOrEmpty(filter))
        {
            // Braces are stripped and the result trimmed before parsing. For example,
            // "{PermissionSetName:Admin}" becomes "PermissionSetName:Admin", giving kind
            // PermissionSetName and value "Admin". If only braces and spaces were sent, the
            // helpers below treat the empty result as no filter.
            filter = Regex.Replace(filter, @"[{}]", "").Trim();
        }

        var searchCriteria = GetPermissionSetSearchCriteria(filter);
        var searchValue = GetGroupSearchValue(filter);

        switch (searchCriteria)
        {
            case PermissionSetSearchListEnum.AllPermissionSets:

                // Paging and sort arguments pass straight through, and the service fills
                // totalRecords.
                listPermissionSetViewModel = VGWebConsoleManager.Runtime.PermissionSet.GetAllPermissionSets(appId, pageIndex, pageSize, sortOrder, permissionSetSortBy, out totalRecords);
                break;

            case PermissionSetSearchListEnum.PermissionSetName:
                // A name search with an empty value is not sent to the service and leaves the
                // empty list.
                if (!string.IsNullOrEmpty(searchValue))
                {
                    listPermissionSetViewModel = VGWebConsoleManager.Runtime.PermissionSet.GetAllPermissionSetsByName(appId, searchValue, pageIndex, pageSize, sortOrder, permissionSetSortBy, out totalRecords);
                }
                break;
        }
        return listPermissionSetViewModel;
    }
        
    /// <summary>
    /// Method to get all permissions by permission set.
    /// </summary>
    /// <returns></returns>
    [HttpGet]
    public IActionResult GetAllPermissions(DataSourceLoadOptions loadOptions)
    {
        try
        {
            // Get entityId from querystring.
            Dictionary<string, StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

            // The entityId query value must be present and parse as a Guid. Both failures raise
            // the same message and end in the catch below.
            if (!queryParams.ContainsKey("entityId"))
            {
                throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
            }

            bool isEntityIdParsed = Guid.TryParse((string)queryParams["entityId"], out Guid entityId);

            if (!isEntityIdParsed)
            {
                throw new VGInvalidOperationException("Could not find Entity ID to load grid.");
            }

            List<PermissionGridItem> lsPermissionGridItem = new List<PermissionGridItem>();

            // The entity supplies both the VGPermissionSet and the RepositoryId that the
            // permission lookup needs, so a missing entity is rejected before either is read.
            PermissionSetModel entity = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(entityId);
            if (entity == null)
            {
                throw new VGInvalidOperationException("Could not find Entity by Id to load the grid.");
            }

            VGPermissionSet permissionSet = entity.VGPermissionSet;

            // Select retrieved records and set total records
            lsPermissionGridItem = VGWebConsoleManager.Runtime.Permission.GetAllPermissions(permissionSet, entity.RepositoryId);

            // totalCount is the length of the list the service returned, so the whole list goes
            // out in one response.
            var result = new LoadResult
            {
                data = lsPermissionGridItem,
                totalCount = lsPermissionGridItem.Count
            };

            return new OkObjectResult(result);

        }
        catch (Exception exp)
        {
            return ErrorOccured(exp);
        }
    }

    /// <summary>
    /// Method to get all permissions by permission set.
    /// </summary>
    /// <returns></returns>
    public IActionResult GetAllPermissionsByPermissionSet(DataSourceLoadOptions loadOptions)
    {
        try
        {
            // Get PermissionSetId from querystring.
            Dictionary<string, StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

            // The same query checks as GetAllPermissions apply here, on the permissionSetId key.
            if (!queryParams.ContainsKey("permissionSetId"))
            {
                throw new VGInvalidOperationException("Could not find permission set ID to load grid.");
            }

            bool isPermissionSetIdParsed = Guid.TryParse((string)queryParams["permissionSetId"], out Guid permissionSetId);

            if (!isPermissionSetIdParsed)
            {
                throw new VGInvalidOperationException("Could not parse permissionSet Id <GetAllPermissionSetsByPermissionSet>");
            }

            List<PermissionGridItem> lsPermissionGridItem = new List<PermissionGridItem>();

            // Granted permissions are looked up by id alone, without loading the permission set
            // first.
            lsPermissionGridItem = VGWebConsoleManager.Runtime.PermissionSet.GetAllGrantedPermissionsByPermissionSet(permissionSetId);

            var result = new LoadResult
            {
                data = lsPermissionGridItem,
                totalCount = lsPermissionGridItem.Count
            };

            return new OkObjectResult(result);

        }
        catch (Exception exp)
        {
            return ErrorOccured(exp);
        }
    }

    /// <summary>
    /// Method to get all permissions set by permission set.
    /// </summary>
    /// <returns></returns>
    public IActionResult GetAllPermissionSetsByPermissionSet(DataSourceLoadOptions loadOptions)
    {
        try
        {
            // Get PermissionSetId from querystring.
            Dictionary<string, StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

            if (!queryParams.ContainsKey("permissionSetId"))
            {
                throw new VGInvalidOperationException("Could not find permission set ID to load grid.");
            }

            bool isPermissionSetIdParsed = Guid.TryParse((string)queryParams["permissionSetId"], out Guid permissionSetId);

            if (!isPermissionSetIdParsed)
            {
                throw new VGInvalidOperationException("Could not parse permissionSet Id <GetAllPermissionSetsByPermissionSet>");
            }

            List<PermissionSetGridItem> lsPermissionSetGridItem = new List<PermissionSetGridItem>();

            // This follows the same flow as GetAllPermissionsByPermissionSet, but the service
            // returns permission set rows instead of permission rows.
            lsPermissionSetGridItem = VGWebConsoleManager.Runtime.PermissionSet.GetAllPermissionSetsByPermissionSet(permissionSetId);

            // Select retrieved records and set total records
            var result = new LoadResult
            {
                data = lsPermissionSetGridItem,
                totalCount = lsPermissionSetGridItem.Count
            };

            return new OkObjectResult(result);

        }
        catch (Exception exp)
        {
            return ErrorOccured(exp);
        }
    }

    /// <summary>
    /// Method to get all Roles for a permission set.
    /// </summary>
    /// <returns></returns>
    [HttpGet]
    public IActionResult GetPermissionSetAllRoles(DataSourceLoadOptions loadOptions)
    {
        try
        {
            Dictionary<string, StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

            if (!queryParams.ContainsKey("permissionSetId"))
            {
                throw new VGInvalidOperationException("Could not find permission set ID to load grid.");
            }

            // The Guid constructor is used here instead of TryParse, so a malformed id throws a
            // FormatException. The catch below turns it into the error result, as with the
            // explicit checks elsewhere.
            var permissionSetId = new Guid((string)queryParams["permissionSetId"]);

            List<RoleGridItem> lsRoles = new List<RoleGridItem>();

            lsRoles = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetAllRoles(permissionSetId);

            var result = new LoadResult
            {
                data = lsRoles,
                totalCount = lsRoles.Count
            };

            return new OkObjectResult(result);
        }
        catch (Exception exp)
        {
            return ErrorOccured(exp);
        }
    }

    #endregion
}
