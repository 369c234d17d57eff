/*
 * Validates an MFA step by naming the transport and authentication modes as strings instead of
 * ids, along with the secure code.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGValidateMFAByModeRequest", Description = "VGValidateMFAByModeRequest for validation of MFA action.")]
    public class VGValidateMFAByModeRequest
    {
        public VGValidateMFAByModeRequest()
        {
        }

        /// <summary>
        /// There is no request id here, unlike the by-id request, so the two modes and the code are
        /// the only values this request carries.
        /// </summary>
        [SwaggerSchema("TransportMode", Description = "TransportMode of the VGValidateMFAByModeRequest")]
        public string TransportMode { get; set; }

        [SwaggerSchema("AuthenticationMode", Description = "AuthenticationMode of the VGValidateMFAByModeRequest")]
        public string AuthenticationMode { get; set; }

        [SwaggerSchema("SecureCode", Description = "SecureCode of the VGValidateMFAByModeRequest")]
        public string SecureCode { get; set; }
    }
}
