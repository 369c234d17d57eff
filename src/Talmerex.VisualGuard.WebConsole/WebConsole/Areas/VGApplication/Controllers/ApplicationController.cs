/*
 * Handles applications in the VGApplication area: listing them, offering one card per platform,
 * creating one, returning its role choices and counts as JSON, showing its editable details and
 * saving edits. Every action goes through the static VGWebConsoleManager.Runtime engine.
 * AddApplication and both AddNewApplication actions share ApplicationTypeOf, so the type shown on
 * a card matches the type an application is created with. GetApplicationDetails sends enum
 * selections as integer strings, and UpdateApplication parses those strings back. Most actions
 * catch exceptions and answer through ErrorOccured with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    /// <summary>
    /// The applications of the repository on ASP.NET Core (Controllers/ApplicationController.cs of the
    /// area is the older System.Web version, whose actions this keeps): list, details and update, the
    /// application's security, and adding an application of a platform (AddApplication).
    /// </summary>
    [Area("VGApplication")]
    [VGAuthorize]
    public class ApplicationController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            // Every application the engine returns goes to the view; no filtering happens here.
            return View(VGWebConsoleManager.Runtime.Application.GetAllApplications());
        }

        /// <summary>The platforms an application is added for, one card each (AddApplication view).</summary>
        public IActionResult AddApplication()
        {
            // Each platform except None becomes one card, with Name and Content both the enum name
            // and the image named after it, so WinForm gives "WinForm.png".
            var types = Enum.GetValues<ApplicationPlatform>().Where(p => p != ApplicationPlatform.None)
                .Select(p => new AddApplicationTypeModel { Name = p.ToString(), Content = p.ToString(), ImageName = p + ".png", ApplicationPlatform = p, VGApplicationType = ApplicationTypeOf(p) })
                .ToList();
            // All cards go into a single inner list, so the view receives one row holding every
            // card.
            return View(new List<List<AddApplicationTypeModel>> { types });
        }

        /// <summary>The form of a new application of the platform the AddApplication card hands on (encoded as the card writes it).</summary>
        [HttpGet]
        public IActionResult AddNewApplication(string id)
        {
            // The id is decrypted, parsed as an integer and cast without a range check; this GET
            // action has no try block, so a parse failure propagates to the pipeline.
            var platform = (ApplicationPlatform)int.Parse(CommonShared.DecryptString(id));
            var model = new AddApplicationModel();
            // Both the platform and its derived type are put on the form model so the view can
            // show them.
            model.ApplicationType.ApplicationPlatform = platform;
            model.ApplicationType.VGApplicationType = ApplicationTypeOf(platform);
            return View(model);
        }

        [HttpPost]
        public IActionResult AddNewApplication(string id, AddApplicationModel model)
        {
            try
            {
                // The type is derived again from the id rather than read from the posted model.
                var type = ApplicationTypeOf((ApplicationPlatform)int.Parse(CommonShared.DecryptString(id)));
                // Languages come from the posted form, while the framework is always
                // CoreFramework.
                var application = VGWebConsoleManager.Runtime.Application.CreateApplication(model.Name, model.ApplicationType.VGLanguages, type, VGApplicationFrameworkType.CoreFramework);
                // The description is saved by a second update call, and only when it is not empty.
                if (!string.IsNullOrEmpty(model.Description))
                {
                    application.Comment = model.Description;
                    VGWebConsoleManager.Runtime.Application.UpdateApplication(application);
                }
                // The new application's id is returned so the client can navigate to it.
                return Successful(application.Id);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// ASPNET maps to NetCore_AspNet; any platform without its own case, None included, maps to
        /// Neutral.
        /// </summary>
        private static VGApplicationType ApplicationTypeOf(ApplicationPlatform platform)
        {
            switch (platform)
            {
                case ApplicationPlatform.ASPNET: return VGApplicationType.NetCore_AspNet;
                case ApplicationPlatform.WinForm: return VGApplicationType.WinForm;
                case ApplicationPlatform.PowerBuilder: return VGApplicationType.PowerBuilder;
                case ApplicationPlatform.Console: return VGApplicationType.Console;
                default: return VGApplicationType.Neutral;
            }
        }

        [HttpPost]
        public async Task<IActionResult> GetApplicationSecurityForApplication(Guid applicationId)
        {
            try
            {
                var application = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId);
                // If the lookup yields null, dereferencing VGApplication throws and the catch
                // below returns an error.
                var applicationSecurity = await VGWebConsoleManager.Runtime.Application.GetApplicationSecurity(application.VGApplication);
                // Each choice list from the security summary is paired with the application's
                // current selection, along with the role, permission set and permission counts.
                return Json(new { success = true, roles = applicationSecurity.AnonymousRoles, selectedAnonymousRole = application.SelectedAnonymousRole, anonymousSystemRoles = applicationSecurity.AnonymousSystemRoles, selectedAnonymousSystemRole = application.SelectedAnonymousSystemRole, defaultRoles = applicationSecurity.DefaultRoles, selectedDefaultRole = application.SelectedDefaultRole, rolesCount = applicationSecurity.RolesCount, permissionSetsCount = applicationSecurity.PermissionSetsCount, permissionsCount = applicationSecurity.PermissionsCount });
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        [HttpPost]
        public IActionResult UpdateApplication(ApplicationModel model)
        {
            try
            {
                // A null model is rejected before any lookup.
                VGArgumentValidation.CheckForNullReference(model, "model");
                ApplicationModel applicationModel = VGWebConsoleManager.Runtime.Application.GetApplicationById(model.Id);
                Security.Membership.VGApplication application = applicationModel.VGApplication;
                // The permission check runs before any field is changed.
                if (VGWebConsoleManager.Runtime.Administration.CanUpdateApplication(application) == false)
                {
                    throw new UnauthorizedAccessException(VGWebConsoleResource.NotAuthorized);
                }
                application.Name = model.Name;
                try
                {
                    // Version needs at least major and minor, so "1.2" parses while "1" or "abc"
                    // throws and is reported as InvalidVersion.
                    application.Version = new Version(model.Version);
                }
                catch (Exception)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.InvalidVersion);
                }
                application.Comment = model.Description;
                // Each role setter runs only when the selection differs from the current role; a
                // chosen role that cannot be found in this application throws with that role's own
                // message.
                SetRole(application, model.SelectedAnonymousRole, application.AnonymousRole, VGWebConsoleResource.SetAnonymousRoleError, VGWebConsoleManager.Runtime.Application.SetAnonymousRole);
                SetRole(application, model.SelectedAnonymousSystemRole, application.AnonymousSystemRole, VGWebConsoleResource.SetSystemAnonymousRoleError, VGWebConsoleManager.Runtime.Application.SetAnonymousSystemRole);
                SetRole(application, model.SelectedDefaultRole, application.DefaultRole, VGWebConsoleResource.SetDefaultRoleError, VGWebConsoleManager.Runtime.Application.SetDefaultRole);
                // A null selection leaves that setting unchanged.
                if (model.SelectedMembershipAccessLevel != null)
                {
                    application.MemberShipAccessLevel = Parse<VGMembershipAccessLevel>(model.SelectedMembershipAccessLevel);
                }
                if (model.SelectedGroupSelectionDisplayMode != null)
                {
                    application.GroupSelectionDisplayMode = Parse<VGGroupSelectionDisplayMode>(model.SelectedGroupSelectionDisplayMode);
                }
                if (model.SelectedGroupSelectionMode != null)
                {
                    application.GroupSelectionMode = Parse<VGGroupSelectionMode>(model.SelectedGroupSelectionMode);
                }
                if (model.SelectedRoleSelectionMode != null)
                {
                    application.RoleSelectionMode = Parse<VGRoleSelectionMode>(model.SelectedRoleSelectionMode);
                }
                // The edited application is saved in one call after every check and parse has
                // passed.
                VGWebConsoleManager.Runtime.Application.UpdateApplication(application);
                return Successful(VGWebConsoleResource.ApplicationUpdated);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>Sets the anonymous, anonymous system or default role when the chosen one differs (Guid.Empty: none).</summary>
        private static void SetRole(Security.Membership.VGApplication application, Guid selected, VGRoleId current, string notFound, Action<Security.Membership.VGApplication, Security.Membership.VGRole> set)
        {
            // A missing current role counts as Guid.Empty, so selecting Guid.Empty with no role
            // set returns early, while selecting Guid.Empty over an existing role passes a null
            // role to the setter.
            if (selected == (current == null ? Guid.Empty : current.RoleId))
            {
                return;
            }
            Security.Membership.VGRole role = null;
            if (selected != Guid.Empty)
            {
                // The role is looked up within this application, and a null result raises the
                // caller's not-found message.
                role = VGWebConsoleManager.Runtime.Role.GetRoleById(selected, application.Id)?.VGRole ?? throw new VGInvalidOperationException(notFound);
            }
            set(application, role);
        }

        private static T Parse<T>(string value) where T : struct
        {
            // Enum.TryParse accepts a member name (case-sensitive with this overload) or a numeric
            // string such as "2", the form GetApplicationDetails sends.
            if (Enum.TryParse<T>(value, out T parsed) == false)
            {
                throw new VGInvalidOperationException("Could not parse " + typeof(T).Name + ".");
            }
            return parsed;
        }

        /// <summary>The identity-server clients of the application id, each with its secret keys (_SecretKeysTab).</summary>
        public IActionResult IdentityClients(Guid id)
        {
            // The application id selects whose identity-server clients are listed.
            return View(VGWebConsoleManager.Runtime.IdentityAppClient.GetAllIdentityAppClients(id));
        }

        public IActionResult GetApplicationDetails(Guid applicationId)
        {
            try
            {
                var application = VGWebConsoleManager.Runtime.Application.GetApplicationById(applicationId);
                // Each select list is filled from its enum, and the current value is written as
                // the enum's integer string so UpdateApplication's Parse can read it back.
                application.GroupSelectionDisplayMode = CommonShared.EnumToSelectListItem<VGGroupSelectionDisplayMode>();
                application.SelectedGroupSelectionDisplayMode = ((int)application.VGApplication.GroupSelectionDisplayMode).ToString();
                application.GroupSelectionMode = CommonShared.EnumToSelectListItem<VGGroupSelectionMode>();
                application.SelectedGroupSelectionMode = ((int)application.VGApplication.GroupSelectionMode).ToString();
                application.RoleSelectionMode = CommonShared.EnumToSelectListItem<VGRoleSelectionMode>();
                application.SelectedRoleSelectionMode = ((int)application.VGApplication.RoleSelectionMode).ToString();
                application.MembershipAccessLevel = CommonShared.EnumToSelectListItem<VGMembershipAccessLevel>();
                application.SelectedMembershipAccessLevel = ((int)application.VGApplication.MemberShipAccessLevel).ToString();
                // The partial view is addressed by its full path.
                return PartialView("~/Areas/VGApplication/Views/Application/_ApplicationDetails.cshtml", application);
            }
            catch (Exception exception)
            {
                // Lookup failures and other errors are returned with the exception's message.
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
