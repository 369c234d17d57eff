using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'change password' for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Force Reset Password", "VGIIdentityModuleForceResetPassword", "Administrator can reset the password", "Password System")]
    public interface VGIIdentityModuleForceResetPassword
    {
        /// <summary>
        /// Change the password without the old, in this case the usage of the old password doesn't have sense (the change operation is done by an administrator).
        /// </summary>
        /// <param name="user">user concerned by the change password</param>
        /// <param name="newPassword">new password</param>
        VGPasswordModificationStatus ForcePassword(VGIIdentityModuleUserIdentity user, string newPassword);
    }
}
