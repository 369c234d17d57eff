/*
 * Changes a named user's password by answering that user's secret question, carrying the answer,
 * the new password and its confirmation.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGUserChangePasswordByAnswerRequest", Description = "ChangePassword request by answering a secret question")]
    public class VGUserChangePasswordByAnswerRequest
    {
        public VGUserChangePasswordByAnswerRequest()
        {
        }

        [SwaggerSchema("Username", Description = "Username for which you want to change the password")]
        public string Username { get; set; }

        /// <summary>
        /// The answer, like both passwords, is plain text, and this class applies no validation to
        /// it.
        /// </summary>
        [SwaggerSchema("Answer", Description = "Answer of the secret question")]
        public string Answer { get; set; }

        [SwaggerSchema("NewPassword", Description = "NewPassword of the user")]
        public string NewPassword { get; set; }

        [SwaggerSchema("PasswordConfirmation", Description = "PasswordConfirmation")]
        public string PasswordConfirmation { get; set; }
    }
}
