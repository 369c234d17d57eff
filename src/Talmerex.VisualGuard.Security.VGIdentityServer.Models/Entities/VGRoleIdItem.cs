/*
 * Pairs a role id with an application id; the parameterless constructor leaves both as Guid.Empty,
 * while the other sets both.
 */
using System;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGRoleIdItem", Description = "Represents a class for VGRoleId (RoleId, ApplicationId).")]
	public class VGRoleIdItem
	{
		public VGRoleIdItem()
		{
		}

		/// <summary>
		/// Argument order is role first, then application, matching the property names.
		/// </summary>
		public VGRoleIdItem(Guid roleId, Guid appId)
		{
			RoleId = roleId;
			AppId = appId;
		}

		[SwaggerSchema("RoleId", Description = "Gets or sets roleId of the VGRole.")]
		public Guid RoleId { get; set; }

		[SwaggerSchema("AppId", Description = "Gets or sets the appId of the VGRole.")]
		public Guid AppId { get; set; }
	}
}
