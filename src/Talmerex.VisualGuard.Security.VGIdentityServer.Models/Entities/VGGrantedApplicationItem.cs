/*
 * Pairs an application id with its name to describe one granted application; the name may be null,
 * while an unset id reads as Guid.Empty.
 */
using System;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities
{
	[SwaggerSchema("VGGrantedApplicationItem", Description = "Represents a granted application item")]
	public class VGGrantedApplicationItem
    {
        public VGGrantedApplicationItem()
        {

        }

        [SwaggerSchema("ApplicationId", Description = "Id of a granted application item", Format = "Guid")]
        public Guid ApplicationId { get; set; }

        [SwaggerSchema("ApplicationName", Description = "Name of a granted application item")]
        public string? ApplicationName { get; set; }

    }
}
