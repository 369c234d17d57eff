/*
 * Reports the status of an MFA enrollment for a request. There is no parameterless constructor, so
 * both values must be given when the object is created.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response
{
    [SwaggerSchema("VGMFAEnrollmentInformationResponse", Description = "Represents a class for containing the response of the MFA enrollment process")]
    public class VGMFAEnrollmentInformationResponse
    {
        public VGMFAEnrollmentInformationResponse(Guid requestId, string status)
        {
            RequestId = requestId;
            // Calling ToString on a string returns the same string, so a null status throws
            // NullReferenceException here instead of being stored.
            Status = status.ToString();
        }

        [SwaggerSchema("Status", Description = "Gets or sets the status of the mfa enrollment")]
        public string Status { get; set; }

        [SwaggerSchema("RequestId", Description = "Gets or sets the RequestId of the authentication request.")]
        public Guid RequestId { get; set; }
    }
}
