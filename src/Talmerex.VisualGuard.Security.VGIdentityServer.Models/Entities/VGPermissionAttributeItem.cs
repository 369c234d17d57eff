/*
 * Describes one permission attribute by id, name and description, with a default value typed as
 * nullable object so it can hold any value that callers must cast.
 */
using System;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	/// <summary>
	/// Represents an item of the permission attribute
	/// </summary>
	[SwaggerSchema("VGPermissionAttributeItem", Description = "Represents an item of the permission attribute")]
	public class VGPermissionAttributeItem
	{
		[SwaggerSchema("Id", Description = "Id of the permission attribute", Format = "Guid")]
		public Guid Id { get; set; }

		[SwaggerSchema("Name", Description = "Name of the permission attribute")]
		public string? Name { get; set; }

		[SwaggerSchema("Description", Description = "Description of the permission attribute")]
		public string? Description { get; set; }

		/// <summary>
		/// Null is allowed here, so an attribute may have no default at all.
		/// </summary>
		[SwaggerSchema("DefaultValue", Description = "DefaultValue of the permission attribute")]
		public object? DefaultValue { get; set; }
	}
}
