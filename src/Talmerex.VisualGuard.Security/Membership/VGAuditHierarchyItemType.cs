/*
 * Lists node kinds in an audit hierarchy, from groups and users through permissions to
 * applications.
 */
using System;

namespace Talmerex.VisualGuard.Security.Membership
{
    [Serializable]
    public enum VGAuditHierarchyItemType
    {
        Group,
        User,
        Role,
        PermissionSet,
        SubPermissionSet,
        Permission,
        SharedRole,
        Application,
    }
}
