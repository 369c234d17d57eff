/*
 * Adds a settable Title over the read-only contract, with a reported maximum length and required
 * flag.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityTitleInformation : VGIIdentityTitleInformationRead
    {
        string Title { get; set; }
        int TitleMaxlength { get; }
        bool TitleIsRequired { get; }
    }
}
