/*
 * Flags for audit grant targets; combining User and Group gives 3.
 */
using System;

namespace Talmerex.VisualGuard.Security.Membership
{
    [Serializable]
    [Flags]
    public enum VGPermissionAuditGrantedToType
    {
        None = 0,
        User = 1,
        Group = 2,
    }
}
