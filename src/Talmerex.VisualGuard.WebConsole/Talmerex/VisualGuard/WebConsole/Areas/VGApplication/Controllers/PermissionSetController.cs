/*
 * MVC controller for the permission sets of one application in the web console: listing and
 * searching them, creating, editing, updating and removing them, and granting or revoking
 * permissions, other permission sets and roles on a chosen set. Search actions turn a dropdown
 * value and typed text into a filter string of the form {Criterion:text}, which the page then
 * uses. Most edit actions follow one order: validate arguments, load the set through
 * VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById, ask Runtime.Administration
 * whether the operation is allowed, then call the runtime. Every action that has a try block turns
 * failures into a result from the base ErrorOccured helper, so errors do not escape to the MVC
 * pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using System.Threading.Tasks;
using Talmerex.VisualGuard.WebConsole.Models.Role;


namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    /// <summary>
    /// Controller for PermissionSet management.
    /// </summary>
    public class PermissionSetController : VGWebConsoleControllerBase
    {
        #region Index page methods.
        /// <summary>
        /// Load permission set list.
        /// </summary>
        /// <returns>VGView instance.</returns>
        public ActionResult Index(Guid appId)
        {
            // The list page gets only the application id. It is carried in the view model so that
            // the child search action and later requests stay scoped to that application.
            var model = new PermissionSetViewModel();
            model.ApplicationId = appId;

            return this.View(model);
        }

        /// <summary>
        /// Returns the partial view for PermissionSet search list control.
        /// </summary>
        /// <param name="model">PermissionSetViewModel instance.</param>
        /// <returns>VGPartialView instance.</returns>
        [ChildActionOnly]
        public PartialViewResult GetSearchListPartialView(PermissionSetViewModel model)
        {
            // ChildActionOnly means this can only be rendered from inside a view, for example by
            // Html.Action, and not requested directly by URL. The same model instance from Index
            // is passed through to the partial.
            return PartialView("~/Areas/VGApplication/Views/PermissionSet/_PermissionSetActionSearchListPartial.cshtml", model);
        }

        /// <summary>
        /// Returns search criteria partial view if VGSearchTextBox is selected for any search criteria else null.
        /// </summary>
        /// <param name="selectedValue">Search criteria value.</param>
        /// <returns>VGPartialView or null.</returns>
        [HttpGet]
        public PartialViewResult GetSearchCriteriaPartialView(string selectedValue)
        {
            // Returns null in three cases: the criterion is AllPermissionSets, the criterion is a
            // parsed value with no matching case below, or any exception is thrown, including a
            // failed check on an empty selectedValue. The caller must treat null as "show no text
            // box".
            try
            {
                // parameter validation
                VGArgumentValidation.CheckForEmptyString(selectedValue, "selectedValue");

                PermissionSetSearchListEnum searchList = PermissionSetSearchListEnum.AllPermissionSets;
                // Enum.TryParse sets the out value to the enum's default when it fails, so the
                // explicit reset keeps an unknown string mapped to AllPermissionSets. TryParse
                // also accepts numeric strings, so "1" parses to whichever member has value 1.
                if (!Enum.TryParse(selectedValue, out searchList))
                {
                    searchList = PermissionSetSearchListEnum.AllPermissionSets;
                }

                // if the selected search value is not permission set list, then iventory search text box is needed
                if (searchList != PermissionSetSearchListEnum.AllPermissionSets)
                {
                    switch (searchList)
                    {
                        case PermissionSetSearchListEnum.PermissionSetName:
                            // Only the name criterion needs free-text input. Any later enum member
                            // without a case here falls through to the null result.
                            return PartialView("~/Views/Shared/_VGSearchTextBox.cshtml");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only traced, not rethrown. The request still completes with a
                // null partial.
                VGTrace.TraceException(ex);
            }

            // no search text box is needed.
            return null;
        }

        /// <summary>
        /// Returns formated search string.
        /// </summary>
        /// <param name="searchFor">PermissionSetSearchListEnum instance.</param>
        /// <param name="searchValue">searchValue value.</param>
        /// <returns>System.String instance.</returns>
        private string GetSearchFilter(PermissionSetSearchListEnum searchFor, string searchValue)
        {
            // The braces are passed as format arguments because literal braces in a format string
            // would need escaping as {{ and }}. For example, PermissionSetName with "^adm" gives
            // "{PermissionSetName:^adm}", and AllPermissionSets with null gives
            // "{AllPermissionSets:}".
            return string.Format("{0}{1}:{2}{3}", "{", searchFor.ToString(), searchValue, "}");
        }

        /// <summary>
        /// Returns search criteria for role.
        /// </summary>
        /// <param name="selectedValue">PoermissionSet Search criteria value.</param>
        /// <param name="selectedSearchValue">Search text value.</param>
        /// <param name="selectedSearchTextTypeValue">Search text type value.</param>
        /// <returns>JsonResult instance.</returns>
        [HttpPost]
        public JsonResult GetSearchCriteria(string selectedValue, string selectedSearchValue, int selectedSearchTextTypeValue)
        {
            // The text is shaped only for the name criterion; for AllPermissionSets the raw search
            // value goes into the filter unchanged. If the enum parses to any other value, the
            // default branch leaves searchString empty, and an empty string is still returned as a
            // success.
            try
            {
                string searchString = string.Empty;

                PermissionSetSearchListEnum searchList = PermissionSetSearchListEnum.AllPermissionSets;
                // Same fallback as the partial-view action: an unparsable value means "all
                // permission sets", so both actions treat a bad dropdown value the same way.
                if (!Enum.TryParse(selectedValue, out searchList))
                {
                    searchList = PermissionSetSearchListEnum.AllPermissionSets;
                }

                switch (searchList)
                {
                    case PermissionSetSearchListEnum.AllPermissionSets:
                        searchString = this.GetSearchFilter(PermissionSetSearchListEnum.AllPermissionSets, selectedSearchValue);
                        break;

                    case PermissionSetSearchListEnum.PermissionSetName:
                        // The value is rewritten with anchor characters before it is wrapped. For
                        // example, "admin" with a StartsWith type becomes "^admin", and the filter
                        // becomes "{PermissionSetName:^admin}".
                        selectedSearchValue = this.FormatSearchTextByType(selectedSearchValue, selectedSearchTextTypeValue);
                        searchString = this.GetSearchFilter(PermissionSetSearchListEnum.PermissionSetName, selectedSearchValue);
                        break;

                    default:
                        break;
                }

                return Successful(searchString);
            }
            catch (Exception ex)
            {
                // The exception message itself is sent back to the client, not a resource string.
                return ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the searchText type formatted search string.
        /// </summary>
        /// <param name="searchText">Search text value.</param>
        /// <param name="selectedSearchTextTypeValue">Search text type value.</param>
        /// <returns>System.String value.</returns>
        protected override string FormatSearchTextByType(string searchText, int selectedSearchTextTypeValue)
        {
            // Blank or whitespace-only text becomes an empty string before the type is looked at.
            // A name search with no text therefore yields "{PermissionSetName:}".
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return string.Empty;
            }

            // The integer from the client is mapped to VGSearchTextType by the base class helper.
            // Only StartsWith and EndsWith change the text.
            VGSearchTextType searchTextType = this.GetSearchTextType(selectedSearchTextTypeValue);

            switch (searchTextType)
            {
                case VGSearchTextType.StartsWith:
                    // A leading caret marks "starts with", for example "adm" becomes "^adm".
                    searchText = string.Format("^{0}", searchText);
                    break;

                case VGSearchTextType.EndsWith:
                    // A trailing dollar sign marks "ends with", for example "set" becomes "set$".
                    searchText = string.Format("{0}{1}", searchText, '$');
                    break;

                case VGSearchTextType.Contains:
                // Contains and Default both leave the text as typed, so plain text means a
                // substring match.
                case VGSearchTextType.Default:
                    break;
            }

            return searchText;
        }

        #endregion Index page methods.

        #region Edit page methods.

        /// <summary>
        /// Removes permission sets.
        /// </summary>
        /// <param name="permissionSetIds">List of permissionSet ids.</param>
        /// <returns>Result of PermissionSet removal.</returns>
        [HttpPost]
        public ActionResult RemovePermissionSet(List<Guid> permissionSetIds)
        {
            // A partial removal is still reported through Successful. Only an exception produces
            // an error result.
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetIds, "permissionSetIds");

                var permissionSets = new List<VGPermissionSet>();
                // The runtime fills the out list. This action treats a non-empty list as the sets
                // that could not be removed. The empty list created above is a placeholder that
                // the out call replaces.
                VGWebConsoleManager.Runtime.PermissionSet.RemovePermisionSets(permissionSetIds, out permissionSets);

                if (permissionSets.Count() > 0)
                {
                    // The count of remaining sets is formatted into the resource message. For
                    // example, 2 leftover sets give the message with 2 in its placeholder.
                    return Successful(string.Format(VGWebConsoleResource.SomePermissionSetsNotRemoveError, permissionSets.Count));
                }

                return Successful(VGWebConsoleResource.PermissionSetRemoved);
            }
            catch (Exception ex)
            {
                return ErrorOccured(VGWebConsoleResource.ErrorRemovePermissionSet, ex);
            }
        }

        /// <summary>
        /// Gets grant-revoke PermissionSets model for current PermissionSet.
        /// </summary>
        /// <param name="permissionSetId">PermissionSetId.</param>
        /// <returns>JsonResult instance.</returns>
        public async Task<JsonResult> GetGrantRevokePermissionSetsModelAsync(Guid permissionSetId)
        {
            // The set is loaded before the permission check because
            // CanGrantRevokePermissionSetToPermissionSet needs the set itself. The
            // permission-check action below needs no argument.
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");
                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);

                if (null == permissionSetModel)
                {
                    // A missing set is raised as an exception so that it reaches the shared catch
                    // and becomes an error result, like the unauthorized case below.
                    throw new VGInvalidOperationException("Could not find permission set.");
                }

                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToPermissionSet(permissionSetModel.VGPermissionSet))
                {
                    throw new UnauthorizedAccessException();
                }

                // The grant and revoke model for nested permission sets is built asynchronously by
                // the runtime and returned as-is in a success result.
                var model = await VGWebConsoleManager.Runtime.PermissionSet.GetGrantRevokePermissionSetsModelAsync(permissionSetModel.VGPermissionSet);
                return this.Successful(model);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured("Error while getting roles of user to grant or revoke.", ex);
            }
        }

        /// <summary>
        /// Gets grant-revoke Permission model for current PermissionSet.
        /// </summary>
        /// <param name="permissionSetId">PermissionSet Id.</param>
        /// <returns>JsonResult instance.</returns>
        public async Task<JsonResult> GetGrantRevokePermissionsModelAsync(Guid permissionSetId)
        {
            // Same sequence as the permission-set variant, except the authorization check takes no
            // set. Because of that, it could run before the lookup without changing the outcome.
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");

                // fetch permission set by id.
                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);

                if (null == permissionSetModel)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.PermissionSetNotFound);
                }

                // Permission grants are checked globally, not per set. Any set the user can load
                // is either fully editable here or not editable at all.
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToPermissionSet())
                {
                    throw new UnauthorizedAccessException();
                }

                // The runtime builds the permission tree model for this set. It is awaited so that
                // the request thread is not blocked.
                var model = await VGWebConsoleManager.Runtime.PermissionSet.GetGrantRevokePermissionsModelAsync(permissionSetModel.VGPermissionSet);
                return this.Successful(model);
            }
            catch (Exception ex)
            {
                return ErrorOccured(VGWebConsoleResource.GetPermissionToGrantRevokeError, ex);
            }
        }

        /// <summary>
        /// Grants or revokes selected Permissions to specific permissionSet.
        /// </summary>
        /// <param name="permissionSetId">PermissionSet id.</param>
        /// <param name="source"> List of AddRemovePermissionTreeItem.</param>
        /// <returns>JsonResult instance.</returns>
        [HttpPost]
        public JsonResult GrantRevokeSelectedPermissions(Guid permissionSetId, List<AddRemovePermissionTreeItem> source)
        {
            // The order of steps is: check arguments, load the set, check rights, filter the tree
            // items, then apply them. Nothing is changed before both the lookup and the
            // authorization succeed.
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");
                VGArgumentValidation.CheckForNullReference(source, "source");

                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);

                if (null == permissionSetModel)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.PermissionSetNotFound);
                }

                // The runtime works on the stored VGPermissionSet, not on the view-model wrapper.
                var permissionSet = permissionSetModel.VGPermissionSet;

                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToPermissionSet())
                {
                    throw new UnauthorizedAccessException();
                }

                // remove disabled items.
                source = source.Where(x => !x.IsDisabled && !string.IsNullOrEmpty(x.NodeId)).ToList();

                // The filtered tree items decide what is granted and what is revoked. This action
                // only forwards them and reports one success message.
                VGWebConsoleManager.Runtime.PermissionSet.GrantRevokePermissionToPermissionSet(permissionSet, source);

                return this.Successful(VGWebConsoleResource.GrantRevokePermissionSetSuccess);
            }
            catch (Exception ex)
            {
                return ErrorOccured(VGWebConsoleResource.GrantRevokePermissionSetError, ex);
            }
        }

        /// <summary>
        /// Grants or revokes selected PermissionSets to specific permissionSet.
        /// </summary>
        /// <param name="permissionSetId">PermissionSet id.</param>
        /// <param name="source"> List of AddRemoveRoleTreeItem.</param>
        /// <returns>JsonResult instance.</returns>
        [HttpPost]
        public JsonResult GrantRevokeSelectedPermissionSets(Guid permissionSetId, List<AddRemoveTreeItem> source)
        {
            // Mirrors GrantRevokeSelectedPermissions, but for nested permission sets. It uses the
            // per-set authorization check, so the set must be loaded before rights are tested.
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");
                VGArgumentValidation.CheckForNullReference(source, "source");

                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);

                if (null == permissionSetModel)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.PermissionSetNotFound);
                }

                var permissionSet = permissionSetModel.VGPermissionSet;

                // This check receives the target set, so the answer can differ from one permission
                // set to another.
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToPermissionSet(permissionSet))
                {
                    throw new UnauthorizedAccessException();
                }

                // remove disabled items.
                source = source.Where(x => !x.IsDisabled && !string.IsNullOrEmpty(x.NodeId)).ToList();

                VGWebConsoleManager.Runtime.PermissionSet.GrantRevokePermissionSetToPermissionSet(permissionSet, source);

                return this.Successful(VGWebConsoleResource.GrantRevokePermissionSetSuccess);
            }
            catch (Exception ex)
            {
                return ErrorOccured(VGWebConsoleResource.GrantRevokePermissionSetError, ex);
            }
        }

        /// <summary>
        /// Creates a new permission set.
        /// </summary>
        /// <param name="name">PermissionSet name.</param>
        /// <param name="description">PermissionSet description.</param>
        /// <param name="appId">appId to create.</param>
        /// <returns>JsonResult instance.</returns>
        [HttpPost]
        public ActionResult CreatePermissionSet(string name, string description, Guid appId)
        {
            try
            {
                // The new id is returned to the client alongside the message, so that the page can
                // open or reference the set just created.
                VGPermissionSet vgPermissionSet = null;

                // Create permissionSet.
                vgPermissionSet = VGWebConsoleManager.Runtime.PermissionSet.CreatePermissionSet(name, description, appId);

                // DenyGet refuses to serialize this JSON for GET requests. That matches the
                // HttpPost attribute on the action.
                return this.Json(new { IsSuccess = true, PermissionSetCreatedMessage = VGWebConsoleResource.PermissionSetCreatedSuccess, PermissionSetId = vgPermissionSet.Id }, JsonRequestBehavior.DenyGet);
            }
            catch (Exception ex)
            {
                // Any creation failure, such as a rejected name, returns the exception message to
                // the client.
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets PermissionSet model by id.
        /// </summary>
        /// <param name="appId">Application Id.</param>
        /// <param name="psid">PermissionSet id.</param>
        /// <returns>Edit IVGView instance.</returns>
        [HttpGet]
        public ActionResult EditPermissionSet(Guid appId, Guid psid)
        {
            try
            {
                // Only psid is used to load the set. The model the runtime returns is passed
                // straight to the edit view.
                PermissionSetModel editedPermissionSet = null;

                editedPermissionSet = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(psid);

                return this.View(editedPermissionSet);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads PermissionSet tab partial views.
        /// </summary>
        /// <param name="tabName">Name of the tab which is clicked.</param>
        /// <param name="permissionSetId">The PermissionSet ID to update.</param>
        /// <returns>Edit IVGPartialView instance.</returns>
        public ActionResult LoadPermissionSetTabPartial(string tabName, Guid permissionSetId)
        {
            // Each tab of the edit page loads its content lazily through this action, keyed by the
            // HTML tab name sent from the page.
            try
            {
                // parameter validation.                
                VGArgumentValidation.CheckForEmptyString(tabName, "tabName");
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");
                // The set is loaded once, before the switch, and the same model is handed to
                // whichever partial is chosen.
                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);

                switch (tabName)
                {
                    case "tabViewPermissionSetDetails":
                        // Short partial names are resolved by MVC's usual view lookup for this
                        // controller and area, unlike the full paths used by the search actions.
                        return this.PartialView("_EditPermissionSetDetails", permissionSetModel);

                    case "tabViewPermissionSetGrantedRoles":
                        return this.PartialView("_EditGrantedRoles", permissionSetModel);

                    case "tabViewPermissionSetGrantedPermissionSets":
                        return this.PartialView("_EditGrantedPermissionSets", permissionSetModel);

                    case "tabViewPermissionGrantedPermissions":
                        return this.PartialView("_EditGrantedPermissions", permissionSetModel);

                    case "tabViewPermissionSetAuditPermissions":
                        return this.PartialView("_PermissionSetAuditPermissions", permissionSetModel);

                    default:
                        // An unknown tab name becomes an exception. The catch below turns it into
                        // an error result that carries this message.
                        throw new InvalidOperationException("Error in loading LoadPermissionSetTabPartial");
                }
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates PermissionSet model.
        /// </summary>
        /// <param name="model">The PermissionSet model to update.</param>
        /// <returns>JsonResult with success message or error detail.</returns>
        [HttpPost]
        public ActionResult UpdatePermissionSet(PermissionSetModel model)
        {
            // The posted model is not saved directly. The stored set is loaded, the posted values
            // are applied onto it, and that stored object is saved, so any fields the model does
            // not apply keep their stored values.
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(model, "Permission Set Model");
                var modifiedPermissionSet = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(model.Id);

                if (null == modifiedPermissionSet)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.PermissionSetNotFound);
                }

                var vgPermissionSet = modifiedPermissionSet.VGPermissionSet;
                // ToVGObject receives the loaded VGPermissionSet instance. The same instance is
                // then passed to UpdatePermissionSet, so the order of these two lines matters.
                model.ToVGObject(vgPermissionSet);

                VGWebConsoleManager.Runtime.PermissionSet.UpdatePermissionSet(vgPermissionSet);
                return this.Successful(VGWebConsoleResource.PermissionSetUpdated);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets grant-revoke role model for current role.
        /// </summary>
        /// <param name="permissionSetId">PermissionSetId.</param>
        /// <returns>JsonResult instance.</returns>
        public JsonResult GetGrantRevokeRoleModel(Guid permissionSetId)
        {
            try
            {
                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");

                // Authorization comes before the lookup here, because this check does not depend
                // on the set. An unauthorized caller gets an error result without the set being
                // loaded.
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToRole())
                {
                    throw new UnauthorizedAccessException();
                }

                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);

                if (null == permissionSetModel)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.PermissionSetNotFound);
                }

                var permissionSet = permissionSetModel.VGPermissionSet;

                // The runtime builds the role grant and revoke model from the stored set. It is a
                // synchronous call, unlike the permission and permission-set models above.
                var model = VGWebConsoleManager.Runtime.PermissionSet.GetGrantRevokeRoleModel(permissionSet);
                return this.Successful(model);
            }
            catch (Exception ex)
            {
                return ErrorOccured(VGWebConsoleResource.GetPermissionSetRolesError, ex);
            }
        }

        /// <summary>
        /// Grants or revokes selected roles to specific permission set.
        /// </summary>
        /// <param name="permissionSetId">PermissionSet id.</param>
        /// <param name="source"> List of AddRemoveRoleTreeItem.</param>
        /// <returns>JsonResult instance.</returns>
        [HttpPost]
        public JsonResult GrantRevokeSelectedRoles(Guid permissionSetId, List<AddRemoveTreeItem> source)
        {
            // Rights are checked first, before argument validation, so an unauthorized request
            // fails the same way whatever it sends.
            try
            {
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToRole())
                {
                    throw new UnauthorizedAccessException();
                }

                // parameter validation.
                VGArgumentValidation.CheckForNullReference(permissionSetId, "permissionSetId");
                VGArgumentValidation.CheckForNullReference(source, "source");

                // remove disabled items.
                source = source.Where(x => !x.IsDisabled && !string.IsNullOrEmpty(x.NodeId)).ToList();

                var permissionSetModel = VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId);
                // The set's VGPermissionSet is taken directly from the lookup result. Any
                // exception raised here or inside the runtime call ends in the catch below, which
                // returns the role-grant error resource.
                VGWebConsoleManager.Runtime.PermissionSet.GrantRevokePermissionSetToRoles(permissionSetModel.VGPermissionSet, source);

                return this.Successful(VGWebConsoleResource.GrantRevokeRoleSuccess);
            }
            catch (Exception ex)
            {
                // Failures are reported with a fixed resource message instead of the exception
                // text, while the exception is still passed to the base helper.
                return ErrorOccured(VGWebConsoleResource.GrantRevokeRoleToPermissionSetError, ex);
            }
        }
        #endregion Edit page methods.
    }
}
