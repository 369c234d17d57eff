/*
 * Holds one membership user's identity fields, names, email, comment, validity and creation dates,
 * lock and approval flags, and profile values, plus a TotalRecords count; every property but
 * TotalRecords is described for Swagger.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGMembershipUserItem", Description = "Represents a VGMembership user Item")]
	public class VGMembershipUserItem
	{

		public VGMembershipUserItem()
		{
			// ProfileValues is get-only, so the list created here is the one the item keeps;
			// callers add to it instead of replacing it.
			ProfileValues = new List<VGProfileValueItem>();
		}


		[SwaggerSchema("RepositoryId", Description = "Gets or sets RepositoryId (uniqueId) of the user")]
		public string? RepositoryId { get; set; }

		[SwaggerSchema("UserName", Description = "Gets or sets UserName of the user")]
		public string? UserName { get; set; }

		[SwaggerSchema("Name", Description = "Gets or sets Name of the user")]
		public string? Name { get; set; }

		[SwaggerSchema("FirstName", Description = "Gets or sets FirstName of the user")]
		public string? FirstName { get; set; }

		[SwaggerSchema("LastName", Description = "Gets or sets LastName of the user")]
		public string? LastName { get; set; }

		[SwaggerSchema("EmailAddress", Description = "Gets or sets EmailAddress of the user")]
		public string? EmailAddress { get; set; }

		[SwaggerSchema("Comment", Description = "Gets or sets Comment/Description for the user")]
        public string? Comment { get; set; }

		/// <summary>
		/// The three DateTime fields are not nullable, so an unset date reads as DateTime.MinValue
		/// rather than null.
		/// </summary>
		[SwaggerSchema("StartDate", Description = "Gets or sets StartDate of the user")]
		public DateTime StartDate { get; set; }

		[SwaggerSchema("EndDate", Description = "Gets or sets EndDate of the user")]
		public DateTime EndDate { get; set; }

		[SwaggerSchema("CreationDate", Description = "Gets or sets CreationDate of the user")]
		public DateTime CreationDate { get; set; }

		/// <summary>
		/// IsLockedOut and IsApproved are set separately; this class does not derive one from the
		/// other.
		/// </summary>
		[SwaggerSchema("IsLockedOut", Description = "Gets or sets whether a user IsLockedOut")]
		public bool IsLockedOut { get; set; }

		[SwaggerSchema("IsApproved", Description = "Gets or sets whether a user IsApproved")]
		public bool IsApproved { get; set; }

		[SwaggerSchema("ProfileValues", Description = "List of profile values of the user")]
		public List<VGProfileValueItem> ProfileValues { get; }

		/// <summary>
		/// TotalRecords carries no Swagger schema attribute, unlike the other properties, and
		/// defaults to 0.
		/// </summary>
		public int TotalRecords { get; set; }
	}
}
