/*
 * Changes a named user's password by supplying the current password together with the new one and
 * its confirmation.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGUserChangePasswordRequest", Description = "Change password request by providing old password")]
    public class VGUserChangePasswordRequest
    {
        public VGUserChangePasswordRequest()
        {
        }

        [SwaggerSchema("Username", Description = "Username for which you want to change the password")]
        public string Username { get; set; }

        [SwaggerSchema("OldPassword", Description = "OldPassword of the user")]
        public string OldPassword { get; set; }

        [SwaggerSchema("NewPassword", Description = "NewPassword of the user")]
        public string NewPassword { get; set; }

        /// <summary>
        /// The class only carries the four strings. It does not compare the confirmation with
        /// NewPassword or check the old password.
        /// </summary>
        [SwaggerSchema("PasswordConfirmation", Description = "PasswordConfirmation")]
        public string PasswordConfirmation { get; set; }
    }
}
