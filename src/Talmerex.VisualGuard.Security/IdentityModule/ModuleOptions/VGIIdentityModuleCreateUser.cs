using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the feature for creating the user
    /// </summary>
    [VGModuleFeature("Create User", "VGIIdentityModuleCreateUser", "User can be created by VG", "User Operation")]
    public interface VGIIdentityModuleCreateUser
    {
        /// <summary>
        /// Creates the new user.
        /// </summary>
        /// <param name="userId">new user identifier.</param>
        /// <param name="userInfo">claim set contains information</param>
        VGIdentityModuleCreateUserStatus CreateUser(string userId, VGClaimSet userInfo);

        /// <summary>
        /// Keyboard shortcut for the create-user action in the console.
        /// </summary>
        Keys GetCreateUserShortcutKeys();

        /// <summary>
        /// Text shown in the status bar for the create-user action.
        /// </summary>
        string GetCreateUserStatusBarMessage();
    }
}
