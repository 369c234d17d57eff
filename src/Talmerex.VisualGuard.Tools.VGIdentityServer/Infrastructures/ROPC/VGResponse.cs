using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC
{
    /// <summary>
    /// The "VGResponse" entry of the token endpoint's answer: authentication and authorization outcome,
    /// the VGToken on success, the error otherwise.
    /// </summary>
    public class VGResponse
    {
        public VGAuthenticationResponse AuthenticationResponse { get; set; }

        public VGAuthenticationState AuthenticationState { get; set; }

        public string AuthenticationStatus { get; set; }

        public VGAuthorizationState AuthorizationState { get; set; }

        public string AuthorizationStatus { get; set; }

        public VGResourceOwnerPasswordValidationError Error { get; set; }

        public string VGToken { get; set; }
    }
}
