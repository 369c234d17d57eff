/*
 * Role action codes 0 to 8, each value used once; RoleIdExists is 0 and so is what an unset value
 * reads as.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionRole
    {
        DuplicateRole = 8,
        GrantPermissionSetToRole = 2,
        GrantPermissionToRole = 5,
        Refresh = 4,
        RevokePermissionSetToRole = 3,
        RevokePermissionToRole = 6,
        RoleContainsPermission = 7,
        RoleIdExists = 0,
        RoleNameExists = 1
    }
}
