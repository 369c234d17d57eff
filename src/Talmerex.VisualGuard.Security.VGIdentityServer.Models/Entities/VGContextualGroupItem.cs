/*
 * Carries one contextual group for API output: its id, parent id, names, active flag and a list of
 * further active group ids, each documented through a Swagger schema attribute.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGContextualGroupItem", Description = "Represents a contextual group item")]
	public class VGContextualGroupItem
    {
        public VGContextualGroupItem()
        {
            // Starting with an empty list lets callers add ids without a null check, though the
            // public setter can still replace it.
            ActiveGroups = new List<Guid>();
        }

        [SwaggerSchema("IsActive", Description = "Indicates Whether a group is an active or not")]
        public bool IsActive { get; set; }

        [SwaggerSchema("Id", Description = "Id of the contextual group", Format = "Guid")]
        public Guid Id { get; set; }

        [SwaggerSchema("Name", Description = "Name of the group")]
        public string? Name { get; set; }

        /// <summary>
        /// Guid is a value type, so an unset parent reads as Guid.Empty rather than null.
        /// </summary>
        [SwaggerSchema("ParentId", Description = "ParentId of the group", Format = "Guid")]
        public Guid ParentId { get; set; }

        [SwaggerSchema("DisplayName", Description = "DisplayName of the group")]
        public string? DisplayName { get; set; }

        [SwaggerSchema("List of ActiveGroups", Description = "List of ActiveGroups")]
        public List<Guid> ActiveGroups { get; set; }

    }
}
