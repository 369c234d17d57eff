using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'user id' information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("User Id", "VGIIdentityModuleUserIdInformation", "User supports Id", "User Information")]
    public interface VGIIdentityModuleUserIdInformation
    {
        /// <summary>
        /// When true, the user id cannot be changed after creation.
        /// </summary>
        bool UserIdIsReadOnly { get; }
    }
}
