/*
 * Reports the MFA options available for a request, keyed by the request id, together with an
 * enrollment description.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response
{
    [Serializable]
    [SwaggerSchema("VGGetMFAAvailableResponse", Description = "Represents an MFA Available options response")]
    public class VGGetMFAAvailableResponse
    {
        [SwaggerSchema("RequestId", Description = "RequestId of the VGMFAAvailableResult", Format = "Guid")]
        public Guid RequestId { get; set; }

        [SwaggerSchema("MFAAvailables", Description = "List of VGMFAAvailable items")]
        public IReadOnlyCollection<VGMFAAvailableItem> MFAAvailables { get; set; } = new List<VGMFAAvailableItem>();

        [SwaggerSchema("VGMFAAuthenticationEnrollmentRequest", Description = "MFAEnrollmentRequestItem")]
        public VGMFAAuthenticationEnrollmentRequest MFAEnrollmentRequest { get; set; } = new VGMFAAuthenticationEnrollmentRequest();
    }
}
