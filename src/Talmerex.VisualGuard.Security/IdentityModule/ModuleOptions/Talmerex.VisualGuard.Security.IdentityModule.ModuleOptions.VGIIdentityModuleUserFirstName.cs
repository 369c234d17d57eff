using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'first name' information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("First Name", "VGIIdentityModuleUserFirstNameInformation", "User supports Firstname information", "User Information")]
    public interface VGIIdentityModuleUserFirstNameInformation
    {
        /// <summary>
        /// Gets the first name maxlength.
        /// </summary>
        int FirstNameMaxlength { get; }

        /// <summary>
        /// Gets a value indicating whether [first name is required].
        /// </summary>
        bool FirstNameIsRequired { get; }

        /// <summary>
        /// When true, the first name cannot be edited.
        /// </summary>
        bool FirstNameIsReadOnly { get; }
    }
}
