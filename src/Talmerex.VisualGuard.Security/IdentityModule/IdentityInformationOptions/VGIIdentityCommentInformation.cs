/*
 * Adds a settable Comment to the read-only contract, with a reported maximum length and required
 * flag.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityCommentInformation : VGIIdentityCommentInformationRead
    {
        string Comment { get; set; }
        int CommentMaxlength { get; }
        bool CommentIsRequired { get; }
    }
}
