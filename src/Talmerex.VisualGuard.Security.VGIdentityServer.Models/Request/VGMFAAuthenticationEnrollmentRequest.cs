/*
 * Describes an MFA enrollment: a Guid id, an enrollment URL and the offered transport modes as
 * plain strings.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGMFAAuthenticationEnrollmentRequest", Description = "VGAuthentication mfa enrollment request for holding enrollment information.")]
    public class VGMFAAuthenticationEnrollmentRequest
    {
        public VGMFAAuthenticationEnrollmentRequest()
        {
        }

        [SwaggerSchema("Id", Description = "Id of the VGMFAAuthenticationEnrollmentRequest", Format = "Guid")]
        public Guid Id { get; set; }

        [SwaggerSchema("EnrollmentUrl", Description = "EnrollmentUrl of the VGMFAAuthenticationEnrollmentRequest")]
        public string EnrollmentUrl { get; set; }

        /// <summary>
        /// This list is not initialized, unlike most lists in these models, so it is null until
        /// assigned. VGGetMFAAvailableResponse builds this object with the parameterless
        /// constructor and leaves the list null.
        /// </summary>
        [SwaggerSchema("TransportModes", Description = "TransportModes of the VGMFAAuthenticationEnrollmentRequest. (List<string>)")]
        public List<string> TransportModes { get; set; }
    }
}
