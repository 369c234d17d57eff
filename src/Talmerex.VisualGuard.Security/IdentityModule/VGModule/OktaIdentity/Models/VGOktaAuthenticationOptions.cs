/*
 * Options sent with an Okta authentication request; both flags are true unless a caller changes
 * them.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    public sealed class VGOktaAuthenticationOptions
    {
        public bool MultiOptionalFactorEnroll { get; set; } = true;

        public bool WarnBeforePasswordExpired { get; set; } = true;

        public VGOktaAuthenticationOptions()
        {
        }
    }
}
