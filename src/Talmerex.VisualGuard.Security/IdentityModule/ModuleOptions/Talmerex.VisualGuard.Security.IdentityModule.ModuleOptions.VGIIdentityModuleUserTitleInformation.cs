using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'title' information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Title", "VGIIdentityModuleUserTitleInformation", "User supports Title information", "User Information")]
    public interface VGIIdentityModuleUserTitleInformation
    {
        /// <summary>
        /// Gets the title maxlength.
        /// </summary>
        int TitleMaxlength { get; }

        /// <summary>
        /// Gets a value indicating whether [title is required].
        /// </summary>
        bool TitleIsRequired { get; }

        /// <summary>
        /// When true, the title cannot be edited.
        /// </summary>
        bool TitleIsReadOnly { get; }
    }
}
