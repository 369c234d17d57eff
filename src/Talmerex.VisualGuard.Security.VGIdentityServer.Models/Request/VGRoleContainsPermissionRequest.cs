/*
 * Names a role and a permission by Guid so the pair can be checked for containment.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGRoleContainsPermissionRequest", Description = "Request for checking if role contains particular permission")]
    public class VGRoleContainsPermissionRequest
    {
        public VGRoleContainsPermissionRequest()
        {   
        }

        /// <summary>
        /// Both ids are value types that default to Guid.Empty, so an omitted id arrives as the
        /// empty Guid. This class performs no check of its own.
        /// </summary>
        [SwaggerSchema("RoleId", Description = "RoleId for which you want to check if it contains particular permission, this must not be empty")]
        public Guid RoleId { get; set; }

        [SwaggerSchema("PermissionId", Description = "PermissionId for which you want to check if role contains this particular permission, this must not be empty")]
        public Guid PermissionId { get; set; }

    }
}
