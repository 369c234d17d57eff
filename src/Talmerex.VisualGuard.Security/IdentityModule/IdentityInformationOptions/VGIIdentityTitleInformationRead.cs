/*
 * Read-only contract exposing an identity's Title as a string.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityTitleInformationRead
    {
        string Title { get; }
    }
}
