/*
 * Adds a named MFA action to the by-id validation fields: the request id, the selected MFA id and
 * the secure code.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Swashbuckle.AspNetCore.Annotations;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGValidateMFARequest", Description = "VGValidateMFARequest for validation of MFA action.")]
    public class VGValidateMFARequest
    {
        [SwaggerSchema("MFAAction", Description = "MFAAction of the VGValidateMFARequest")]
        public string MFAAction { get; set; } = VGMFAAction.None.ToString();

        public VGValidateMFARequest()
        {
        }

        [SwaggerSchema("RequestId", Description = "RequestId of the VGValidateMFARequest", Format = "Guid")]
        public Guid RequestId { get; set; }

        [SwaggerSchema("SelectedMFAId", Description = "SelectedMFAId of the VGValidateMFARequest", Format = "Guid")]
        public Guid SelectedMFAId { get; set; }

        [SwaggerSchema("SecureCode", Description = "SecureCode of the VGValidateMFARequest")]
        public string SecureCode { get; set; }
    }
}
