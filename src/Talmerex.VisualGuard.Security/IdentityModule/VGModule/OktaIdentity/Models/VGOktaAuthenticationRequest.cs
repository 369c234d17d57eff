/*
 * Body of the Okta primary authentication request, holding a username, a password and options.
 * ToString and the explicit string cast both produce the text that VGOktaModelBase.Serialize
 * builds, and the module posts that text as JSON.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    public sealed class VGOktaAuthenticationRequest : VGOktaModelBase
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public VGOktaAuthenticationOptions Options { get; set; } = new VGOktaAuthenticationOptions();

        public override string ToString()
        {
            return (string)this;
        }

        public static explicit operator string(VGOktaAuthenticationRequest request)
        {
            return VGOktaModelBase.Serialize<VGOktaAuthenticationRequest>(request);
        }
    }
}
