using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'last name' information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Last Name", "VGIIdentityModuleUserLastNameInformation", "User supports Lastname information", "User Information")]
    public interface VGIIdentityModuleUserLastNameInformation
    {
        /// <summary>
        /// Gets the last name maxlength.
        /// </summary>
        int LastNameMaxlength { get; }

        /// <summary>
        /// Gets a value indicating whether [last name is required].
        /// </summary>
        bool LastNameIsRequired { get; }

        /// <summary>
        /// When true, the last name cannot be edited.
        /// </summary>
        bool LastNameIsReadOnly { get; }
    }
}
