/*
 * Membership rights as flags; AllAccess 0x1FF is the OR of all nine bits from 1 to 0x100, so a new
 * right must be added to it by hand.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
    [Serializable]
    [Flags]
    public enum VGMembershipPermissionAccess
    {
        NoAccess = 0,
        Read = 1,
        AddUser = 2,
        Delete = 4,
        Update = 8,
        AssignRoles = 0x10,
        AssignMembershipPermissions = 0x20,
        AddRole = 0x40,
        UpdateRole = 0x80,
        DeleteRole = 0x100,
        AllAccess = 0x1FF
    }
}
