/*
 * Handles the administration of a single application: it returns its security settings as JSON,
 * saves edits posted from a form, and renders a details partial that feeds that form. Every action
 * catches any exception and passes the message and the exception to ErrorOccured, so failures come
 * back as a result and are not thrown. The enum choices that GetApplicationDetails puts in the
 * form as integer text come back to UpdateApplication as strings, where Enum.TryParse turns them
 * into enum values again. UpdateApplication edits the VGApplication it loads from the runtime and
 * then saves it with one UpdateApplication call at the end.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Engine.Generator;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Resources;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    public class ApplicationController : VGWebConsoleControllerBase
    {
        // GET: VGApplication/Application
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Accepts only POST, here and through JsonRequestBehavior.DenyGet, and awaits the security
        /// lookup for the application's underlying VGApplication.
        /// </summary>
        [HttpPost]
        public async Task<JsonResult> GetApplicationSecurityForApplication(Guid applicationId)
        {
            try
            {
                var application = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId);
                var applicationSecurity = await VGWebConsoleManager.Runtime.Application.GetApplicationSecurity(application.VGApplication);

                // The option lists and counts come from the security result, while the currently
                // selected role ids come from the application model, so the client gets both the
                // choices and the current picks in one response.
                return Json(new { success = true, roles = applicationSecurity.AnonymousRoles, selectedAnonymousRole = application.SelectedAnonymousRole, anonymousSystemRoles = applicationSecurity.AnonymousSystemRoles, selectedAnonymousSystemRole = application.SelectedAnonymousSystemRole, defaultRoles = applicationSecurity.DefaultRoles, selectedDefaultRole = application.SelectedDefaultRole, rolesCount = applicationSecurity.RolesCount, permissionSetsCount = applicationSecurity.PermissionSetsCount, permissionsCount = applicationSecurity.PermissionsCount }, JsonRequestBehavior.DenyGet);
            }
            catch (Exception exception)
            {
                // An unknown id also ends up here, because a null application fails with a
                // NullReferenceException when VGApplication is read above.
                return ErrorOccured(exception.Message, exception);
            }
        }

         /// <summary>
         /// The attribute checks a general permission, and CanUpdateApplication below adds a check
         /// for this particular application.
         /// </summary>
         [HttpPost]
        [VGWebAuthorize(PermissionIds = "a42a6287-020a-4db6-8c26-149c40d9be0c")]
        public ActionResult UpdateApplication(ApplicationModel model)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(model, "model");
                Guid applicationId = model.Id;
                // The object to change is reloaded by id, so only the fields copied below from the
                // posted model take effect; anything else in the model is ignored.
                ApplicationModel applicationModel = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId);
                VGArgumentValidation.CheckForNullReference(applicationModel, "application");

                VGApplication application = applicationModel.VGApplication;

                // The check runs before any property is assigned, so a refused request leaves the
                // loaded application unchanged.
                if (VGWebConsoleManager.Runtime.Administration.CanUpdateApplication(application) == false)
                {
                    throw new UnauthorizedAccessException(VGWebConsoleResource.NotAuthorized);
                }

                application.Name = model.Name;
                // new Version needs at least major.minor. For example, "2.1.0" parses, but "2",
                // empty text or null throws, and each of these is reported as InvalidVersion.
                try
                {
                    Version version = new Version(model.Version);
                    application.Version = version;
                }
                catch (Exception)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.InvalidVersion);
                }
                
                application.Comment = model.Description;

                // Reduces each current role to its id, with Guid.Empty meaning none, so the posted
                // ids can be compared directly.
                Guid anonymousRoleId = application.AnonymousRole == null ? Guid.Empty : application.AnonymousRole.RoleId;
                Guid anonymousSystemRoleId = application.AnonymousSystemRole == null ? Guid.Empty : application.AnonymousSystemRole.RoleId;
                Guid defaultRoleId = application.DefaultRole == null ? Guid.Empty : application.DefaultRole.RoleId;

                // A setter is called only when the posted id differs from the stored one. For
                // example, stored X and posted X makes no call, posted Guid.Empty calls
                // SetAnonymousRole with null, and an id that GetRoleById cannot find for this
                // application aborts the whole update.
                if (model.SelectedAnonymousRole != anonymousRoleId)
                {
                    VGRole anonymousRole = null;
                    if (model.SelectedAnonymousRole != Guid.Empty)
                    {
                        var anonymusRoleModel = VGWebConsoleManager.Runtime.Role.GetRoleById(model.SelectedAnonymousRole, application.Id);
                        if (anonymusRoleModel == null)
                        {
                            throw new VGInvalidOperationException(VGWebConsoleResource.SetAnonymousRoleError);
                        }
                        anonymousRole = anonymusRoleModel.VGRole;
                    }
                    VGWebConsoleManager.Runtime.Application.SetAnonymousRole(application, anonymousRole);
                }

                // Follows the same rule as the anonymous role: no change means no call, Guid.Empty
                // clears the role, and an unknown id throws.
                if (model.SelectedAnonymousSystemRole != anonymousSystemRoleId)
                {
                    VGRole anonymousSystemRole = null;
                    if (model.SelectedAnonymousSystemRole != Guid.Empty)
                    {
                        var anonymousSystemRoleModel = VGWebConsoleManager.Runtime.Role.GetRoleById(model.SelectedAnonymousSystemRole, application.Id);
                        if (anonymousSystemRoleModel == null)
                        {
                            throw new VGInvalidOperationException(VGWebConsoleResource.SetSystemAnonymousRoleError);
                        }
                        anonymousSystemRole = anonymousSystemRoleModel.VGRole;
                    }
                    VGWebConsoleManager.Runtime.Application.SetAnonymousSystemRole(application, anonymousSystemRole);
                }

                // Follows the same rule again, for the default role.
                if (model.SelectedDefaultRole != defaultRoleId)
                {
                    VGRole defaultRole = null;
                    if (model.SelectedDefaultRole != Guid.Empty)
                    {
                        var defaultRoleModel = VGWebConsoleManager.Runtime.Role.GetRoleById(model.SelectedDefaultRole, application.Id);
                        if (defaultRoleModel == null)
                        {
                            throw new VGInvalidOperationException(VGWebConsoleResource.SetDefaultRoleError);
                        }
                        defaultRole = defaultRoleModel.VGRole;
                    }
                    VGWebConsoleManager.Runtime.Application.SetDefaultRole(application, defaultRole);
                }
                
                // A null string leaves the setting as it is. Text such as "1" or a member name is
                // parsed by Enum.TryParse, and the initial value of vg is always overwritten by
                // the out argument.
                if (model.SelectedMembershipAccessLevel != null)
                {
                    VGMembershipAccessLevel vg = new VGMembershipAccessLevel();
                    if (Enum.TryParse<VGMembershipAccessLevel>(model.SelectedMembershipAccessLevel, out vg) == false) 
                    {
                        throw new VGInvalidOperationException("Could not parse VGMembershipAccessLevel.");
                    }
                    application.MemberShipAccessLevel = vg;
                }
                // Follows the same pattern as the membership access level.
                if (model.SelectedGroupSelectionDisplayMode != null)
                {
                    VGGroupSelectionDisplayMode vg = new VGGroupSelectionDisplayMode();
                    if (Enum.TryParse<VGGroupSelectionDisplayMode>(model.SelectedGroupSelectionDisplayMode, out vg) == false) 
                    {
                        throw new VGInvalidOperationException("Could not parse VGGroupSelectionDisplayMode.");
                    }
                    application.GroupSelectionDisplayMode = vg;
                }
                // Follows the same pattern again, for the group selection mode.
                if (model.SelectedGroupSelectionMode != null)
                {
                    VGGroupSelectionMode vg = new VGGroupSelectionMode();
                    if (Enum.TryParse<VGGroupSelectionMode>(model.SelectedGroupSelectionMode, out vg) == false) 
                    {
                        throw new VGInvalidOperationException("Could not parse VGGroupSelectionMode.");
                    }
                    application.GroupSelectionMode = vg;
                }
                // Follows the same pattern again, for the role selection mode.
                if (model.SelectedRoleSelectionMode != null)
                {
                    VGRoleSelectionMode vg = new VGRoleSelectionMode();
                    if (Enum.TryParse<VGRoleSelectionMode>(model.SelectedRoleSelectionMode, out vg) == false) 
                    {
                        throw new VGInvalidOperationException("Could not parse VGRoleSelectionMode.");
                    }
                    application.RoleSelectionMode = vg;
                }

                // Any failure before this point, such as a parse error, skips this save. Role
                // setter calls made earlier in the request have already run by then.
                VGWebConsoleManager.Runtime.Application.UpdateApplication(application);

                return Successful(VGWebConsoleResource.ApplicationUpdated);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// Has no HttpPost attribute, so it also answers GET requests. A missing application is
        /// turned into ApplicationNotFound instead of failing later.
        /// </summary>
        public ActionResult GetApplicationDetails(Guid applicationId)
        {
            try
            {
                var application = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId);

                if (application == null)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.ApplicationNotFound);
                }
                application.GroupSelectionDisplayMode = CommonShared.EnumToSelectListItem<VGGroupSelectionDisplayMode>();
                // Casts the stored enum to int and formats it, so a member whose value is 2
                // becomes "2". That is the text UpdateApplication later parses back.
                application.SelectedGroupSelectionDisplayMode = ((int)application.VGApplication.GroupSelectionDisplayMode).ToString();

                application.GroupSelectionMode = CommonShared.EnumToSelectListItem<VGGroupSelectionMode>();
                application.SelectedGroupSelectionMode = ((int)application.VGApplication.GroupSelectionMode).ToString();

                application.RoleSelectionMode = CommonShared.EnumToSelectListItem<VGRoleSelectionMode>();
                application.SelectedRoleSelectionMode = ((int)application.VGApplication.RoleSelectionMode).ToString();

                application.MembershipAccessLevel = CommonShared.EnumToSelectListItem<VGMembershipAccessLevel>();
                application.SelectedMembershipAccessLevel = ((int)application.VGApplication.MemberShipAccessLevel).ToString();

                // Uses a full view path, so the partial resolves to this area's folder whichever
                // route invoked the action.
                return PartialView("~/Areas/VGApplication/Views/Application/_ApplicationDetails.cshtml", application);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
