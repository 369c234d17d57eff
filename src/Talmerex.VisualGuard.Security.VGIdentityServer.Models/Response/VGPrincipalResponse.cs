/*
 * Describes a principal for the API: repository id, identity, granted permissions, roles, groups
 * and applications, all contextual groups and roles, profile values, a token string and a
 * membership-access indicator. Every collection is get-only and created empty in the constructor,
 * so the response never carries a null list. Code that builds it must Add items rather than assign
 * lists. The file also declares VGProfileValueResponse, a class with only an empty constructor.
 */
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response
{
    [SwaggerSchema("VGPrincipalResponse", Description = "Represents a principal response")]
    public class VGPrincipalResponse
    {
        public VGPrincipalResponse()
        {
            // These seven lists are the only values the constructor sets. The string properties
            // and Identity start as null.
            Permissions = new List<VGPermissionItem>();
            Roles = new List<VGRoleItem>();
            Groups = new List<VGGroupItem>();
            AllContextualGroups = new List<VGContextualGroupItem>();
            AllContextualRoles = new List<VGContextualRoleItem>();
            ProfileValues = new List<VGProfileValueItem>();
            Applications = new List<VGGrantedApplicationItem>();
        }

        [SwaggerSchema("RepositoryId", Description = "RepositoryId (uniqueId) of the user")]
        public string RepositoryId { get; set; }

        /// <summary>
        /// Get-only, so the list instance is fixed for the object's lifetime, though its contents
        /// can change.
        /// </summary>
        [SwaggerSchema("Permissions", Description = "List of permissions granted to the user")]
        public List<VGPermissionItem> Permissions { get; }


        [SwaggerSchema("Roles", Description = "List of roles granted to the user")]
        public List<VGRoleItem> Roles { get; }

        [SwaggerSchema("Groups", Description = "List of groups granted to the user")]
        public List<VGGroupItem> Groups { get; }

        [SwaggerSchema("Applications", Description = "List of applications granted to the user")]
        public List<VGGrantedApplicationItem> Applications { get; }

        [SwaggerSchema("AllContextualGroups", Description = "List of all contextual groups of the user")]
        public List<VGContextualGroupItem> AllContextualGroups { get; }

        [SwaggerSchema("AllContextualRoles", Description = "List of all contextual roles of the user")]
        public List<VGContextualRoleItem> AllContextualRoles { get; }

        /// <summary>
        /// Identity is a settable reference that is not created here, so it stays null unless
        /// assigned.
        /// </summary>
        [SwaggerSchema("Identity", Description = "Represents an Identity of the user")]
        public VGIdentityItem Identity { get; set; }


        [SwaggerSchema("ProfileValues", Description = "List of profile values of the user")]
        public List<VGProfileValueItem> ProfileValues { get; }


        [SwaggerSchema("VGToken", Description = "VGToken")]
        public string VGToken { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so this class does not constrain the indicator's
        /// values.
        /// </summary>
        [SwaggerSchema("VGMembershipPermissionAccess", Description = "Indicates whether the current user can use Membership API to edit, create, delete or assign role to users for the current application")]
        public string VGMembershipPermissionAccess { get; set; }
    }

    /// <summary>
    /// Has no members besides an empty constructor and carries no data.
    /// </summary>
    public class VGProfileValueResponse
    {
        public VGProfileValueResponse()
        {
        }
    }
}
