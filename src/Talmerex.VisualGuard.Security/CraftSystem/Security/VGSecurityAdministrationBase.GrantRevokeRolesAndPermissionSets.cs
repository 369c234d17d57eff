/*
 * Answers whether the current security principal may grant or revoke roles to users and groups,
 * and permission sets or permissions to roles, without performing any change itself. Each rule
 * lives in a private underscore-prefixed method that runs its steps in a fixed order and returns
 * the first failing step's exception, or null when every step passes. A public Can... method turns
 * that result into a bool, and a public Check... method throws the same exception. Most rules
 * start with the licence check, many add the development-environment check, and role-specific
 * rules branch on whether the role is a system role (console application), a shared role or an
 * application role before checking read access to the application, role, group, user or
 * permission.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    partial class VGSecurityAdministrationBase
    {
        #region Role
        #region RoleToUser

        #region Grant Or Revoke Role To User
        /// <summary>
        /// Runs four checks in order and stops at the first exception: licence expiry, the
        /// parameterless role-to-user grant/revoke check, the revoke check for this role, and
        /// finally read access to the user. Because the user is read last, a caller without the
        /// role rights gets the role-related failure rather than a user-access failure.
        /// </summary>
        private System.Exception _CheckGrantRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            System.Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            exception = _CheckGrantRevokeRoleToUser();
            if (exception != null)
            {
                return exception;
            }

            exception = this._CheckRevokeRoleToUser(role);
            if (exception != null)
            {
                return exception;
            }

            return this._CheckReadUser(user);
        }
        #endregion

        #region Revoke Role To User


        /// <summary>
        /// Consults only the role-specific revoke check, not the licence or any user, and returns
        /// true when that check yields null.
        /// </summary>
        public bool CanGrantRevokeRoleToUser(VGRole vgRole)
        {
            return this._CheckRevokeRoleToUser(vgRole) == null;
        }


        /// <summary>
        /// Throws exactly the exception whose absence makes CanGrantRevokeRoleToUser(VGRole) return
        /// true.
        /// </summary>
        public void CheckGrantRevokeRoleToUser(VGRole vgRole)
        {
            System.Exception exception = this._CheckRevokeRoleToUser(vgRole);
            if (exception != null)
            {
                throw exception;
            }
        }
        #endregion
        #endregion

        #region RoleToGroup

        #region Grant Or Revoke Role To Groups

        #region Check ApplicationRolesToGroups

        /// <summary>
        /// Role-agnostic test: true only when the licence is valid and the principal holds the
        /// application-roles-to-groups grant/revoke permission.
        /// </summary>
        public bool CanGrantRevokeApplicationRolesToGroups()
        {
            return this._CheckGrantRevokeApplicationRolesToGroups() == null;
        }


        public void CheckGrantRevokeApplicationRolesToGroups()
        {
            var exception = this._CheckGrantRevokeApplicationRolesToGroups();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The licence is tested first, so an expired licence is reported even to a principal who
        /// also lacks the permission; CheckHasPermission receives the permission's id together with
        /// its name.
        /// </summary>
        private System.Exception _CheckGrantRevokeApplicationRolesToGroups()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;
            return CheckHasPermission(PermissionIdCanGrantRevokeApplicationRolesToGroups, "CanGrantRevokeApplicationRolesToGroups");
        }

        #endregion

        #region Check SharedRolesTo Groups

        /// <summary>
        /// Same licence-then-permission pattern as the application variant, applied to the
        /// shared-roles-to-groups permission.
        /// </summary>
        public bool CanGrantRevokeSharedRolesToGroups()
        {
            return this._CheckGrantRevokeSharedRolesToGroups() == null;
        }

        public void CheckGrantRevokeSharedRolesToGroups()
        {
            var exception = this._CheckGrantRevokeSharedRolesToGroups();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Unlike the shared-roles-to-users rule further down, this adds no read check on shared
        /// roles.
        /// </summary>
        private System.Exception _CheckGrantRevokeSharedRolesToGroups()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;
            return CheckHasPermission(PermissionIdCanGrantRevokeSharedRolesToGroups, "CanGrantRevokeSharedRolesToGroups");
        }

        #endregion

        #region Check SystemRolesToGroups

        /// <summary>
        /// Same licence-then-permission pattern, applied to the system-roles-to-groups permission.
        /// </summary>
        public bool CanGrantRevokeSystemRolesToGroups()
        {
            return this._CheckGrantRevokeSystemRolesToGroups() == null;
        }

        public void CheckGrantRevokeSystemRolesToGroups()
        {
            var exception = this._CheckGrantRevokeSystemRolesToGroups();
            if (exception != null)
            {
                throw exception;
            }
        }

        private System.Exception _CheckGrantRevokeSystemRolesToGroups()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;
            return CheckHasPermission(PermissionIdCanGrantRevokeSystemRolesToGroups, "CanGrantRevokeSystemRolesToGroups");
        }

        #endregion

        #region GrantOrRevokeRoleToGroup

        /// <summary>
        /// True when the principal may grant or revoke at least one kind of role (application,
        /// shared or system) to groups, with no particular role or group in view.
        /// </summary>
        public bool CanGrantRevokeRoleToGroup()
        {
            return this._CheckGrantRevokeRoleToGroup() == null;
        }


        public void CheckGrantRevokeRoleToGroup()
        {
            var exception = this._CheckGrantRevokeRoleToGroup();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// An any-of rule: one of the three role-to-group permissions is enough. A principal
        /// holding only the shared-roles permission gets b = false, b2 = true, b3 = false, so the
        /// test at the end fails and null is returned.
        /// </summary>
        private System.Exception _CheckGrantRevokeRoleToGroup()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            // The principal is needed for the HasPermission calls below, so a failure to obtain it
            // ends the check before any permission is queried.
            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            // All three permissions are read before the test; the failure message names all three
            // because any one of them would have been enough.
            var b = context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeApplicationRolesToGroups, true);
            var b2 = context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSharedRolesToGroups, true);
            var b3 = context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSystemRolesToGroups, true);
            if (!(b || b2 || b3))
            {
                return new VGAdministrationException("You need a CanGrantRevokeApplicationRolesToGroups,CanGrantRevokeSharedRolesToGroups or CanGrantRevokeSystemRolesToGroups permissions", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        #endregion
        #region Revoke

        /// <summary>
        /// Role- and group-specific test. It picks the one permission that matches the role's kind,
        /// then requires read access to the group.
        /// </summary>
        public bool CanGrantRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            return this._CheckGrantRevokeRoleToGroup(vgRole, groupId) == null;
        }


        public void CheckGrantRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            var exception = this._CheckGrantRevokeRoleToGroup(vgRole, groupId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Sorts the role into one of three kinds, and the order of the tests decides the kind. A
        /// role whose ApplicationId is the console id is treated as a system role even if
        /// IsSharedRole is true. Only roles that are neither system nor shared are application
        /// roles.
        /// </summary>
        private System.Exception _CheckGrantRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            // Console-application roles are the system roles and need only the system-roles
            // permission; no application read check follows in this branch.
            if (vgRole.ApplicationId == VGApplicationInformation.VisualGuardConsoleId)
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSystemRolesToGroups, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeSystemRolesToGroups permission", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else if (vgRole.IsSharedRole)
            {
                // Shared roles need the shared-roles permission and, like system roles, skip the
                // application read check.
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSharedRolesToGroups, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeSharedRolesToGroups permission", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeApplicationRolesToGroups, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeApplicationRolesToGroups permission", VGAdministrationException.CodeError.NoAccess);
                }

                // Only application roles also require that the principal can read the role's
                // owning application.
                exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null) return exception;
            }

            // Every branch that gets this far must also be able to read the target group, so a
            // principal with the right role permission is still refused for a group it cannot
            // read.
            return this._CheckReadGroupCore(groupId);
        }

        #endregion
        #region Revoke

        /// <summary>
        /// Revoke-only test for a given role and group, evaluated with the same three-way
        /// classification as the combined grant/revoke test.
        /// </summary>
        public bool CanRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            return this._CheckRevokeRoleToGroup(vgRole, groupId) == null;
        }


        public void CheckRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            var exception = this._CheckRevokeRoleToGroup(vgRole, groupId);
            if (exception != null)
            {
                throw exception;
            }
        }


        /// <summary>
        /// Same steps and order as the combined role-to-group check. The returned exceptions also
        /// carry the role's RepositoryId and Name, which makes a refusal traceable to a specific
        /// role. The grant check builds on this method.
        /// </summary>
        private System.Exception _CheckRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            if (vgRole.ApplicationId == VGApplicationInformation.VisualGuardConsoleId)
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSystemRolesToGroups, true))
                {
                    // Message text names the missing permission and identifies the role by its
                    // repository id and name.
                    return new VGAdministrationException(
                        $"Require CanGrantRevokeSystemRolesToGroups permission to grant or revoke role with Id: '{vgRole.RepositoryId}' and " +
                        $"Name: '{vgRole.Name}'", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else if (vgRole.IsSharedRole)
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSharedRolesToGroups, true))
                {
                    return new VGAdministrationException($"Require CanGrantRevokeSharedRolesToGroups permission to grant or revoke role with Id: '{vgRole.RepositoryId}' and " +
                        $"Name: '{vgRole.Name}'", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeApplicationRolesToGroups, true))
                {
                    return new VGAdministrationException($"Require CanGrantRevokeApplicationRolesToGroups permission to grant or revoke role with Id: '{vgRole.RepositoryId}' and " +
                        $"Name: '{vgRole.Name}'", VGAdministrationException.CodeError.NoAccess);
                }

                exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null) return exception;
            }

            return this._CheckReadGroupCore(groupId);
        }

        #endregion
        #region Grant

        /// <summary>
        /// Grant test for a role and group: everything the revoke test requires, plus the role's
        /// own permission to be granted to groups.
        /// </summary>
        public bool CanGrantRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            return this._CheckGrantRoleToGroup(vgRole, groupId) == null;
        }


        public void CheckGrantRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            var exception = this._CheckGrantRoleToGroup(vgRole, groupId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Granting is strictly stricter than revoking. The revoke rules run first, and only then
        /// is CanBeGrantedToGroup checked. A principal who may revoke a role whose
        /// CanBeGrantedToGroup is false can therefore remove it from a group but not add it.
        /// </summary>
        private System.Exception _CheckGrantRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            var exception = this._CheckRevokeRoleToGroup(vgRole, groupId);
            if (exception != null) return exception;

            // This refusal depends on the role's own flag, not on the principal's permissions, yet
            // it is still reported with the NoAccess code.
            if (!vgRole.CanBeGrantedToGroup)
            {
                exception = new VGAdministrationException($"Role with Id: '{vgRole.RepositoryId}' and Name: '{vgRole.Name}' does't allow to be Granted to the Group, please check role.CanBeGrantedToGroup property", VGAdministrationException.CodeError.NoAccess);
                return exception;
            }
            return null;
        }
        #endregion

        #endregion

        #endregion

        #region Grant Or Revoke Role To Users

        #region Check ApplicationRolesToUsers

        /// <summary>
        /// Role-agnostic test for granting or revoking application roles to users: valid licence
        /// plus the matching permission.
        /// </summary>
        public bool CanGrantRevokeApplicationRolesToUsers()
        {
            return this._CheckGrantRevokeApplicationRolesToUsers() == null;
        }

        public void CheckGrantRevokeApplicationRolesToUsers()
        {
            var exception = this._CheckGrantRevokeApplicationRolesToUsers();
            if (exception != null)
            {
                throw exception;
            }
        }

        private System.Exception _CheckGrantRevokeApplicationRolesToUsers()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;
            return CheckHasPermission(PermissionIdCanGrantRevokeApplicationRolesToUsers, "CanGrantRevokeApplicationRolesToUsers");
        }

        #endregion

        #region Check SharedRolesToUsers

        /// <summary>
        /// Role-agnostic test for shared roles to users; it needs one more step than the
        /// application and system variants.
        /// </summary>
        public bool CanGrantRevokeSharedRolesToUsers()
        {
            return this._CheckGrantRevokeSharedRolesToUsers() == null;
        }

        public void CheckGrantRevokeSharedRolesToUsers()
        {
            var exception = this._CheckGrantRevokeSharedRolesToUsers();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Besides the licence and the shared-roles-to-users permission, the principal must pass
        /// the shared-role read check. The group-side counterpart has no such step.
        /// </summary>
        private System.Exception _CheckGrantRevokeSharedRolesToUsers()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = CheckHasPermission(PermissionIdCanGrantRevokeSharedRolesToUsers, "CanGrantRevokeSharedRolesToUsers");
            if (exception != null) return exception;

            return this._CheckReadSharedRole();
        }

        #endregion

        #region Check SystemRolesToUsers

        /// <summary>
        /// Role-agnostic test for system roles to users: valid licence plus the matching
        /// permission.
        /// </summary>
        public bool CanGrantRevokeSystemRolesToUsers()
        {
            return this._CheckGrantRevokeSystemRolesToUsers() == null;
        }

        public void CheckGrantRevokeSystemRolesToUsers()
        {
            var exception = this._CheckGrantRevokeSystemRolesToUsers();
            if (exception != null)
            {
                throw exception;
            }
        }

        private System.Exception _CheckGrantRevokeSystemRolesToUsers()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;
            return CheckHasPermission(PermissionIdCanGrantRevokeSystemRolesToUsers, "CanGrantRevokeSystemRolesToUsers");
        }

        #endregion

        #region GrantOrRevokeRoleToUser

        /// <summary>
        /// Takes (role, user), while the private overload in the RoleToUser region takes (user,
        /// role); the parameter types alone decide which of the two rule sets runs, so swapping the
        /// argument order changes the rules applied.
        /// </summary>
        public bool CanGrantRevokeRoleToUser(VGRole vgRole, VGIPrincipalInformation user)
        {
            return this._CheckGrantRevokeRoleToUser(vgRole, user) == null;
        }

        public void CheckGrantRevokeRoleToUser(VGRole vgRole, VGIPrincipalInformation user)
        {
            var exception = this._CheckGrantRevokeRoleToUser(vgRole, user);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The principal is resolved before the licence is tested, so a missing principal is
        /// reported ahead of an expired licence. Read access to both the role and the user is then
        /// required before the role is classified. The application-role branch here checks only the
        /// permission and adds no application read check.
        /// </summary>
        private System.Exception _CheckGrantRevokeRoleToUser(VGRole vgRole, VGIPrincipalInformation user)
        {
            System.Exception exception = null;
            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckReadRole(vgRole);
            if (exception != null) return exception;

            exception = this._CheckReadUser(user);
            if (exception != null) return exception;

            // Same system/shared/application precedence as the group checks: the
            // console-application id wins over IsSharedRole.
            if (vgRole.ApplicationId.Equals(VGApplicationInformation.VisualGuardConsoleId))
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSystemRolesToUsers, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeSystemRolesToUsers permission", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else if (vgRole.IsSharedRole)
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSharedRolesToUsers, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeSharedRolesToUsers permission", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else
            {
                if (!context.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeApplicationRolesToUsers, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeApplicationRolesToUsers permission", VGAdministrationException.CodeError.NoAccess);
                }
            }

            return null;
        }

        #endregion

        #endregion
        #endregion

        #region PermissionSet

        #region Role

        #region Grant Or Revoke PermissionSet To Role

        #region SharedRole

        /// <summary>
        /// Test for granting or revoking permission sets that belong to application appId to shared
        /// roles.
        /// </summary>
        public bool CanGrantRevokePermissionSetsFromApplicationIdToSharedRoles(System.Guid appId)
        {
            return this._CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(appId) == null;
        }


        public void CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(System.Guid appId)
        {
            var exception = this._CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Four steps in order: licence, development environment, the shared-roles permission-set
        /// permission, and read access to the application that owns the permission sets. Any
        /// failure stops the chain at that step.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(System.Guid appId)
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles");
            if (exception != null) return exception;

            return this._CheckReadApplication(appId);
        }


        /// <summary>
        /// Identifies the role by application id and role id rather than by a role object.
        /// </summary>
        public bool CanGrantRevokePermissionSetsToRoles(System.Guid appId, System.Guid roleId)
        {
            return this._CheckGrantRevokePermissionSetsToRoles(appId, roleId) == null;
        }


        public void CheckGrantRevokePermissionSetsToRoles(System.Guid appId, System.Guid roleId)
        {
            var exception = this._CheckGrantRevokePermissionSetsToRoles(appId, roleId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Looks the role up through Runtime.Roles by roleId within appId and hands it to the
        /// VGRole overload, which runs the licence, development-environment, permission and read
        /// checks.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetsToRoles(System.Guid appId, System.Guid roleId)
        {
            var exception = _CheckLicenseIsExpired();
            var vgRole = this.Runtime.Roles.GetRole(roleId, appId);
            return _CheckGrantRevokePermissionSetToRole(vgRole);

        }

        #endregion

        #region AnyRole

        /// <summary>
        /// Role-agnostic test: true when the principal could grant or revoke permission sets to at
        /// least one kind of role, either shared roles or application roles.
        /// </summary>
        public bool CanGrantRevokePermissionSetToRole()
        {
            return this._CheckGrantRevokePermissionSetToRole() == null;
        }


        public void CheckGrantRevokePermissionSetToRole()
        {
            System.Exception exception = this._CheckGrantRevokePermissionSetToRole();
            if (exception != null)
            {
                throw exception;
            }
        }


        /// <summary>
        /// After the licence, development-environment and principal steps, two routes can allow the
        /// request. The shared-role route is tried first and needs two permissions together. The
        /// application-role route needs its permission plus successful application read access. If
        /// neither route succeeds, one generic NoAccess exception is returned.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetToRole()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            // Both CanReadSharedRole and the shared-roles permission-set permission are required.
            // Holding only one of them does not open this route, and control moves on to the
            // application-role route.
            if (HasPermission(context, PermissionIdCanReadSharedRole, "CanReadSharedRole") && HasPermission(context, PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles"))
                return null;

            // If the permission is held but _CheckReadApplication(context) fails, its exception is
            // dropped and the generic refusal below is returned in its place.
            if (HasPermission(context, PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles"))
            {
                exception = _CheckReadApplication(context);
                if (exception == null)
                    return null;
            }

            // Reached when neither route succeeded; the message does not say which permission was
            // missing.
            return new VGAdministrationException("You can not Grant or Revoke PermissionSet To Role in this security context", VGAdministrationException.CodeError.NoAccess);

        }

        #endregion

        #region SharedRoles
        /// <summary>
        /// Shared-role-only form of the role-agnostic permission-set check.
        /// </summary>
        public bool CanGrantRevokePermissionSetToSharedRole()
        {
            return this._CheckGrantRevokePermissionSetToSharedRole() == null;
        }


        public void CheckGrantRevokePermissionSetToSharedRole()
        {
            System.Exception exception = _CheckGrantRevokePermissionSetToSharedRole();
            if (exception != null)
            {
                throw exception;
            }
        }


        /// <summary>
        /// Same steps as the shared route of the any-role check, without the application-role
        /// fallback.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetToSharedRole()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            if (HasPermission(context, PermissionIdCanReadSharedRole, "CanReadSharedRole") && HasPermission(context, PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles"))
                return null;

            return new VGAdministrationException("You can not Grant or Revoke PermissionSet To Shared Role in this security context", VGAdministrationException.CodeError.NoAccess);
        }
        #endregion

        #region ApplicationRole

        /// <summary>
        /// Application-role-only form of the role-agnostic permission-set check.
        /// </summary>
        public bool CanGrantRevokePermissionSetToApplicationRole()
        {
            return this._CheckGrantRevokePermissionSetToApplicationRole() == null;
        }


        public void CheckGrantRevokePermissionSetToApplicationRole()
        {
            System.Exception exception = this._CheckGrantRevokePermissionSetToApplicationRole();
            if (exception != null)
            {
                throw exception;
            }
        }


        /// <summary>
        /// Same steps as the application route of the any-role check. A held permission combined
        /// with a failed application read still ends in the generic refusal.
        /// </summary>
        private Exception _CheckGrantRevokePermissionSetToApplicationRole()
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            var context = TryGetPrincipal(out exception);
            if (exception != null) return exception;

            if (HasPermission(context, PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles"))
            {
                exception = _CheckReadApplication(context);
                if (exception == null)
                    return null;
            }

            return new VGAdministrationException("You can not Grant or Revoke PermissionSet To Application Role in this security context", VGAdministrationException.CodeError.NoAccess);
        }

        #endregion

        #endregion
        #region Grant Or Revoke PermissionSet To Role a certain Role

        /// <summary>
        /// Permission-set test for one concrete VGRole.
        /// </summary>
        public bool CanGrantRevokePermissionSetToRole(VGRole role)
        {
            return this._CheckGrantRevokePermissionSetToRole(role) == null;
        }


        public void CheckGrantRevokePermissionSetToRole(VGRole vgRole)
        {
            System.Exception ex = this._CheckGrantRevokePermissionSetToRole(vgRole);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null role is rejected by argument validation before the licence is checked. After the
        /// licence and development-environment checks, the required permission depends on the
        /// role's kind. Read access to the role itself is required last, for both kinds.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetToRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            // Shared roles are checked first, so the special-role refusal below never applies to a
            // shared role.
            if (vgRole.IsSharedRole)
            {
                exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles");
                if (exception != null) return exception;
            }
            else
            {
                // Non-shared special roles are refused outright, before any permission is
                // consulted, so no permission lets a principal change their permission sets
                // through this check.
                if (vgRole.RoleId.IsSpecialRole)
                {
                    return new VGAdministrationException("You can't Grant or Revoke a system roles", VGAdministrationException.CodeError.NoAccess);
                }
                exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles");
                if (exception != null) return exception;
                // Application roles additionally require read access to the role's application,
                // found by ApplicationId.
                exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null) return exception;
            }

            return this._CheckReadRole(vgRole);
        }

        #endregion

        #endregion

        #region PermissionSet

        #region Grant Or Revoke PermissionSet To Role a certain Role

        /// <summary>
        /// Same rule as the VGRole overload, for a role given through the VGIRoleInformation
        /// interface.
        /// </summary>
        public bool CanGrantRevokePermissionSetToRole(VGIRoleInformation role)
        {
            return this._CheckGrantRevokePermissionSetToRole(role) == null;
        }


        public void CheckGrantRevokePermissionSetToRole(VGIRoleInformation vgRole)
        {
            System.Exception ex = this._CheckGrantRevokePermissionSetToRole(vgRole);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors the VGRole overload step for step. The only difference is that application read
        /// access is checked through vgRole.Application instead of an application id.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetToRole(VGIRoleInformation vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            if (vgRole.IsSharedRole)
            {
                exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles");
                if (exception != null) return exception;
            }
            else
            {
                if (vgRole.RoleId.IsSpecialRole)
                {
                    return new VGAdministrationException("You can't Grant or Revoke a system roles", VGAdministrationException.CodeError.NoAccess);
                }
                exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles");
                if (exception != null) return exception;
                exception = _CheckReadApplication(vgRole.Application);
                if (exception != null) return exception;
            }
            return _CheckReadRole(vgRole);
        }
        #endregion

        #region Grant Or Revoke certain PermissionSet To Role a certain Role

        /// <summary>
        /// Test for granting or revoking one particular permission set to one particular role.
        /// </summary>
        public bool CanGrantRevokePermissionSetToRole(VGIPermissionSetInformation permissionSet, VGRole role)
        {
            return this._CheckGrantRevokePermissionSetToRole(permissionSet, role) == null;
        }


        public void CheckGrantRevokePermissionSetToRole(VGIPermissionSetInformation permissionSet, VGRole role)
        {

            System.Exception ex = this._CheckGrantRevokePermissionSetToRole(permissionSet, role);
            if (ex != null)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Licence, then every role-level rule from the VGRole overload, then the permission set's
        /// own CanBeGrantedToRole flag, and finally read access to the permission set's
        /// application.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionSetToRole(VGIPermissionSetInformation permissionSet, VGRole role)
        {
            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            // The role overload checks the licence again, so an expired licence is still caught at
            // the first step above.
            exception = _CheckGrantRevokePermissionSetToRole(role);
            if (exception != null) return exception;
            // A flag on the permission set itself: even a principal with every role right is
            // refused when the set does not allow being granted to roles.
            if (!permissionSet.CanBeGrantedToRole)
            {
                return new VGAdministrationException("This permissionSet can not be granted to role", VGAdministrationException.CodeError.NoAccess);
            }

            // This application is the permission set's own, which can differ from the role's
            // application that was already checked inside the role overload.
            return this._CheckReadApplication(permissionSet.Application);
        }

        #endregion
        #endregion

        #region Permission

        #region Role

        #region Grant Or Revoke Permission To Role

        #region SharedRole

        /// <summary>
        /// Permission (not permission set) test for one concrete VGRole.
        /// </summary>
        public bool CanGrantRevokePermissionToRole(VGRole role)
        {
            return this._CheckGrantRevokePermissionToRole(role) == null;
        }


        public void CheckGrantRevokePermissionToRole(VGRole role)
        {

            System.Exception ex = this._CheckGrantRevokePermissionToRole(role);
            if (ex != null)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same structure as the permission-set check for a VGRole, but it uses the
        /// permission-to-role permissions. Order: null argument, licence, development environment,
        /// then a shared role or a non-special application role with an application read check, and
        /// finally read access to the role.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionToRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            var exception = _CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckAllowDevelopmentEnvironment();
            if (exception != null) return exception;

            if (vgRole.IsSharedRole)
            {
                exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionsToSharedRoles, "CanGrantRevokePermissionsToSharedRoles");
                if (exception != null) return exception;
            }
            else
            {
                // As for permission sets, special roles that are not shared are refused before any
                // permission is consulted.
                if (vgRole.RoleId.IsSpecialRole)
                {
                    return new VGAdministrationException("You can't Grant or Revoke system roles", VGAdministrationException.CodeError.NoAccess);
                }
                exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionsToApplicationRoles, "CanGrantRevokePermissionsToApplicationRoles");
                if (exception != null) return exception;
                exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null) return exception;
            }

            return this._CheckReadRole(vgRole);
        }
        #endregion

        #region AnyRole

        /// <summary>
        /// Role-agnostic test for granting or revoking permissions to shared roles.
        /// </summary>
        public bool CanGrantRevokePermissionToSharedRole()
        {
            return this._CheckGrantRevokePermissionToSharedRole() == null;
        }


        public void CheckGrantRevokePermissionToSharedRole()
        {


            System.Exception ex = this._CheckGrantRevokePermissionToSharedRole();
            if (ex != null)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Needs both CanReadSharedRole and the shared-roles permission-to-role permission. Any
        /// other outcome after the licence, environment and principal steps is one generic NoAccess
        /// exception.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionToSharedRole()
        {
            var ex = _CheckLicenseIsExpired();
            if (ex != null) return ex;

            ex = this._CheckAllowDevelopmentEnvironment();
            if (ex != null) return ex;

            var context = TryGetPrincipal(out ex);
            if (ex != null) return ex;

            if (HasPermission(context, PermissionIdCanReadSharedRole, "CanReadSharedRole") && HasPermission(context, PermissionIdCanGrantRevokePermissionsToSharedRoles, "CanGrantRevokePermissionsToSharedRoles"))
                return null;

            return new VGAdministrationException("You can not Grant or Revoke Permission To Shared Role in this security context", VGAdministrationException.CodeError.NoAccess);
        }

        #endregion

        #region ApplicationRole

        /// <summary>
        /// Role-agnostic test for granting or revoking permissions to application roles.
        /// </summary>
        public bool CanGrantRevokePermissionToApplicationRole()
        {
            return this._CheckGrantRevokePermissionToApplicationRole() == null;
        }


        public void CheckGrantRevokePermissionToApplicationRole()
        {

            System.Exception ex = this._CheckGrantRevokePermissionToApplicationRole();
            if (ex != null)
            {
                throw ex;
            }
        }




        /// <summary>
        /// The permission must be held and the application read check on the context must succeed.
        /// If the read check fails, its specific exception is replaced by the generic refusal
        /// below.
        /// </summary>
        private Exception _CheckGrantRevokePermissionToApplicationRole()
        {
            var ex = _CheckLicenseIsExpired();
            if (ex != null) return ex;

            ex = this._CheckAllowDevelopmentEnvironment();
            if (ex != null) return ex;


            var context = TryGetPrincipal(out ex);
            if (ex != null) return ex;

            if (HasPermission(context, PermissionIdCanGrantRevokePermissionsToApplicationRoles, "CanGrantRevokePermissionsToApplicationRoles"))
            {
                ex = _CheckReadApplication(context);
                if (ex == null)
                    return null;
            }

            return new VGAdministrationException("You can not Grant or Revoke Permission To Application Role in this security context", VGAdministrationException.CodeError.NoAccess);
        }

        #endregion

        #endregion

        #region Grant Or Revoke Permission To Role a certain Role

        /// <summary>
        /// Test for granting or revoking one particular permission to one particular role.
        /// </summary>
        public bool CanGrantRevokePermissionToRole(VGIPermissionInformation permission, VGRole role)
        {
            return this._CheckGrantRevokePermissionToRole(permission, role) == null;
        }


        public void CheckGrantRevokePermissionToRole(VGIPermissionInformation permission, VGRole role)
        {

            System.Exception ex = this._CheckGrantRevokePermissionToRole(permission, role);
            if (ex != null)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Licence, then all role-level rules for permissions (the role overload also repeats the
        /// licence check), then read access to the permission itself. No flag on the permission is
        /// consulted, unlike the permission-set counterpart.
        /// </summary>
        private System.Exception _CheckGrantRevokePermissionToRole(VGIPermissionInformation permission, VGRole role)
        {
            var exception = this._CheckLicenseIsExpired();
            if (exception != null) return exception;

            exception = this._CheckGrantRevokePermissionToRole(role);
            if (exception != null) return exception;

            return _CheckReadPermission(permission);
        }

        #endregion

        #endregion
        #endregion
        #endregion

        #region VGSystemPermissionSet

        /// <summary>
        /// True only when the principal may read all applications and may read permission sets.
        /// </summary>
        public bool CanReadAllPermissionSets()
        {
            return _CheckReadAllPermissionSets() == null;
        }

        /// <summary>
        /// Both permissions are required, and the first missing one is reported. No licence or
        /// development-environment check is made here.
        /// </summary>
        private Exception _CheckReadAllPermissionSets()
        {
            var exception = CheckHasPermission(PermissionIdCanReadAllApplications, "CanReadAllApplications");
            if (exception != null) return exception;
            return CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
        }

        #endregion

        /// <summary>
        /// Delegates to the Guid overload using the permission set's Id.
        /// </summary>
        public bool IsVGSystemPermissionSet(VGIPermissionSetInformation permissionSetID)
        {
            return this.IsVGSystemPermissionSet(permissionSetID.Id);
        }

        /// <summary>
        /// Returns true when the id is a system permission set. The private check signals that case
        /// by returning an exception, so non-null here means yes.
        /// </summary>
        public bool IsVGSystemPermissionSet(System.Guid permissionSetID)
        {
            return this._CheckIsVGSystemPermissionSet(permissionSetID) != null;
        }

        /// <summary>
        /// Throws when the id is a system permission set, and returns normally for any other id.
        /// </summary>
        public void CheckIsVGSystemPermissionSet(System.Guid permissionSetID)
        {
            var exception = this._CheckIsVGSystemPermissionSet(permissionSetID);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Membership in GetAllSystemPermissionSetID is the only test made; an id found there
        /// produces a NoAccess exception, and any other id yields null.
        /// </summary>
        private System.Exception _CheckIsVGSystemPermissionSet(System.Guid permissionSetID)
        {
            if (this.GetAllSystemPermissionSetID.Contains(permissionSetID))
            {
                return new VGAdministrationException("Is VG System Permission Set, you don't have access", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }
    }
}
