using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Role granted to a principal for the session: the role, the permission sets and
    /// permissions it gives, its profile values and how it was granted.
    /// </summary>
    [Serializable]
    public sealed class VGGrantedRole : Talmerex.VisualGuard.Security.Membership.VGIAuditInformation
    {
        public VGGrantedRole(string name, VGRoleId roleId, List<VGIPermissionSet> permissionSets, List<VGIGrantedPermission> permissions,
            VGCommonProfileValueCollection profileValues, string principalId, bool isUserGranted)
        {
            Name = name;
            RoleId = roleId;
            PermissionSets = permissionSets ?? new List<VGIPermissionSet>();
            Permissions = permissions ?? new List<VGIGrantedPermission>();
            ProfileValues = profileValues ?? new VGCommonProfileValueCollection();
            PrincipalId = principalId;
            IsUserGranted = isUserGranted;
            IsActive = true;
        }

        public string Name { get; private set; }

        public VGRoleId RoleId { get; private set; }

        /// <summary>Id of the role.</summary>
        public Guid Id { get { return RoleId == null ? Guid.Empty : RoleId.RoleId; } }

        public List<VGIPermissionSet> PermissionSets { get; private set; }

        public List<VGIGrantedPermission> Permissions { get; private set; }

        public VGCommonProfileValueCollection ProfileValues { get; private set; }

        /// <summary>Id of the principal the role is granted to.</summary>
        public string PrincipalId { get; private set; }

        /// <summary>True when the role is granted to the user directly, not through a group.</summary>
        public bool IsUserGranted { get; private set; }

        /// <summary>True when the role takes part in the checks of the session.</summary>
        public bool IsActive { get; set; }

        /// <summary>True when the role is active only in a selected context (contextual group or role selection).</summary>
        public bool IsContextual { get; set; }

        public bool IsMembershipRole { get { return RoleId != null && RoleId.IsMembershipRole; } }

        public bool IsSharedRole { get { return RoleId != null && RoleId.AppId == Guid.Empty; } }

        public override string ToString()
        {
            return Name;
        }
    }
}
