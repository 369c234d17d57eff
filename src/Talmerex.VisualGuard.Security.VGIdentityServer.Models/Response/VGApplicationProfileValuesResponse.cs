/*
 * Returns an application's profile values as a single list.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response
{
    [SwaggerSchema("VGApplicationProfileValuesResponse", Description = "Represents a class for getting VGApplication profile values")]
    public class VGApplicationProfileValuesResponse
    {
        public VGApplicationProfileValuesResponse()
        {
            // The property is get-only, so this is the only place the list is created. Code
            // building the response fills it with Add rather than assigning a new list.
            ProfileValueItems = new List<VGApplicationProfileValueItem>();            
        }

        [SwaggerSchema("ProfileValues", Description = "List of profile values for application")]
        public List<VGApplicationProfileValueItem> ProfileValueItems { get; }
    }
}
