using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the feature for deleting the user
    /// </summary>
    [VGModuleFeature("Delete User", "VGIIdentityModuleDeleteUser", "Administrator can delete the user", "User Operation")]
    public interface VGIIdentityModuleDeleteUser
    {
        /// <summary>
        /// Deletes the user.
        /// </summary>
        /// <param name="user">user to delete</param>
        void DeleteUser(VGIIdentityModuleUserIdentity user);
    }
}
