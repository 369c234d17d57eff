/*
 * Permission set contract in which sets nest through PermissionSets, and both permissions and
 * child sets can be looked up by name or by Guid. Permissions can be replaced as a whole array,
 * and CanBeGrantedToRole is a read-only flag.
 */
using Talmerex.VisualGuard.Security.Permission;
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIPermissionSet
    {
        string Name { get; }
        Guid Id { get; }
        string Description { get; }
        VGIGrantedPermission[] Permissions { get; set; }
        VGIPermissionSet[] PermissionSets { get; }
        bool CanBeGrantedToRole { get; }

        VGIPermission GetPermission(string permissionName);
        VGIPermission GetPermission(Guid permissionId);
        VGIPermissionSet GetPermissionSet(string permissionSetName);
        VGIPermissionSet GetPermissionSet(Guid permissionSetId);
        VGIGrantedPermission[] GetAllPermissions();
    }
}
