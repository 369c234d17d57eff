/*
 * Carries one contextual role as id, name and active flag, with Swagger schema attributes
 * describing each property.
 */
using System;
using Swashbuckle.AspNetCore.Annotations;

namespace  Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGContextualRoleItem", Description = "Represents a contextual role item")]
	public class VGContextualRoleItem
    {
        public VGContextualRoleItem() { }

        /// <summary>
        /// An unset id reads as Guid.Empty, since Guid cannot be null.
        /// </summary>
        [SwaggerSchema("Id", Description = "Id of the role", Format = "Guid")]
        public Guid Id { get; set; }

        [SwaggerSchema("Name", Description = "Name of the role")]
        public string? Name { get; set; }

        [SwaggerSchema("IsActive", Description = "Indicates whether the role is an active or not")]
        public bool IsActive { get; set; }
    }
}
