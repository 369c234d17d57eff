/*
 * Holds one role's audit data: the role alone, the role with a user, or the role with a group.
 * Each constructor stores the references it receives and fixes the Type tag to match, so Type
 * shows which of GroupInformation and PrincipalInformation is set.
 */
using System;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>
    /// Serializable covers every instance field, including the compiler-generated backing fields of
    /// the auto-properties, so all stored references must themselves be serializable.
    /// </summary>
    [Serializable()]
    internal class VGCraftAuditRoleInformation
    {
        /// <summary>
        /// Written only by the constructors and exposed read-only through Type, so the tag cannot
        /// change after construction.
        /// </summary>
        private VGCraftAuditRoleInformationType _type;

        // this constructor is designed for role
        internal VGCraftAuditRoleInformation(VGIRoleInformation roleInformation)
        {
            // IsGroupRole is not assigned here and stays false; GroupInformation and
            // PrincipalInformation stay null.
            RoleInformation = roleInformation;
            _type = VGCraftAuditRoleInformationType.Role;
        }

        // this constructor is designed for role + user 
        internal VGCraftAuditRoleInformation(VGIRoleInformation roleInformation, VGIPrincipalInformation principalInformation)
        {
            // This explicit false gives the same value as the role-only constructor; only the Type
            // tag tells the two cases apart.
            IsGroupRole = false;
            PrincipalInformation = principalInformation;
            RoleInformation = roleInformation;
            _type = VGCraftAuditRoleInformationType.User;
        }

        // this constructor is designed for role + group
        internal VGCraftAuditRoleInformation(VGIRoleInformation roleInformation, VGGroupInformation groupInformation)
        {
            // IsGroupRole is true only on this path, so it matches a Type of Group.
            IsGroupRole = true;
            GroupInformation = groupInformation;
            RoleInformation = roleInformation;
            _type = VGCraftAuditRoleInformationType.Group;
        }

        internal bool IsGroupRole
        {
            get;
            private set;
        }

        internal VGIRoleInformation RoleInformation
        {
            get;
            private set;
        }

        internal VGGroupInformation GroupInformation
        {
            get;
            private set;
        }

        internal VGIPrincipalInformation PrincipalInformation
        {
            get;
            private set;
        }

        internal VGCraftAuditRoleInformationType Type
        {
            get { return _type; }
        }
    }
}
