/*
 * Picks which kind of entity an audit concerns, with None as the 0 default.
 */
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.Common;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.Membership
{
    public enum VGAuditInformationType
    {
        None,
        User,
        Group,
        Role,
        PermissionSet
    }
}
