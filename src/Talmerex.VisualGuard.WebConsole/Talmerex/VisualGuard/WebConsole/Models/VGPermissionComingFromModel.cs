using System;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>Where a permission of a user, group or role comes from (_VGPermissionComingFromTreeList).</summary>
    public class VGPermissionComingFromModel
    {
        public Guid PermissionId { get; set; }

        public string EntityId { get; set; }

        public VGAuditInformationType EntityType { get; set; }
    }
}
