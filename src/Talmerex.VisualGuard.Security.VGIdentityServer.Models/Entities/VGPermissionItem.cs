/*
 * Describes one permission with its id, folder id, short and full names, description, and a list
 * of the attribute items attached to it.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGPermissionItem", Description = "Represents an item of the permission")]
	public class VGPermissionItem
	{
		public VGPermissionItem()
		{
			// Attributes is get-only, so this empty list is the item's only list; callers add
			// attribute items to it in place.
			Attributes = new List<VGPermissionAttributeItem>();
		}

		[SwaggerSchema("Id", Description = "Id of the permission", Format = "Guid")]
		public Guid Id { get; set; }

		/// <summary>
		/// An unset folder id stays Guid.Empty.
		/// </summary>
		[SwaggerSchema("FolderId", Description = "FolderId of the permission", Format = "Guid")]
		public Guid FolderId { get; set; }

		[SwaggerSchema("Name", Description = "Name of the permission")]
		public string? Name { get; set; }

		[SwaggerSchema("FullName", Description = "FullName of the permission")]
		public string? FullName { get; set; }


		[SwaggerSchema("Description", Description = "Description of the permission")]
		public string? Description { get; set; }

		[SwaggerSchema("List of Attribtues", Description = "List of attributes for permission")]
		public List<VGPermissionAttributeItem> Attributes { get; }
	}
}
