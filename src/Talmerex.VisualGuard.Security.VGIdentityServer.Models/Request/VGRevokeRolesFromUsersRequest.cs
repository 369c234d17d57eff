/*
 * Same shape as the grant request: roles and user ids, with both lists created empty in the
 * constructor, here naming the roles to revoke from those users.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGRevokeRolesFromUsersRequest", Description = "Represents a request class for revoking role(s) from user(s).")]
    public class VGRevokeRolesFromUsersRequest
    {
        public VGRevokeRolesFromUsersRequest()
        {
            Roles = new List<VGRoleIdItem>();
            // The public setters let either list be replaced after construction, including with
            // null.
            UserIds = new List<string>();
        }

        [SwaggerSchema("Roles", Description = "Gets or sets list of roles, which need to be granted to the user(s) or revoked from user(s).")]
        public List<VGRoleIdItem> Roles { get; set; }

        [SwaggerSchema("UserIds", Description = "Gets or sets the list or users, to which selected role(s) to be revoked.")]
        public List<string> UserIds { get; set; }
    }
}
