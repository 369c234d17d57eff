/*
 * Permission set action codes 0 to 5; PermissionSetIdExists is 0, so an unset value of this enum
 * reads as that check.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionPermissionSet
    {
        GetPermissionSetsFromRole = 5,
        GrantPermissionSetToPermissionSet = 2,
        PermissionSetIdExists = 0,
        PermissionSetNameExists = 1,
        Refresh = 4,
        RevokePermissionSetToPermissionSet = 3
    }
}
