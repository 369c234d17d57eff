/*
 * A plain holder with settable properties and no logic: the client id, runtime, authentication
 * response and mode of one request travel in it between two validator steps.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC
{
    /// <summary>
    /// What VGBaseResourceOwnerPasswordValidator.Authentication hands on to PrepareGrantValidationResult.
    /// </summary>
    public class ContextInfo
    {
        public string ClientId { get; set; }

        public VGSecurityRuntime Runtime { get; set; }

        public VGAuthenticationResponse AuthenticationResponse { get; set; }

        public VGAuthenticationMode AuthenticationMode { get; set; }
    }
}
