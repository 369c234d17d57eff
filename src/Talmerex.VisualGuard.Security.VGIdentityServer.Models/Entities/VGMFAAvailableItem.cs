/*
 * Describes one multi-factor option: its own id, the request id it carries, transport and
 * authentication mode names, a destination with a display form, and an expiration time.
 */
using System;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGMFAAvailableItem", Description ="Represents a VG MFA Available Item")]
	public class VGMFAAvailableItem
	{
		public VGMFAAvailableItem()
		{

		}

		[SwaggerSchema("Id", Description = "Id of the VGMFAAvailableItem", Format = "Guid")]
		public Guid Id { get; set; }

		[SwaggerSchema("RequestId", Description = "RequestId of the VGMFAAvailableItem", Format = "Guid")]
		public Guid RequestId { get; set; }

		/// <summary>
		/// Both modes are plain strings, so their allowed values are not checked in this class.
		/// </summary>
		[SwaggerSchema("TransportMode", Description = "TransportMode of the VGMFAAvailableItem")]
		public string? TransportMode { get; set; }

		[SwaggerSchema("AuthenticationMode", Description = "AuthenticationMode of the VGMFAAvailableItem")]
		public string? AuthenticationMode { get; set; }

		[SwaggerSchema("Destination", Description = "Destination of the VGMFAAvailableItem")]
		public string? Destination { get; set; }

		[SwaggerSchema("DestinationDisplay", Description = "DestinationDisplay of the VGMFAAvailableItem")]
		public string? DestinationDisplay { get; set; }

		/// <summary>
		/// ExpirationTime is a bare int with no unit given in this class; it reads as 0 when unset.
		/// </summary>
		[SwaggerSchema("ExpirationTime", Description = "ExpirationTime of the VGMFAAvailableItem")]
		public int ExpirationTime { get; set; }
	}
}
