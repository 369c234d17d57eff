using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'update user' for VisualGuard software
    /// Enable operations for updating a user in storage system
    /// </summary>
    [VGModuleFeature("Update User", "VGIIdentityModuleUpdateUser", "User can be updated", "User Operation")]
    public interface VGIIdentityModuleUpdateUser
    {
        /// <summary>
        /// update a user in user storage system linked with a identity module
        /// must be invoked after user creation or modification
        /// </summary>
        /// <param name="user">user concern by update</param>
        void UpdateUser(VGIIdentityModuleUserIdentity user);
    }
}
