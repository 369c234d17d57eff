/*
 * Describes one group with its id, parent id, three name forms, active, contextual and
 * multi-profile flags, and the profile values attached to it, each documented by a Swagger schema
 * attribute.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGGroupItem", Description = "Represents an item of the group")]
	public class VGGroupItem
	{
		public VGGroupItem()
		{
			// ProfileValues has a private setter, so this list is the only one the item ever
			// holds; callers fill it in place rather than assigning a new list.
			ProfileValues = new List<VGCommonProfileValueItem>();
		}

		[SwaggerSchema("Id", Description = "Id of the group", Format = "Guid")]
		public Guid Id { get; set; }

		[SwaggerSchema("IsUserAssign", Description = "Indicates if user has been assigned to this group directly", Format = "Guid")]
		public bool IsUserAssign { get; set; }

		/// <summary>
		/// If never set, ParentId stays Guid.Empty because Guid cannot be null.
		/// </summary>
		[SwaggerSchema("ParentId", Description = "Id of the parent group", Format = "Guid")]
        public Guid ParentId { get; set; }

        [SwaggerSchema("Name", Description = "Name of the group")]
        public string? Name { get; set; }

		[SwaggerSchema("DisplayName", Description = "DisplayName of the group")]
		public string? DisplayName { get; set; }

		[SwaggerSchema("FriendlyName", Description = "FriendlyName of the group")]
        public string? FriendlyName { get; set; }

		/// <summary>
		/// IsActive and IsContextual are independent flags; nothing in this class ties one to the
		/// other.
		/// </summary>
		[SwaggerSchema("IsActive", Description = "Indicates if the group is considered for the application security")]
		public bool IsActive { get; set; }

		[SwaggerSchema("IsContextual", Description = "Indicates if the group is contextual or not,  It can be selected by the user when the application has Single or Multiple selection")]
		public bool IsContextual { get; set; }

		[SwaggerSchema("IsMultiUserProfileSupported", Description = "Indicates if this group supports multi user profile value or not.")]
		public bool IsMultiUserProfileSupported { get; set; }

		[SwaggerSchema("ProfileValues", Description = "List of ProfileValues for group item")]
		public List<VGCommonProfileValueItem> ProfileValues { get; private set; }
	}
}
