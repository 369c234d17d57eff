/*
 * Lists the roles to grant and the user ids to grant them to. Both lists start empty, so a request
 * that omits either field still yields a usable list.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGGrantRolesToUsersRequest", Description = "Represents a request class for granting role(s) to user(s).")]
    public class VGGrantRolesToUsersRequest
    {
        public VGGrantRolesToUsersRequest()
        {
            Roles = new List<VGRoleIdItem>();
            // User ids are strings rather than Guids. The public setters still let a caller or
            // serializer replace either list with null.
            UserIds = new List<string>();
        }

        [SwaggerSchema("Roles", Description = "Gets or sets list of roles, which need to be granted to the user(s).")]
        public List<VGRoleIdItem> Roles { get; set; }

        [SwaggerSchema("UserIds", Description = "Gets or sets the list or users, to which selected role(s) need to be granted.")]
        public List<string> UserIds { get; set; }
    }
}
