/*
 * Wraps a single request id as a request body shape described for Swagger; an unset id stays
 * Guid.Empty.
 */
using System;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGGetMFAAvailableRequestItem", Description ="Represents a VG MFA Available Request Item")]
	public class VGGetMFAAvailableRequestItem
	{
		public VGGetMFAAvailableRequestItem()
		{

		}

		[SwaggerSchema("RequestId", Description = "RequestId of the VGMFAAvailableRequestItem", Format = "Guid")]
		public Guid RequestId { get; set; }
	}
}
