/*
 * Submits enrollment details for an MFA request: the request id, the destination value being
 * enrolled and the secure code used to verify it.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGMFAEnrollmentInformationRequest", Description = "VGMFAEnrollmentInformationRequest for setting the mfa enrollment information (ex. email-address, mobilenumber etc.")]
    public class VGMFAEnrollmentInformationRequest
    {
        /// <summary>
        /// The backing field starts at Guid.Empty, the same as the Guid default, so a request with
        /// no RequestId carries the empty Guid. The property does no validation.
        /// </summary>
        private Guid _requestId = Guid.Empty;

        public VGMFAEnrollmentInformationRequest()
        {
        }

        [SwaggerSchema("RequestId", Description = "Gets or sets the RequestId of the authentication request.")]
        public Guid RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }

        [SwaggerSchema("Destination", Description = "Gets or sets the Destination field for the enrollment information (emailaddress, mobilenumber etc.) ")]
        public string Destination { get; set; }

        [SwaggerSchema("SecureCode", Description = "Gets or sets the SecureCode for the verification of enrollment information (emailaddress, mobilenumber etc.) ")]
        public string SecureCode { get; set; }
    }
}
