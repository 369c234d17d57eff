/*
 * Describes one role: its id, name, description, application id, boolean flags for membership,
 * administration, activity, context, sharing, default and anonymous use and whether it can be
 * granted to users or groups, and the profile values attached to it.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGRoleItem", Description = "Represents an item of the role")]
	public class VGRoleItem
	{
		public VGRoleItem()
		{
			// ProfileValues is get-only, so the list made here is the one the role keeps; callers
			// add values to it in place.
			ProfileValues = new List<VGCommonProfileValueItem>();
		}

		[SwaggerSchema("Id", Description = "Id of the role", Format = "Guid")]
		public Guid Id { get; set; }

		[SwaggerSchema("Name", Description = "Name of the role")]
		public string? Name { get; set; }

		[SwaggerSchema("IsMembershipRole", Description = "Indicates whether the role is a membership role")]
		public bool IsMembershipRole { get; set; }

		[SwaggerSchema("IsAdministrationRole", Description = "Indicates whether the role is an VisualGuard administration role")]
		public bool IsAdministrationRole { get; set; }

		/// <summary>
		/// Each boolean flag defaults to false and is set on its own; no flag in this class is
		/// derived from another.
		/// </summary>
		[SwaggerSchema("IsActive", Description = "Indicates whether the role is selected")]
		public bool IsActive { get; set; }

		[SwaggerSchema("IsContextual", Description = "Indicates whether the role is contextual")]
		public bool IsContextual { get; set; }

		[SwaggerSchema("IsSharedRole", Description = "Indicates whether the role is shared role")]
		public bool IsSharedRole { get; set; }

		[SwaggerSchema("ProfileValues", Description = "List of ProfileValues for role item")]
		public List<VGCommonProfileValueItem> ProfileValues { get; }

		[SwaggerSchema("Description", Description = "Gets or sets description")]
		public string? Description { get; set; }

		[SwaggerSchema("CanBeGrantedToUser", Description = "Gets or sets if role CanBeGrantedToUser")]
		public bool CanBeGrantedToUser { get; set; }

		[SwaggerSchema("CanBeGrantedToGroup", Description = "Gets or sets if role CanBeGrantedToGroup")]
		public bool CanBeGrantedToGroup { get; set; }

		[SwaggerSchema("IsDefault", Description = "Gets or sets if role IsDefault")]
		public bool IsDefault { get; set; }

		[SwaggerSchema("IsAnonymous", Description = "Gets or sets if role IsAnonymous")]
		public bool IsAnonymous { get; set; }

		/// <summary>
		/// ApplicationId reads as Guid.Empty if never assigned.
		/// </summary>
		[SwaggerSchema("ApplicationId", Description = "Gets or sets ApplicationId")]
		public Guid ApplicationId { get; set; }
	}
}
