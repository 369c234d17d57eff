/*
 * Lists the Guids of the contextual roles to select for a principal.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGSelectContextualRoleRequest", Description = "VGSelectContextualRoleRequest for selecting the contextual roles for principal")]
    public class VGSelectContextualRoleRequest
    {
        public VGSelectContextualRoleRequest()
        {
            // Starts empty, so a request with no ids yields an empty list. Duplicate ids are kept
            // as given.
            Ids = new List<Guid>();
        }

        [SwaggerSchema("List of Ids", Description = "List of Ids for the contextual roles to select")]
        public List<Guid> Ids { get; set; }
    }
}
