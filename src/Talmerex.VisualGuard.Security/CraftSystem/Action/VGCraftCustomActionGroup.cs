/*
 * Group action codes with explicit values 2 to 5, listed out of numeric order; no member is 0, so
 * the default value matches none.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionGroup
    {
        GrantRoleToGroup = 2,
        MoveGroupToNewParentGroup = 5,
        RevokeRoleToGroup = 3,
        SetGrantGroupRoleToDescendantGroups = 4
    }
}
