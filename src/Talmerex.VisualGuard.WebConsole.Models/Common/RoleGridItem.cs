/*
 * Represents one row of a role grid. It holds the role and application identity, names and images,
 * the grant target and user id, and flags for propagated, shared, system and membership-manager
 * roles. Id is a string while ApplicationId is a Guid.
 */
using System.Diagnostics;

namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    [DebuggerDisplay("{RoleName} (id={Id})")]
    public class RoleGridItem
    {
        public string Id { get; set; }

        public Guid ApplicationId { get; set; }

        public string ApplicationName { get; set; }

        public string RoleName { get; set; }

        public string GrantedTo { get; set; }

        public string Description { get; set; }

        public string RoleImageUrl { get; set; }

        public string ApplicationImageUrl { get; set; }

        public string UserId { get; set; }

        public bool IsPropagated { get; set; }

        public bool IsSharedRole { get; set; }

        public bool IsSystemRole { get; set; }

        public bool IsMembershipManagerRole { get; set; }
    }
}
