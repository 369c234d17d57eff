/*
 * Lists the Guids of the contextual groups to select for a principal.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGSelectContextualGroupRequest", Description = "VGSelectContextualGroupRequest for selecting the contextual groups for principal")]
    public class VGSelectContextualGroupRequest
    {
        public VGSelectContextualGroupRequest()
        {
            // Starts empty, so a request with no ids yields an empty list. Duplicate ids are kept
            // as given.
            Ids = new List<Guid>();
        }

        [SwaggerSchema("List of Ids", Description = "List of Ids for the contextual groups to select")]
        public List<Guid> Ids { get; set; }
    }
}
