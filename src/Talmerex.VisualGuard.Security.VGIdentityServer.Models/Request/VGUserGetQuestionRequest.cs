/*
 * Asks for a user's secret question, naming the user by username together with an authentication
 * mode string.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGUserGetQuestionRequest", Description = "GetSecretQuestion request to change the password by providing Username")]
    public class VGUserGetQuestionRequest
    {
        public VGUserGetQuestionRequest()
        {
        }

        [SwaggerSchema("Username", Description = "Username for which you want to get the question")]
        public string Username { get; set; }

        /// <summary>
        /// The mode is free text, and this class does not restrict it to the values listed in the
        /// schema description.
        /// </summary>
        [SwaggerSchema("AuthenticationMode", Description = "AuthenticationMode of the user (Example : VisualGuard | Windows | Database | WindowsByCredential | Federation | Custom")]
        public string AuthenticationMode { get; set; }
    }
}
