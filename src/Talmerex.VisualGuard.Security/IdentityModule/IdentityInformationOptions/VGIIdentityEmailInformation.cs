/*
 * Widens the read-only Email contract by giving Email a setter as well.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityEmailInformation : VGIIdentityEmailInformationRead
    {
        string Email { get; set; }
    }
}
