/*
 * Represents one row of a permission grid. It holds the permission's id, short and full names,
 * description and image, the owning application's name, image and Guid id, what the permission is
 * granted to, and an audit information type.
 */
using System.Diagnostics;

namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    [DebuggerDisplay("{PermissionName} (id={Id})")]
    public class PermissionGridItem
    {
        public string GrantedTo { get; set; }

        public string EntityId { get; set; }

        public string EntityName { get; set; }

        public string Id { get; set; }

        public string PermissionName { get; set; }

        public string PermissionFullName { get; set; }

        public string Description { get; set; }

        public string PermissionImageUrl { get; set; }

        public string ApplicationImageUrl { get; set; }

        public string ApplicationName { get; set; }

        public Guid ApplicationId { get; set; }

        public string AuditInformationType { get; set; }
    }
}
