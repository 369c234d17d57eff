/*
 * Returns the outcome of an MFA validation: the request id, a status text, a numeric status code
 * and an enrollment URL.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response
{
    [SwaggerSchema("VGMFAValidateOperationResponse", Description = "Represents an MFA Validation Action response")]
    public class VGMFAValidateOperationResponse
    {
        public VGMFAValidateOperationResponse()
        {
        }

        [SwaggerSchema("RequestId", Description = "RequestId")]
        public Guid RequestId { get; set; }

        [SwaggerSchema("Status", Description = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Status and StatusCode are separate settable properties, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        [SwaggerSchema("StatusCode", Description = "StatusCode")]
        public int StatusCode { get; set; }

        [SwaggerSchema("EnrollmentUrl", Description = "EnrollmentUrl")]
        public string EnrollmentUrl { get; set; }
    }
}
