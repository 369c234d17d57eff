using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'change password' for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Change Password", "VGIIdentityModuleChangePassword", "User or administrator can change the password", "Password System")]
    public interface VGIIdentityModuleChangePassword : VGIIdentityModulePasswordSystem, VGIIdentityModuleGetUserIdByCredential
    {
        /// <summary>
        /// Change the password with the new.
        /// </summary>
        /// <param name="user">user concerned by the change password</param>
        /// <param name="oldPassword">old password</param>
        /// <param name="newPassword">new password</param>
        VGPasswordModificationStatus ChangePassword(VGIIdentityModuleUserIdentity user, string oldPassword, string newPassword);
    }
}
