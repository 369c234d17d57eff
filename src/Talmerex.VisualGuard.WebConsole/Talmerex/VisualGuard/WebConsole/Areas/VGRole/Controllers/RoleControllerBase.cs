/*
 * Role administration for a web console, exposed as MVC actions that answer with JSON (through
 * Successful and ErrorOccured) or with views and partial views. Every action hands the real work
 * to the services under VGWebConsoleManager.Runtime, such as Role, Administration, Group,
 * Membership and RoleProfile. Most actions that change a role first load it with GetRoleById and
 * take its VGRole. Some then check an Administration right, and only after that call the Role
 * service. Each action except the three partial-view loaders wraps its work in try/catch, so a
 * failure becomes an error response instead of an unhandled exception. The profile region links
 * two steps: SetProfileValue fills typed value models from a role for display, and
 * UpdateRoleProfile parses the posted form back into that role.
 */
namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers
{
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.security;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.WebConsole.App_Helpers;
    using Talmerex.VisualGuard.WebConsole.Controllers;
    using Talmerex.VisualGuard.WebConsole.Engine;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Application;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using Talmerex.VisualGuard.WebConsole.Models.Common.Profile;
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    /// <summary>
    /// Base controller that holds the shared role actions; it inherits the profile plumbing,
    /// GetGroupsToAssign and the response helpers from VGWebConsoleControllerBase.
    /// </summary>
    public class RoleControllerBase : VGWebConsoleControllerBase
    {
        /// <summary>
        /// Builds one dropdown item per application, with the name as the text and the Guid string
        /// as the value, in the order the runtime returns them. If no application exists, the
        /// result is an empty list.
        /// </summary>
        public List<SelectListItem> GetAllApplications()
        {
            List<ApplicationModel> apps = VGWebConsoleManager.Runtime.Application.GetAllApplications();

            List<SelectListItem> applications = new List<SelectListItem>();

            foreach (ApplicationModel item in apps)
            {
                applications.Add(new SelectListItem()
                {
                    Text = item.Name,
                    Value = item.Id.ToString()
                });
            }

            return applications;
        }

        #region roles

        [HttpPost]
        public ActionResult RemoveRole(List<Guid> roleId, Guid appId)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(roleId, "userId");

                // This empty list is only a placeholder; the out parameter of RemoveRole replaces
                // it.
                var notDeletedRoles = new List<VGRole>();

                VGWebConsoleManager.Runtime.Role.RemoveRole(roleId, appId, out notDeletedRoles);

                int count = notDeletedRoles.Count();
                if (count > 0)
                {
                    // When the failed count equals the number of ids sent, nothing was removed, so
                    // the result is an error rather than a partial success.
                    if (roleId.Count == count)
                    {
                        return this.ErrorOccured(VGWebConsoleResource.ErrorDeleteRole, null);
                    }

                    return this.Successful(string.Format(
                            VGWebConsoleResource.ErrorDeleteRole2,
                            notDeletedRoles.Count));
                }
                else
                {
                    return this.Successful(VGWebConsoleResource.RoleDeleted);
                }
            }
            catch (VGAdministrationException ex)
            {
                return this.ErrorOccured(VGWebConsoleResource.NotAuthorized, ex);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(VGWebConsoleResource.ErrorDeletingRole, ex);
            }
        }
        /// <summary>
        /// The right checked here does not depend on a role, so it is tested before any role is
        /// loaded. A denial throws UnauthorizedAccessException, and the catch below turns it into
        /// the fixed error message like any other failure.
        /// </summary>
        public async System.Threading.Tasks.Task<JsonResult> GetGrantRevokePermissionSetsModelAsync(Guid roleId, Guid? applicationId)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(roleId, nameof(roleId));
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToRole())
                {
                    throw new UnauthorizedAccessException();
                }
                var ret = await VGWebConsoleManager.Runtime.Role.GetGrantRevokePermissionSetsModelAsync(roleId, applicationId);
                return this.Successful(ret);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured("Error while getting roles of user to grant or revoke.", ex);
            }
        }

        public async System.Threading.Tasks.Task<JsonResult> GetGrantRevokePermissionsModelAsync(Guid roleId, Guid? appId)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(roleId, nameof(roleId));
                // The role is loaded before the right check because CanGrantRevokePermissionToRole
                // decides per role; the same VGRole is then passed on to build the model.
                var role = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, appId).VGRole;
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToRole(role))
                {
                    throw new UnauthorizedAccessException();
                }
                var ret = await VGWebConsoleManager.Runtime.Role.GetGrantRevokePermissionsModelAsync(role, appId);

                return this.Successful(ret);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured("Error while getting permissions of role to grant or revoke.", ex);
            }
        }

        #endregion roles

        #region user

        [HttpPost]
        public JsonResult AssignUsersToRole(List<string> selectedUsers, List<Guid> selectedRoles, Guid applicationId)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(selectedUsers, nameof(selectedUsers));
                VGArgumentValidation.CheckForNullReference(selectedRoles, nameof(selectedRoles));
                VGArgumentValidation.CheckForNullReference(applicationId, nameof(applicationId));

                VGWebConsoleManager.Runtime.Role.AssignUsersToRoles(selectedUsers, selectedRoles, applicationId);

                return this.Successful(VGWebConsoleResource.UserGrantedToRoles);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(VGWebConsoleResource.ErrorAssigningUsersToRole, ex);
            }
        }

        #endregion user

        #region groups

        /// <summary>
        /// Keeps the base behaviour and only adds a role-specific error message when it throws.
        /// </summary>
        public override JsonResult GetGroupsToAssign()
        {
            try
            {
                return base.GetGroupsToAssign();
            }
            catch (Exception ex)
            {
                return this.ErrorOccured("Error while getting groups to assign for role.", ex);
            }
        }

        /// <summary>
        /// Loads each requested role; a role that cannot be found aborts the whole request with an
        /// error naming its id. A null roleIds also throws in the loop, and the catch handles it
        /// the same way.
        /// </summary>
        public JsonResult GetAllGroupsToAssign(List<Guid> roleIds, Guid applicationId)
        {
            try
            {

                var groups = VGWebConsoleManager.Runtime.Group.GetListToAssignRemoveGroups();

                List<RoleModel> roleModels = new List<RoleModel>();

                RoleModel model = null;
                foreach (var roleId in roleIds)
                {
                    model = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, applicationId);
                    if(model == null)
                    {
                        throw new VGInvalidOperationException($"Could not find role by Id: {roleId}");
                    }
                    roleModels.Add(model);

                }

                // Groups are flagged IsDisabled only when no role allows group grants; if one of
                // two roles has CanGrantToGroup true, the list is returned unchanged. TrueForAll
                // returns true on an empty list, so an empty roleIds also disables every group.
                if (roleModels.TrueForAll(x => x.CanGrantToGroup == false))
                {
                    groups.ForEach(x => x.IsDisabled = true);
                }

                return this.Successful(groups);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured("Error while getting groups to assign for role.", ex);
            }
        }

        [HttpPost]
        public JsonResult GetAssignedGroupsOfRole(List<Guid> roleIds, Guid applicationId)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(roleIds, nameof(roleIds));

                var groups = VGWebConsoleManager.Runtime.Role.GetAllGroupsByRole(roleIds, applicationId);

                return this.Successful(groups);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured("Error while getting assigned groups of role to remove.", ex);
            }
        }

        [HttpPost]
        public JsonResult AssignRemoveRoleGroups(Guid applicationId, List<Guid> roleIds, List<GroupGridItem> source)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(applicationId, nameof(applicationId));
                VGArgumentValidation.CheckForNullReference(roleIds, nameof(roleIds));
                VGArgumentValidation.CheckForNullReference(source, nameof(source));

                if (source.Count >= 0)
                {
                    VGWebConsoleManager.Runtime.Role.AssignRemoveRoleGroups(applicationId, roleIds, source);
                }

                return this.Successful(VGWebConsoleResource.GroupsAssignedToRole);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(VGWebConsoleResource.ErrorAssigningGroupsToRole, ex);
            }
        }

        #endregion groups

        #region permissions

        /// <summary>
        /// Revokes and grants the specified permission sets to the role.
        /// </summary>
        /// <param name="roleId">The role unique identifier.</param>
        /// <param name="source">The permission sets to grant and revoke.</param>
        /// <returns>The result of the method.</returns>
        [HttpPost]
        public JsonResult GrantRevokeSelectedPermissionSets(Guid roleId, List<AddRemoveTreeItem> source)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(roleId, nameof(roleId));
                VGArgumentValidation.CheckForNullReference(source, nameof(source));
                // This overload of GetRoleById takes no application id.
                var role = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId).VGRole;
                // Unlike the model getter above, this check is made against the specific role
                // being changed.
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToRole(role))
                {
                    throw new UnauthorizedAccessException();
                }
                if (source.Count >= 0)
                {
                    // Only enabled items with a NodeId reach the runtime. For example, of three
                    // items where one is disabled and one has an empty NodeId, one is passed on.
                    source = source.Where(x => x.IsDisabled == false && string.IsNullOrEmpty(x.NodeId) == false).ToList();
                    if (source.Count >= 0)
                    {
                        VGWebConsoleManager.Runtime.Role.GrantRevokePermissionSetToRole(role, source);
                    }
                }
                return this.Successful(VGWebConsoleResource.GrantedPermissionSetsToRole);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(VGWebConsoleResource.ErrorInGrantedPermissionSetsToRole, ex);
            }
        }

        /// <summary>
        /// Revokes and grants the specified permissions to the role.
        /// </summary>
        /// <param name="roleId">The role unique identifier.</param>
        /// <param name="source">The permissions to grant and revoke.</param>
        /// <returns>The result of the method.</returns>
        [HttpPost]
        public JsonResult GrantRevokeSelectedPermissions(Guid roleId, List<AddRemovePermissionTreeItem> source)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(roleId, nameof(roleId));
                VGArgumentValidation.CheckForNullReference(source, nameof(source));
                // The role is resolved first so the per-role permission right can be checked
                // before anything is granted or revoked.
                var role = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId).VGRole;
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToRole(role))
                {
                    throw new UnauthorizedAccessException();
                }
                if (source.Count >= 0)
                {
                    // Same filter as for permission sets: disabled items and items without a
                    // NodeId are dropped before GrantRevokePermissionToRole.
                    source = source.Where(x => x.IsDisabled == false && string.IsNullOrEmpty(x.NodeId) == false).ToList();
                    if (source.Count >= 0)
                    {
                        VGWebConsoleManager.Runtime.Role.GrantRevokePermissionToRole(role, source);
                    }
                }
                return this.Successful(VGWebConsoleResource.GrantedPermissionToRole);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(VGWebConsoleResource.ErrorInGrantedPermissionToRole, ex);
            }
        }

        #endregion permissions

        #region partial view

        /// <summary>
        /// Renders the shared user grid with the all-users filter, which needs no filter argument.
        /// </summary>
        public ActionResult LoadUserPartialView()
        {
            return this.PartialView("_VGUserGridViewSharedPartial", new UserDxFilterModel(UserDxFilterEnum.AllUsers, null));
        }

        [HttpPost]
        public ActionResult LoadRemoveUserPartialView(List<Guid> roleIds)
        {
            if (roleIds.Count <= 1)
            {
                return this.PartialView("_AssignedUserGridViewSharedPartial", new UserDxFilterModel(UserDxFilterEnum.UsersByRole, roleIds[0].ToString()));
            }

            string roleIdsString = string.Join(",", roleIds.Select(x => x.ToString()).ToArray());

            return this.PartialView("_AssignedUserGridViewSharedPartial", new UserDxFilterModel(UserDxFilterEnum.UsersByRoles, roleIdsString));
        }

        #endregion partial view

        #region user

        [HttpPost]
        public ActionResult RemoveUsersFromRole(List<string> userIds, List<Guid> roleIds, Guid applicationId)
        {
            try
            {
                VGWebConsoleManager.Runtime.Role.RemoveUsersFromRoles(userIds, roleIds,applicationId);

                return this.Successful(VGWebConsoleResource.UsersRemovedFromRole);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        #endregion user

        [HttpPost]
        public ActionResult CreateRole(string name, string description, bool isSharedRole, Guid appId)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(name, nameof(name));

                VGRole vgRole = null;

                if (isSharedRole)
                {
                    vgRole = VGWebConsoleManager.Runtime.Role.CreateSharedRole(name, description);
                }
                else
                {
                    VGArgumentValidation.CheckForNullReference(appId, nameof(appId));

                    vgRole = VGWebConsoleManager.Runtime.Role.CreateRole(name, description, appId);
                }

                // The JSON is built by hand rather than through Successful so that it can also
                // carry the new role's RepositoryId; AllowGet permits it to be returned for GET
                // requests too.
                return this.Json(
                    new
                    {
                        Success = true,
                        Message = VGWebConsoleResource.RoleCreated,
                        RoleId = vgRole.RepositoryId
                    }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        #region tabs

        [HttpGet]
        public ActionResult EditRole(Guid roleId, Guid? appId)
        {
            try
            {
                RoleModel model = null;

                model = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, appId);

                model.ProfileAttributeCount = VGWebConsoleManager.Runtime.RoleProfile.GetAllProfileAttributes().Count;

                return this.View(model);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        [HttpPost]
        public ActionResult UpdateRole(RoleModel model)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(model, "Role Model");

                RoleModel roleModel = VGWebConsoleManager.Runtime.Role.GetRoleById(model.Id, model.ApplicationId);
                if(roleModel == null)
                {
                    throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.RoleNotFound, model.Id));
                }
                VGRole vgRole = roleModel.VGRole;

                // This check runs only when the posted flag is false and the stored flag differs
                // from it, which means only on a change from true to false.
                if (!model.CanGrantToUser && model.CanGrantToUser.Equals(vgRole.CanBeGrantedToUser) == false)
                {
                    int count;
                    // The page starts at index 0 with size 1 and the sort arguments fill the
                    // signature; only the total in count is used, and any value above 0 blocks the
                    // change.
                    VGWebConsoleManager.Runtime.Membership.GetUsersByRole(vgRole, 0, 1, VGPrincipalSortByColumnType.Login, VGSortOrderType.Ascending,out count);
                    if (count > 0)
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.RoleAlreadyGrantedToUsers);
                    }
                }

                if (!model.CanGrantToGroup)
                {
                    // The same true-to-false rule for groups: any group that still holds the role
                    // blocks the change.
                    if (model.CanGrantToGroup.Equals(vgRole.CanBeGrantedToGroup) == false )
                    {
                        var groups = VGWebConsoleManager.Runtime.Role.GetAllGroupsByRole(vgRole);
                        if (groups.Count > 0)
                        {
                            throw new VGInvalidOperationException(VGWebConsoleResource.RoleAlreadyGrantedToGroups);
                        }
                    }
                }

                // The copy comes after both checks, so a refused change throws before the stored
                // role object is modified or saved.
                model.ToVGObject(vgRole);

                VGWebConsoleManager.Runtime.Role.UpdateRole(vgRole);

                return this.Successful(VGWebConsoleResource.RoleUpdated);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the role tab partial.
        /// </summary>
        /// <param name="tabName">Name of the tab.</param>
        /// <param name="roleId">Role id.</param>
        /// <param name="applicationId">The application unique identifier.</param>
        /// <returns>
        /// A <see cref="PartialViewResult" />.
        /// </returns>
        public ActionResult LoadRoleTabPartial(string tabName, Guid roleId, Guid applicationId)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(tabName, nameof(tabName));
                VGArgumentValidation.CheckForNullReference(roleId, nameof(roleId));

                // tabName chooses the partial. The details, group and permission-set tabs each
                // load the RoleModel, the profile tab builds value models from its VGRole, the
                // users tab builds a user filter, and the permissions tab receives only the role
                // id. An unknown name reaches the default case and is returned as an error.
                switch (tabName)
                {
                    case "tabViewRoleDetails":
                        var model = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, applicationId);

                        return this.PartialView("_EditRoleDetails", model);

                    case "tabViewRoleProfileDetails":
                        var roleModel = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, applicationId);
                        var valueModel = this.GetProfileValueModel(roleModel.VGRole);
                        return this.PartialView("_VGProfileValuesViewPartial", valueModel);

                    case "tabViewRoleGrantedUsers":
                        var userDxFilterModel = new UserDxFilterModel(UserDxFilterEnum.UsersByRole, roleId.ToString());
                        // The application id is set on the filter after construction because the
                        // constructor only takes the filter kind and the role id string.
                        userDxFilterModel.ApplicationId = applicationId;
                        return this.PartialView("_AssignedUserGridViewSharedPartial", userDxFilterModel);

                    case "tabViewRoleGrantedGroups":
                        var roleGroupModel = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, applicationId);

                        return this.PartialView("_EditRoleGroups", roleGroupModel);

                    case "tabViewRoleGrantedPermissionSets":
                        var roleGrantedPermissionSetsModel = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, applicationId);

                        return this.PartialView("_EditRolePermissionSets", roleGrantedPermissionSetsModel);

                    case "tabViewRoleGrantedPermissions":

                        return this.PartialView("_EditRolePermissions", roleId);

                    case "tabViewRoleAuditPermissions":
                        VGPermissionViewModel permModels = new VGPermissionViewModel();
                        permModels.EntityId = roleId.ToString();
                        // The area name comes from the route's "area" data token and goes into the
                        // audit view model next to the role id.
                        permModels.AreaName = this.ControllerContext.RouteData.DataTokens["area"].ToString();
                        return this.PartialView("_VGViewPermissions", permModels);

                    default:
                        throw new InvalidOperationException("Error in loading LoadRoleTabPartial");
                }
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        #endregion tabs

        #region profile

        /// <summary>
        /// Set the value of the profile attribute.
        /// </summary>
        /// <param name="model"> The object containing information about the profile.</param>
        /// <param name="vgObject"> The object containing all the information about the type of profile.</param>
        /// <param name="attribute"> The attribute.</param>
        protected override void SetProfileValue(CommonProfileValueModel model, VGIMembershipObject vgObject, VGCommonProfileAttribute attribute)
        {
            // The role is read through the VGRole API, with the concrete value model chosen by
            // model.DataType. String, integer, double and boolean values are read as their own
            // type. Data types not listed leave the model untouched.
            var role = vgObject as VGRole;

            switch (model.DataType)
            {
                case CommonProfileAttribute.VGCommonProfileDataType.String:
                    CommonProfileValueStringModel stringModel = (CommonProfileValueStringModel)model;
                    stringModel.ProfileValue = role.GetValue<string>(attribute.Id);
                    break;

                case CommonProfileAttribute.VGCommonProfileDataType.Integer:
                    CommonProfileValueIntegerModel integerModel = (CommonProfileValueIntegerModel)model;
                    integerModel.ProfileValue = role.GetValue<int>(attribute.Id);
                    break;

                case CommonProfileAttribute.VGCommonProfileDataType.Double:
                    CommonProfileValueDoubleModel doubleModel = (CommonProfileValueDoubleModel)model;
                    doubleModel.ProfileValue = role.GetValue<double>(attribute.Id);
                    break;

                case CommonProfileAttribute.VGCommonProfileDataType.DateTime:
                    // Date values are read as strings and parsed with the invariant culture; an
                    // empty or null string leaves ProfileValue unset.
                    var dt = role.GetValue<string>(attribute.Id);

                    if (!string.IsNullOrEmpty(dt))
                    {
                        CommonProfileValueDateTimeModel dateTimeModel = (CommonProfileValueDateTimeModel)model;
                        dateTimeModel.ProfileValue = Convert.ToDateTime(dt, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    break;

                case CommonProfileAttribute.VGCommonProfileDataType.Boolean:
                    CommonProfileValueBooleanModel booleanModel = (CommonProfileValueBooleanModel)model;
                    booleanModel.ProfileValue = role.GetValue<bool>(attribute.Id);
                    break;

                case CommonProfileAttribute.VGCommonProfileDataType.DropDownList:
                    CommonProfileValueDropDownListModel dropModel = (CommonProfileValueDropDownListModel)model;
                    dropModel.ProfileValue = role.GetValue<string>(attribute.Id);

                    // The item list is copied from the dropdown definition and an empty entry is
                    // put first, so each value is an index. For example, items A and B with the
                    // stored value B give "" (0), A (1) and B (2, selected).
                    List<string> items = ((CommonProfileAttribute.VGProfileAttributeDefinitionDropDownList)attribute.ProfileAttributeDefinition).Items.ToList();
                    items.Insert(0, string.Empty);

                    dropModel.Items = items.Select((r, index) => new SelectListItem()
                    {
                        Text = r.ToString(),
                        Value = index.ToString(),
                        Selected = Convert.ToString(r) == dropModel.ProfileValue,
                    }).ToList();
                    break;
            }
        }

        [HttpPost]
        public JsonResult UpdateRoleProfile(Guid roleId)
        {
            try
            {
                RoleModel roleModel = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId);
                if(roleModel == null)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.RoleNotFound);
                }
                VGRole vgRole = roleModel.VGRole;

                if (!VGWebConsoleManager.Runtime.Administration.CanUpdateRole(vgRole))
                {
                    throw new UnauthorizedAccessException(VGWebConsoleResource.RoleUpdateError);
                }

                List<VGRoleProfileAttribute> profileAttributes = VGWebConsoleManager.Runtime.RoleProfile.GetAllVisibleProfileAttributes();

                // The "data" form field is a URL-encoded query string ("id1=v1&id2=v2"); each pair
                // is split on '&' and its value decoded on its own below. A pair with no '=' is
                // skipped.
                var valuesArray = Request.Form["data"].Split("&".ToCharArray()).ToList();

                // The posted values are keyed by attribute Guid. A name that is not a Guid is
                // ignored, and for a repeated Guid the first value is kept. For example,
                // "abc=1&<guid>=x%20y" yields one entry with the value "x y".
                Dictionary<Guid, object> dico = new Dictionary<Guid, object>();

                foreach (var item in valuesArray)
                {
                    if (item.IndexOf("=") < 0)
                    {
                        continue;
                    }

                    // The split is made at the first '=', so a pair such as "id=a=b" keeps "a=b"
                    // as its value before decoding.
                    string attributeName = item.Substring(0, item.IndexOf("="));
                    var value = HttpUtility.UrlDecode(item.Substring(item.IndexOf("=") + 1));

                    if (Guid.TryParse(attributeName, out Guid itemGuid) && !dico.ContainsKey(itemGuid))
                    {
                        dico.Add(itemGuid, value);
                    }
                }

                // Only visible attributes are applied: posted ids of other attributes are ignored,
                // and an attribute missing from the post keeps its stored value.
                foreach (VGRoleProfileAttribute attribute in profileAttributes)
                {
                    if (dico.ContainsKey(attribute.Id))
                    {
                        try
                        {
                            // CommonShared.GetValue converts the posted string for the attribute's
                            // type. A failure is rethrown with the attribute's PropertyName in
                            // front, so the error message names the field, and UpdateRole is never
                            // reached.
                            var value = CommonShared.GetValue(attribute, dico[attribute.Id]);

                            vgRole.SetValue(attribute.Id, value);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception($"{attribute.PropertyName} : {ex.Message}");
                        }
                    }
                }

                // All values are saved in a single update, only after every posted attribute has
                // been converted.
                VGWebConsoleManager.Runtime.Role.UpdateRole(vgRole);

                return this.Successful(VGWebConsoleResource.RoleProfileUpdated);
            }
            catch (Exception ex)
            {
                return this.ErrorOccured(ex.Message, ex);
            }
        }

        #endregion profile
    }
}
