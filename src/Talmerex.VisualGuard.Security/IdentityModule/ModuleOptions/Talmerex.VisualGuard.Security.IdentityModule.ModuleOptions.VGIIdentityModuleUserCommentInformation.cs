using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'comment' information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Comments", "VGIIdentityModuleUserCommentInformation", "User supports Comments information", "User Information")]
    public interface VGIIdentityModuleUserCommentInformation
    {
        /// <summary>
        /// Gets the comment maxlength.
        /// </summary>
        int CommentMaxlength { get; }

        /// <summary>
        /// Gets a value indicating whether [comment is required].
        /// </summary>
        bool CommentIsRequired { get; }

        /// <summary>
        /// When true, the comment cannot be edited.
        /// </summary>
        bool CommentIsReadOnly { get; }
    }
}
