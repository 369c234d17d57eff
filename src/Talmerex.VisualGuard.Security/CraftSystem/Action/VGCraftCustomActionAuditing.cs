/*
 * Named codes for auditing queries by user, group, role or permission set.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionAuditing
    {
        /// <summary>
        /// Values are implicit, 0 to 8 by position, so inserting a member renumbers every later
        /// one.
        /// </summary>
        GetPermissionsForUser,
        GetPermissionsForGroup,
        GetPermissionsForRole,
        GetPermissionsForPermissionSet,
        GetHierarchicalItemsForUser,
        GetHierarchicalItemsForGroup,
        GetHierarchicalItemsForRole,
        GetHierarchicalItemsForPermissionSet,
        GetRolesForUser
    }
}
