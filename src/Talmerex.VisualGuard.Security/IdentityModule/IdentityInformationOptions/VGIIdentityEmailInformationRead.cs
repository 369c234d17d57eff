/*
 * Read-only contract exposing an identity's Email address as a string.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityEmailInformationRead
    {
        string Email { get; }
    }
}
