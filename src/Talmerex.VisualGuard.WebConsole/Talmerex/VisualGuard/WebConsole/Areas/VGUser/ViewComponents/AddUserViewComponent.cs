/*
 * Builds the list of entries for a "create user" dropdown and passes it to the component's default
 * view. Four fixed entries (VisualGuard, Windows, database and passwordless users) are added
 * whatever the configuration, but each gets an enabled state and a link only when the runtime's
 * supported authentication modes include its mode. One more entry is then added for each custom
 * identity module that offers a Webform user-creator control. Whether an entry is enabled comes
 * from the administration permissions, and the passwordless entry also needs a valid MFA licence.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.WebConsole.Models.User;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.ViewComponents
{
    /// <summary>
    /// Defines the add User dropdown component.
    /// </summary>
    public class AddUserViewComponent : ViewComponent
    {
        /// <summary>
        /// Gets the component that will display the add User dropdown.
        /// </summary>
        /// <returns>The add User dropdown component.</returns>
        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Entries appear in the list in the order they are added: the four fixed ones first,
            // then the custom identity modules.
            var viewModels = new List<CreateUserModel>();
            
            CreateUserModel newVGUser = null;
            var urlHelper = Url;
            string routeUrl = null;
            var allowedAuthModes = VGWebConsoleManager.Runtime.SupportedAuthenticationModes;
            var administration = VGWebConsoleManager.Runtime.Administration;
            var canCreateUser = administration.CanCreateUser();
            var canCreateUserWithGroup = administration.CanCreateUserWithGroup();
            // Either permission is enough, because a user can be created with or without a group.
            var enableTaskLink = canCreateUser || canCreateUserWithGroup;
            var guideTourParam = string.Empty;
            // The GuideTour query value is carried over only to the VisualGuard entry's link, so a
            // request with ?GuideTour=1 gets "?GuideTour=1" appended to that URL.
            if (HttpContext != null && HttpContext.Request != null && HttpContext.Request.Query.ContainsKey("GuideTour"))
            {
                guideTourParam = "?GuideTour=" + (string)HttpContext.Request.Query["GuideTour"];
            }
            
            // VisualGuard user
            newVGUser = new CreateUserModel();
            newVGUser.DisplayName = VGWebConsoleResource.NewVisualGuardUser;
            newVGUser.IconName = "fa-user"; 

            // If the mode is not supported, the entry is still added, but IsEnabled and
            // RedirectUrl stay at the values CreateUserModel starts with.
            if (allowedAuthModes.HasFlag(VGAuthenticationMode.VisualGuard))
            {
                newVGUser.IsEnabled = enableTaskLink;
                routeUrl = urlHelper.Action("CreateVGUser", "User", new { area="VGUser"}) + guideTourParam;
                newVGUser.RedirectUrl = routeUrl;
            }

            viewModels.Add(newVGUser);

            // Windows user or group
            newVGUser = new CreateUserModel();
            newVGUser.DisplayName = VGWebConsoleResource.AddWindowsUserGroup;
            newVGUser.IconName = "fa-user";

            // Either Windows variant makes the Windows user or group entry active.
            if (allowedAuthModes.HasFlag(VGAuthenticationMode.Windows) || allowedAuthModes.HasFlag(VGAuthenticationMode.WindowsByCredential))
            {
                newVGUser.IsEnabled = enableTaskLink;
                routeUrl = urlHelper.Action("CreateADUser", "User", new { area = "VGUser" });
                newVGUser.RedirectUrl = routeUrl;
            }
        
            viewModels.Add(newVGUser);

            // Database user
            newVGUser = new CreateUserModel();
            newVGUser.DisplayName = VGWebConsoleResource.AddDatabaseUser;
            newVGUser.IconName = "fa-user";

            if (allowedAuthModes.HasFlag(VGAuthenticationMode.Database))
            {
                newVGUser.IsEnabled = enableTaskLink;
                routeUrl = urlHelper.Action("CreateDBUser", "User", new { area = "VGUser" }) ;
                newVGUser.RedirectUrl = routeUrl;
            }

            viewModels.Add(newVGUser);

            // Passwordless user
            newVGUser = new CreateUserModel();
            newVGUser.DisplayName = VGWebConsoleResource.CreatePasswordlessAccount;
            newVGUser.IconName = "fa-user";

            // The licence is read on every call, even when passwordless mode is not supported and
            // the value goes unused.
            bool HasMFALicense = VGWebConsoleManager.Runtime.License.GetMFALicense().Status == VGMFALicense.VGMFALicenseStatus.Valided;
            if (allowedAuthModes.HasFlag(VGAuthenticationMode.Passwordless))
            {
                // Both operands are plain bools that are already evaluated, so the
                // non-short-circuit & acts like &&. For example, enableTaskLink true with an
                // invalid MFA licence gives a disabled entry.
                newVGUser.IsEnabled = enableTaskLink & HasMFALicense;
                routeUrl = urlHelper.Action("CreatePasswordlessUser", "User", new { area = "VGUser" });
                newVGUser.RedirectUrl = routeUrl;
            }
            viewModels.Add(newVGUser);

            // Others Identity Module User
            var identityModules = VGWebConsoleManager.Runtime.Module.GetAllCustomIdentityModules();

            foreach (var identityModule in identityModules)
            {
                // Modules without a Webform creator control get no entry. Entries for the modules
                // that have one are not filtered by authentication mode and get an empty
                // RedirectUrl.
                if (identityModule.HasSupportedUserCreatorEditorControl(VGCustomUserControlKind.Webform))
                {
                    newVGUser = new CreateUserModel();
                    newVGUser.DisplayName = identityModule.DisplayName;
                    newVGUser.IconName = "fa-user";
                    newVGUser.IsEnabled = enableTaskLink;
                    newVGUser.RedirectUrl = "";
                    viewModels.Add(newVGUser);
                }
            }
            return View(viewModels);
        }
    }
}
