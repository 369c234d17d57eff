namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Read-only view of the user's comment.
    /// </summary>
    public interface VGIIdentityCommentInformationRead
    {
        /// <summary>
        /// Get the comment.
        /// </summary>
        string Comment { get; }
    }
}
