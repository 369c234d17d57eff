/*
 * Flags for how a permission was granted; combining PermissionSet and Role gives 3, and None means
 * neither.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.Membership
{
    [Serializable]
    [Flags]
    public enum VGPermissionAuditGrantedViaType
    {
        None = 0,
        PermissionSet = 1,
        Role = 2,
    }
}
