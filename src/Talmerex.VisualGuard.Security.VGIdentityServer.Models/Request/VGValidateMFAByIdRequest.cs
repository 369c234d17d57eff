/*
 * Carries what is needed to validate an MFA step by id: the request being answered, the chosen MFA
 * option and the secure code entered.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGValidateMFAByIdRequest", Description = "ValidateMFAByIdRequest for validation of MFA action.")]
    public class VGValidateMFAByIdRequest
    {
        public VGValidateMFAByIdRequest()
        {
        }

        [SwaggerSchema("RequestId", Description = "RequestId of the ValidateMFAByIdRequest", Format = "Guid")]
        public Guid RequestId { get; set; }

        /// <summary>
        /// Both Guids default to Guid.Empty when omitted, and the class itself does not reject
        /// that.
        /// </summary>
        [SwaggerSchema("SelectedMFAId", Description = "SelectedMFAId of the ValidateMFAByIdRequest", Format = "Guid")]
        public Guid SelectedMFAId { get; set; }

        [SwaggerSchema("SecureCode", Description = "SecureCode of the ValidateMFAByIdRequest")]
        public string SecureCode { get; set; }
    }
}
