/*
 * Carries a new password and its confirmation for the current principal. It has no username field,
 * unlike VGUserChangePasswordRequest.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGPrincipalChangePasswordRequest", Description = "Change password request for the current principal")]
    public class VGPrincipalChangePasswordRequest
    {
        public VGPrincipalChangePasswordRequest()
        {
        }

        [SwaggerSchema("NewPassword", Description = "NewPassword of the user")]
        public string NewPassword { get; set; }

        /// <summary>
        /// This class does not compare the confirmation with NewPassword.
        /// </summary>
        [SwaggerSchema("PasswordConfirmation", Description = "PasswordConfirmation")]
        public string PasswordConfirmation { get; set; }
    }
}
