using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'username' information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("User Name", "VGIIdentityModuleUserNameInformation", "User supports Username information", "User Information")]
    public interface VGIIdentityModuleUserNameInformation
    {
        /// <summary>
        /// Gets the user name maxlength.
        /// </summary>
        int UsernameMaxLength { get; }

        /// <summary>
        /// When true, the user name cannot be edited.
        /// </summary>
        bool UsernameIsReadOnly { get; }
    }
}
