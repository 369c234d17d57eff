/*
 * Sets a new password for a user identified by id, without the old password or a secret answer.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGUserForcePasswordRequest", Description = "Force password request")]
    public class VGUserForcePasswordRequest
    {
        public VGUserForcePasswordRequest()
        {
        }

        /// <summary>
        /// The user is identified by the UserId string, not by Username as in the other password
        /// requests.
        /// </summary>
        [SwaggerSchema("UserId", Description = "UserId (repositoryId) for which you want to change the password")]
        public string UserId { get; set; }

        [SwaggerSchema("NewPassword", Description = "NewPassword of the user")]
        public string NewPassword { get; set; }

        [SwaggerSchema("PasswordConfirmation", Description = "PasswordConfirmation")]
        public string PasswordConfirmation { get; set; }
    }
}
