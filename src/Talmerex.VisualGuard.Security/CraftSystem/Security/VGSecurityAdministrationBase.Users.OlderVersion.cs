using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
    internal partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Return null if the principal can create users
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckCreateUserWithGroup()
        {
            if (CanCreateUser())
            {
                return null;
            }
            else
            {
                // Reached only when CanCreateUser fails. The checks run in order and the first
                // failure is returned: license, permission, user count, then principal.
                Exception exception = _CheckLicenseIsExpired();
                if (exception != null)
                {
                    return exception;
                }

                exception = _CheckCreateUserPermission();

                if (exception != null)
                {
                    return exception;
                }
                exception = _CheckCreateUserNumberOfUser();

                if (exception != null)
                {
                    return exception;
                }
                VGPrincipal principal = TryGetPrincipal(out exception);
                if (exception != null)
                {
                    return exception;
                }
                // Passing all the individual checks is not enough; the principal must also belong
                // to at least one group.
                if (0 < principal.GroupIds.Count)
                {
                    return null;
                }
                return new VGAdministrationException("Your principal don't have a groups, i need one or more groups ", VGAdministrationException.CodeError.NoAccess);
            }
        }

        /// <summary>
        /// Return true if the principal can create users
        /// Otherwise return false.
        /// </summary>
        public bool CanCreateUserWithGroup(VGGroupInformation group)
        {
            return _CheckCreateUserWithGroup(group) == null;
        }

        /// <summary>
        /// Check if the principal can create users
        /// Otherwise return a exception with exact reason why
        /// </summary>
        public void CheckCreateUserWithGroup(VGGroupInformation group)
        {
            Exception e;
            e = _CheckCreateUserWithGroup(group);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can create users
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckCreateUserWithGroup(VGGroupInformation group)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            // Runs the parameterless create check a second time; that overload starts with its own
            // license check, so both run. If the group argument fails its read check the call is
            // refused even when the principal may otherwise create users.
            exception = _CheckCreateUserWithGroup();
            if (exception != null)
            {
                return exception;
            }

            return _CheckReadGroupCore(group);
        }

        /// <summary>
        /// Return true if the principal can duplicate a user
        /// false otherwise
        /// </summary>
        public bool CanDuplicateUser()
        {
            return _CheckDuplicateUser() == null;
        }

        /// <summary>
        /// Check if the principal can duplicate a user
        /// </summary>
        public void CheckDuplicateUser()
        {
            Exception e;
            e = _CheckDuplicateUser();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can duplicate a user
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckDuplicateUser()
        {
            // Duplicating needs create rights first. If the plain create check fails, the
            // group-based create check is the fallback, and only its result is kept.
            Exception exception = _CheckCreateUser();
            if (exception != null)
            {
                exception = _CheckCreateUserWithGroup();
            }

            if (exception != null)
            {
                return exception;
            }

            // The CanDuplicateUser permission is checked on top of create rights, so a principal
            // who may create but lacks it is still refused. The specific refusal is replaced by
            // one generic no-access message.
            exception = CheckHasPermission(PermissionIdCanDuplicateUser, "CanDuplicateUser");
            if (exception != null)
            {
                return new VGAdministrationException("You dont' have rights to duplicate user.", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        /// <summary>
        /// Return true if the principal can read all users
        /// false otherwise
        /// </summary>
        public bool CanReadAllUsers()
        {
            return _CheckReadAllUsers() == null;
        }

        /// <summary>
        /// Check if the principal can read all users.
        /// </summary>
        public void CheckReadAllUsers()
        {
            Exception e;
            e = _CheckReadAllUsers();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can read all users.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckReadAllUsers()
        {
            // The access level is tried first; the permission is only the fallback.
            Exception exception = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);

            if (exception == null)
            {
                return null;
            }

            exception = CheckHasPermission(PermissionIdCanReadAllUsers, "CanReadAllUsers");

            if (exception != null)
            {
                return exception;
            }

            return null;
        }

        /// <summary>
        /// return true if the principal can read a user,
        /// false otherwise
        /// </summary>
        public bool CanReadUser()
        {
            return _CheckReadUser() == null;
        }

        /// <summary>
        /// Check if the principal can read a user
        /// </summary>
        public void CheckReadUser()
        {
            Exception e;
            e = _CheckReadUser();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can read a user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckReadUser()
        {
            // The ReadAllMembersOnly access level is checked first. When that passes, no
            // permission check is made at all.
            Exception exception = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);

            if (exception == null)
            {
                return null;
            }

            // CanReadAllUsers implies CanReadUser, so either permission is enough.
            exception = CheckHasPermission(PermissionIdCanReadAllUsers, "CanReadAllUsers");

            if (exception == null)
            {
                return null;
            }

            exception = CheckHasPermission(PermissionIdCanReadUser, "CanReadUser");

            if (exception != null)
            {
                return exception;
            }

            return null;
        }

        /// <summary>
        /// Check if the principal can read the given user
        /// </summary>
        public void CheckReadUser(VGIPrincipalInformation user)
        {
            Exception e;

            e = _CheckReadUser(user);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can read a user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckReadUser(VGIPrincipalInformation user)
        {
            VGPrincipal principal;
            // Reading your own record is always allowed, even without read permissions. This also
            // loads the principal that the group comparison below relies on.
            Exception exception = _CheckIsCurrentPrincipal(user.RepositoryId, out principal);
            if (exception == null)
            {
                return null;
            }
            // CanReadAllUsers lets the principal read any user whatever groups that user is in.
            if (HasPermission(PermissionIdCanReadAllUsers))
            {
                return null;
            }
            // Without CanReadAllUsers, CanReadUser is required. From here on, access also depends
            // on sharing a group with the target user.
            if (!HasPermission(PermissionIdCanReadUser))
            {
                return new VGAdministrationException("You do not have a permission CanReadUser or CanReadAllUsers", VGAdministrationException.CodeError.Undefine);
            }
            bool canReadGroup;
            bool canReadAllGroup;
            VGCraftList<VGGroupInformation> groupInformations;
            canReadGroup = CanReadGroup();
            canReadAllGroup = CanReadAllGroups();
            groupInformations = _runtime.CraftSystem.GetAllGroupsByUser(user);

            // With CanReadAllGroups the user is readable only if it belongs to at least one group.
            // A user in no group falls through to the checks below and, having no groups to match,
            // is refused.
            if (canReadAllGroup)
            {
                if (groupInformations.Count > 0)
                {
                    return null;
                }
            }
            if (canReadGroup)
            {
                // Grants access when the target user and the principal share at least one group
                // id.
                foreach (VGGroupInformation group in groupInformations)
                {
                    if (principal.GroupIds.Contains(group.Id))
                    {
                        return null;
                    }
                }

                VGCraftList<VGGroupInformation> userVirtualGroup;
                // Fetches groups from index 0 with a count of int.MaxValue, meaning every group
                // the craft system returns. A target user in any of those groups is then readable.
                userVirtualGroup = _runtime.CraftSystem.GetAllGroup(0, int.MaxValue);
                List<Guid> groupsID = userVirtualGroup.ConvertAll(delegate(VGGroupInformation groupTmp) { return groupTmp.Id; });
                if (groupInformations.Exists(group => groupsID.Contains(group.Id)))
                {
                    return null;
                }
            }
            // Reached when no group matched, or when the principal has neither group read
            // permission; the refusal uses CodeError.Undefine, not NoAccess.
            return new VGAdministrationException("You do not have a same group", VGAdministrationException.CodeError.Undefine);
        }

        protected virtual Exception _CheckReadUser(string userId)
        {
            return null;
        }

        private Exception _CheckIsCurrentPrincipal(string userId, out VGPrincipal principal)
        {
            Exception ex = null;
            principal = TryGetPrincipal(out ex);

            if (ex != null)
            {
                return ex;
            }

            // Compares repository ids with String.Equals, which is case-sensitive and ordinal.
            if (!principal.RepositoryId.Equals(userId))
            {
                return new VGAdministrationException("You are not the same user", VGAdministrationException.CodeError.Undefine);
            }
            return null;
        }

        /// <summary>
        /// Return true if the principal can update a user,
        /// false otherwise
        /// </summary>
        public bool CanUpdateUser()
        {
            return _CheckUpdateUser() == null;
        }

        /// <summary>
        /// Check if the principal can update a user.
        /// </summary>
        public void CheckUpdateUser()
        {
            Exception e;
            e = _CheckUpdateUser();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can update a user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckUpdateUser()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            TryGetPrincipal(out exception);

            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanUpdateUser, "CanUpdateUser");
        }

        /// <summary>
        /// Return true if the principal can update a user
        /// with the given identifier, false otherwise
        /// </summary>
        public bool CanUpdateUser(VGIPrincipalInformation userId)
        {
            return _CheckUpdateUser(userId, false) == null;
        }

        /// <summary>
        /// Check if the principal can update a user
        /// with the given identifier
        /// </summary>
        public void CheckUpdateUser(VGIPrincipalInformation userId, bool allowCurrentUser = false)
        {
            Exception e;
            e = _CheckUpdateUser(userId, allowCurrentUser);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can update a user
        /// with the given identifier
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckUpdateUser(VGIPrincipalInformation userId, bool allowCurrentUser = false)
        {
            Exception exception = null;
            // When allowCurrentUser is set, a principal may update its own record without update
            // permissions or a license check. If that self check fails, the normal rules apply.
            if (allowCurrentUser)
            {
                VGPrincipal principal;
                exception = _CheckIsCurrentPrincipal(userId.RepositoryId, out principal);
                if (exception == null)
                {
                    return null;
                }
            }
            // The license and CanUpdateUser checks come first, then the group-based read check on
            // the target user.
            exception = _CheckUpdateUser();

            if (exception != null)
            {
                return exception;
            }

            return _CheckReadUser(userId);
        }

        /// <summary>
        /// Return true if the principal can delete a user
        /// false otherwise
        /// </summary>
        public bool CanDeleteUser()
        {
            return _CheckDeleteUser() == null;
        }

        /// <summary>
        /// Check if the principal can delete a user
        /// </summary>
        public void CheckDeleteUser()
        {
            Exception e;
            e = _CheckDeleteUser();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can delete a user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckDeleteUser()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            TryGetPrincipal(out exception);

            if (exception != null)
            {
                return exception;
            }
            // note: that if user can delete another user he can read the user otherwise it doesn't make sense
            exception = CheckHasPermission(PermissionIdCanDeleteUser, "CanDeleteUser");

            if (exception != null)
            {
                return exception;
            }
            // Runs the user-count check after the permission check, so a principal without
            // CanDeleteUser gets the permission refusal first.
            return _CheckDeleteUserNumberOfUser();
        }

        /// <summary>
        /// Return true if the principal can delete a user
        /// with the given identifier, false otherwise
        /// </summary>
        public bool CanDeleteUser(VGIPrincipalInformation userId)
        {
            return _CheckDeleteUser(userId) == null;
        }

        /// <summary>
        /// Check if the principal can delete a user
        /// with the given identifier
        /// </summary>
        public void CheckDeleteUser(VGIPrincipalInformation user)
        {
            Exception e;
            e = _CheckDeleteUser(user);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can delete a user
        /// with the given identifier
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckDeleteUser(VGIPrincipalInformation user)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            exception = _CheckDeleteUser();

            if (exception != null)
            {
                return exception;
            }

            // Deleting a user also requires being able to read it. This keeps deletion inside the
            // group scope of _CheckReadUser(VGIPrincipalInformation).
            exception = _CheckReadUser(user);

            if (exception != null)
            {
                return exception;
            }
            // Master administrators carry extra rules; the order here decides which refusal is
            // reported first.
            if (HasMasterRoleAdmin(user))
            {
                VGPrincipal principal = TryGetPrincipal(out exception);

                if (exception != null)
                {
                    return exception;
                }

                // Compared with ==, which for strings is ordinal and case-sensitive. A master
                // administrator therefore cannot delete their own account.
                if (user.RepositoryId == principal.RepositoryId)
                {
                    return new VGAdministrationException("You can not delete yourself when you are Master Administrator", VGAdministrationException.CodeError.NoAccess);
                }

                // The second IsInRole argument is passed as true. HasMasterRoleAdmin() below uses
                // a different role reference and overload for the same question, so the two may
                // disagree.
                if (!principal.IsInRole(_MasterAdministratorRole, true))
                {
                    return new VGAdministrationException("You are not a master administrator, only a Master Administrator can delete an other Master Administrator", VGAdministrationException.CodeError.NoAccess);
                }

                VGIRepositoryInformation repoInfo = _runtime.CraftSystem.GetRepository();
                // A master administrator configured as the workflow impersonation user cannot be
                // deleted. Names are matched case-insensitively and ordinally, and a null user or
                // identity skips the check.
                if (repoInfo.WorkFlowUser != null && repoInfo.WorkFlowUser.Identity != null && user.Name.Equals(repoInfo.WorkFlowUser.Identity.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return new VGAdministrationException("You can not delete this user as it is set as impersonation user for workflow. Please remove the user from impersonation and try again.", VGAdministrationException.CodeError.NoAccess);
                }


                // Same rule for the identity-server impersonation user.
                if (repoInfo.IdentityServerUser != null && repoInfo.IdentityServerUser.Identity != null && user.Name.Equals(repoInfo.IdentityServerUser.Identity.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return new VGAdministrationException("You can not delete this user as it is set as impersonation user for identityserver. Please remove the user from impersonation and try again.", VGAdministrationException.CodeError.NoAccess);
                }

                // The last step. In this class it always passes; an override can forbid removing
                // the last master administrator.
                return _CheckIsLastMasterAdmin();
            }
            return null;
        }

        /// <summary>
        /// The base version allows everything. Overrides return an exception to block deleting the
        /// final master administrator.
        /// </summary>
        protected virtual Exception _CheckIsLastMasterAdmin()
        {
            return null;
        }

        /// <summary>
        /// return true if the principal can assign or remove users to groups,
        /// false otherwise
        /// </summary>
        public bool CanAssignRemoveUsersToGroups()
        {
            return _CheckAssignRemoveUsersToGroups() == null;
        }

        /// <summary>
        /// Check if the principal can assign or remove users to groups.
        /// </summary>
        public void CheckAssignRemoveUsersToGroups()
        {
            Exception e;
            e = _CheckAssignRemoveUsersToGroups();
            if (e != null)
            {
                throw e;
            }
        }
        /// <summary>
        /// Return null if the principal can assign or remove users to groups.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckAssignRemoveUsersToGroups()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            // Group assignment also depends on _CheckAllowVGGroup, which is checked before the
            // permission.
            exception = _CheckAllowVGGroup();
            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanAssignRemoveUsersToGroups, "CanAssignRemoveUsersToGroups");
        }

        /// <summary>
        /// Return true if the principal can assign or remove user to a group
        /// with the given identifiers, false otherwise
        /// </summary>
        public bool CanAssignRemoveUsersToGroups(VGIPrincipalInformation user, VGGroupInformation groupId)
        {
            return _CheckAssignRemoveUsersToGroups(user, groupId) == null;
        }

        /// <summary>
        /// Check if the principal can assign or remove users to groups.
        /// with the given identifiers
        /// </summary>
        public void CheckAssignRemoveUsersToGroups(VGIPrincipalInformation user, VGGroupInformation groupId)
        {
            Exception e;
            e = _CheckAssignRemoveUsersToGroups(user, groupId);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can assign or remove user to a group
        /// with the given identifiers
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckAssignRemoveUsersToGroups(VGIPrincipalInformation user, VGGroupInformation groupId)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAssignRemoveUsersToGroups();
            if (exception != null)
            {
                return exception;
            }
            // Both the group and the user must be readable. The group check runs first, so its
            // refusal wins.
            exception = _CheckReadGroupCore(groupId);
            if (exception != null)
            {
                return exception;
            }
            return _CheckReadUser(user);
        }

        /// <summary>
        /// return true if the principal can approve a pending user,
        /// false otherwise
        /// </summary>
        public bool CanApprovePendingUser()
        {
            return _CheckApprovePendingUser() == null;
        }

        /// <summary>
        /// Check if the principal can approve a pending user.
        /// </summary>
        public void CheckApprovePendingUser()
        {
            Exception e;
            e = _CheckApprovePendingUser();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can approve a pending user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckApprovePendingUser()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanApprovePendingUser, "CanApprovePendingUser");
        }

        /// <summary>
        /// Return true if the principal can approve a user
        /// with the given identifier, false otherwise
        /// </summary>
        public bool CanApprovePendingUser(VGIPrincipalInformation userId)
        {
            return _CheckApprovePendingUser(userId) == null;
        }

        /// <summary>
        /// Check if the principal can approve a pending user
        /// with the given identifier
        /// </summary>
        public void CheckApprovePendingUser(VGIPrincipalInformation user)
        {
            Exception e;
            e = _CheckApprovePendingUser(user);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can approve a user
        /// with the given identifier
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckApprovePendingUser(VGIPrincipalInformation user)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = CheckHasPermission(PermissionIdCanApprovePendingUser, "CanApprovePendingUser");

            if (exception != null)
            {
                return exception;
            }
            return _CheckReadUser(user);
        }

        /// <summary>
        /// Return true if the principal can lock / unlock users,
        /// false otherwise
        /// </summary>
        public bool CanLockUnlockUsers()
        {
            return _CheckLockUnlockUsers() == null;
        }

        /// <summary>
        /// Check if the principal can lock / unlock users.
        /// </summary>
        public void CheckLockUnlockUsers()
        {
            Exception e;
            e = _CheckLockUnlockUsers();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can lock / unlock users.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckLockUnlockUsers()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanLockUnlockUser, "CanLockUnlockUser");
        }

        /// <summary>
        /// Return true if the principal can lock / unlock a user
        /// with the given identifier, false otherwise
        /// </summary>
        public bool CanLockUnlockUsers(VGIPrincipalInformation user)
        {
            return _CheckLockUnlockUsers(user) == null;
        }

        /// <summary>
        /// Check if the principal can lock / unlock a user
        /// with the given identifier
        /// </summary>
        public void CheckLockUnlockUsers(VGIPrincipalInformation user)
        {
            Exception e;
            e = _CheckLockUnlockUsers(user);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can lock / unlock a user
        /// with the given identifier
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckLockUnlockUsers(VGIPrincipalInformation user)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            exception = _CheckLockUnlockUsers();

            if (exception != null)
            {
                return exception;
            }

            return _CheckReadUser(user);
        }

        /// <summary>
        /// return true if the given user has role with system application Id
        /// </summary>
        public bool HasAdminRole(VGIPrincipalInformation user)
        {
            // A null Roles collection counts as having no roles, not as an error.
            if (user.Roles == null)
            {
                return false;
            }
            foreach (var role in user.Roles)
            {
                // Any role belonging to the ConsoleManagerId application makes the user an admin.
                if (role.AppId == ConsoleManagerId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// return true if the given user has a MasterAdministrator
        /// </summary>
        /// <param name="user"> user</param>
        public bool HasMasterRoleAdmin(VGIPrincipalInformation user)
        {
            // A null Roles collection counts as not being a master administrator.
            if (user.Roles == null)
            {
                return false;
            }
            foreach (var role in user.Roles)
            {
                if (role.IsMasterAdminRole)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// return true if the current user has a MasterAdministrator
        /// </summary>
        public bool HasMasterRoleAdmin()
        {
            Exception ex;
            VGPrincipal currentPrincipal = TryGetPrincipal(out ex);

            // Returns false instead of throwing when no principal can be obtained.
            if (ex != null || currentPrincipal == null)
            {
                return false;
            }

            return currentPrincipal.IsInRole(VGRoleId._masterAdminRoleId.RoleId);
        }

        /// <summary>
        /// Return null if the principal can revoke this Role to users or groups.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckRevokeRoleToUser(VGRole vgRole)
        {
            // Throws on a null role instead of returning an exception, unlike every other check
            // here.
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");
            // The role must be readable before anything else. This check comes before the license
            // check, so an unreadable role is reported even when the license has expired.
            Exception exception = _CheckReadRole(vgRole);
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            // Which permission is needed depends on the role kind. Console roles take priority,
            // then shared roles; every other role needs the application-role permission.
            if (vgRole.ApplicationId == VGApplicationInformation.VisualGuardConsoleId)
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeSystemRolesToUsers, true))
                {
                    return new VGAdministrationException(string.Format("Require CanGrantRevokeSystemRolesToUsers permission to grant or revoke role with Id: '{0}' and Name: '{1}'", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                }
            }
            else if (vgRole.IsSharedRole)
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeSharedRolesToUsers, true))
                {
                    return new VGAdministrationException(string.Format("Require CanGrantRevokeSharedRolesToUsers permission to grant or revoke role with Id: '{0}' and Name: '{1}'", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                }
            }
            else
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeApplicationRolesToUsers, true))
                {
                    return new VGAdministrationException(string.Format("Require CanGrantRevokeApplicationRolesToUsers permission to grant or revoke role with Id: '{0}' and Name: '{1}'", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                }
            }

            return null;
        }

        /// <summary>
        /// Return true if the principal can revoke this Role to users or groups.
        /// false otherwise
        /// </summary>
        public bool CanRevokeRoleToUser(VGRole vgRole)
        {
            return _CheckRevokeRoleToUser(vgRole) == null;
        }

        /// <summary>
        /// Check if the principal can revoke this Role to users or groups.
        /// </summary>
        public void CheckRevokeRoleToUser(VGRole vgRole)
        {
            Exception e;
            e = _CheckRevokeRoleToUser(vgRole);
            if (e != null)
            {
                throw e;
            }
        }


        /// <summary>
        /// Return null if the principal can grant this Role to users or groups.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRoleToUser(VGRole vgRole)
        {
            // Granting requires everything revoking requires, plus the role's CanBeGrantedToUser
            // flag.
            Exception exception = _CheckRevokeRoleToUser(vgRole);

            if (exception != null)
            {
                return exception;
            }
            if (!vgRole.CanBeGrantedToUser)
            {
                exception = new VGAdministrationException(string.Format("Role with Id: '{0}' and Name: '{1}' does't allow to be Granted to the user, please check role.CanBeGrantedToUser property", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                return exception;
            }

            return null;
        }

        /// <summary>
        /// Return true if the principal can grant this Role to users or groups.
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRoleToUser(VGRole vgRole)
        {
            return _CheckGrantRoleToUser(vgRole) == null;
        }

        /// <summary>
        /// Check if the principal can grant this Role to users or groups.
        /// </summary>
        public void CheckGrantRoleToUser(VGRole vgRole)
        {
            Exception e;
            e = _CheckGrantRoleToUser(vgRole);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return true if the principal can grant this Role to the given user.
        /// Otherwise return false.
        /// </summary>

        public bool CanGrantRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            return _CheckGrantRoleToUser(user, role) == null;
        }

        /// <summary>
        /// Check if the principal can grant this Role to the given user.
        /// </summary>

        public void CheckGrantRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            Exception e;
            e = _CheckGrantRoleToUser(user, role);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can grant this Role to the given user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            // User-specific grant: first the role-level grant rules, then the group-scoped read
            // check on the target user.
            Exception exception = _CheckGrantRoleToUser(role);

            if (exception != null)
            {
                return exception;
            }
            return _CheckReadUser(user);
        }

        /// <summary>
        /// Return true if the principal can Revoke this Role to the given user.
        /// Otherwise return false.
        /// </summary>
        public bool CanRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            return _CheckRevokeRoleToUser(user, role) == null;
        }

        /// <summary>
        /// Check if the principal can Revoke this Role to the given user.
        /// </summary>
        public void CheckRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            Exception e;
            e = _CheckRevokeRoleToUser(user, role);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can Revoke this Role to the given user.
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            // Revoking from a specific user requires the role-level revoke rules and read access
            // to that user.
            Exception exception = _CheckRevokeRoleToUser(role);

            if (exception != null)
            {
                return exception;
            }
            return _CheckReadUser(user);
        }


        /// <summary>
        /// Return true if the principal can give and remove role to user
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeRoleToUser()
        {
            return _CheckGrantRevokeRoleToUser() == null;
        }

        /// <summary>
        /// Check if the principal can give and remove role to user
        /// </summary>
        public void CheckGrantRevokeRoleToUser()
        {
            Exception e;
            e = _CheckGrantRevokeRoleToUser();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can give and remove role to user
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeRoleToUser()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            bool canGrantSharedRoles = principal.HasPermission(PermissionIdCanGrantRevokeSharedRolesToUsers, true);
            bool canGrantApplicationRoles = principal.HasPermission(PermissionIdCanGrantRevokeApplicationRolesToUsers, true);
            bool canGrantVGAppRoles = principal.HasPermission(PermissionIdCanGrantRevokeSystemRolesToUsers, true);
            // Any one of the three user grant/revoke permissions is enough here; the role-specific
            // check decides which one is actually needed.
            if (!(canGrantSharedRoles || canGrantApplicationRoles || canGrantVGAppRoles))
            {
                return new VGAdministrationException("You need a CanGrantRevokeSharedRolesToUsers,CanGrantRevokeApplicationRolesToUsers or  CanGrantRevokeSystemRolesToUsers permissions", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// Return true if the principal can give and remove role to user
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            return _CheckGrantRevokeRoleToUser(user, role) == null;
        }

        /// <summary>
        /// Check if the principal can give and remove role to user 
        /// </summary>
        public void CheckGrantRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            Exception exception = _CheckGrantRevokeRoleToUser(user, role);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Return null if the principal can give and remove role to user
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            // The general check passes if any permission is held. The role-specific check below
            // then narrows it down.
            exception = _CheckGrantRevokeRoleToUser();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckRevokeRoleToUser(role);
            if (exception != null)
            {
                return exception;
            }
            return _CheckReadUser(user);
        }

        /// <summary>
        /// Return true if the principal can revoke this Role to the user or group
        /// false otherwise
        /// </summary>
        public bool CanGrantRevokeRoleToUser(VGRole vgRole)
        {
            // Despite the GrantRevoke name, this runs only the revoke rules; the
            // CanBeGrantedToUser flag is not checked.
            return _CheckRevokeRoleToUser(vgRole) == null;
        }

        /// <summary>
        /// Check if the principal can revoke this Role to the user or group
        /// </summary>
        public void CheckGrantRevokeRoleToUser(VGRole vgRole)
        {
            Exception e;
            // Same as above: revoke rules only.
            e = _CheckRevokeRoleToUser(vgRole);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return true if the principal can assign and remove application roles to groups
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeApplicationRolesToGroups()
        {
            return _CheckGrantRevokeApplicationRolesToGroups() == null;
        }

        /// <summary>
        /// Check if the principal can assign and remove application roles to groups
        /// </summary>
        public void CheckGrantRevokeApplicationRolesToGroups()
        {
            Exception e;
            e = _CheckGrantRevokeApplicationRolesToGroups();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can assign and remove application roles to groups
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeApplicationRolesToGroups()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanGrantRevokeApplicationRolesToGroups, "CanGrantRevokeApplicationRolesToGroups");
        }

        /// <summary>
        /// Return true if the principal can assign and remove shared roles to groups
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeSharedRolesToGroups()
        {
            return _CheckGrantRevokeSharedRolesToGroups() == null;
        }

        /// <summary>
        /// Check if the principal can assign and remove shared roles to groups
        /// </summary>
        public void CheckGrantRevokeSharedRolesToGroups()
        {
            Exception e;
            e = _CheckGrantRevokeSharedRolesToGroups();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can assign and remove shared roles to groups
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeSharedRolesToGroups()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanGrantRevokeSharedRolesToGroups, "CanGrantRevokeSharedRolesToGroups");
        }

        /// <summary>
        /// Return true if the principal can assign and remove VisualGuard application roles to groups
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeSystemRolesToGroups()
        {
            return _CheckGrantRevokeSystemRolesToGroups() == null;
        }

        /// <summary>
        /// Check if the principal can assign and remove VisualGuard application roles to groups
        /// </summary>
        public void CheckGrantRevokeSystemRolesToGroups()
        {
            Exception e;
            e = _CheckGrantRevokeSystemRolesToGroups();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can assign and remove VisualGuard application roles to groups
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeSystemRolesToGroups()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            return CheckHasPermission(PermissionIdCanGrantRevokeSystemRolesToGroups, "CanGrantRevokeSystemRolesToGroups");
        }

        /// <summary>
        /// Return true if the principal can assign and remove roles to group
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeRoleToGroup()
        {
            return _CheckGrantRevokeRoleToGroup() == null;
        }

        /// <summary>
        /// Check if the principal can assign and remove roles to group 
        /// </summary>
        public void CheckGrantRevokeRoleToGroup()
        {
            Exception e;
            e = _CheckGrantRevokeRoleToGroup();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Return null if the principal can assign and remove roles to group
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeRoleToGroup()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            bool canGrantGroupApplicationRoles = principal.HasPermission(PermissionIdCanGrantRevokeApplicationRolesToGroups, true);
            bool canGrantGroupSharedRoles = principal.HasPermission(PermissionIdCanGrantRevokeSharedRolesToGroups, true);
            bool canGrantGroupVGAppRoles = principal.HasPermission(PermissionIdCanGrantRevokeSystemRolesToGroups, true);
            // Any one of the three group grant/revoke permissions is enough for this general
            // check.
            if (!(canGrantGroupApplicationRoles || canGrantGroupSharedRoles || canGrantGroupVGAppRoles))
            {
                return new VGAdministrationException("You need a CanGrantRevokeApplicationRolesToGroups,CanGrantRevokeSharedRolesToGroups or CanGrantRevokeSystemRolesToGroups permissions", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// Return true if the principal can assign and remove roles to group
        /// Otherwise return false.
        /// </summary>
        public bool CanGrantRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            return _CheckGrantRevokeRoleToGroup(vgRole, groupId) == null;
        }

        /// <summary>
        /// Check if the principal can assign and remove roles to group
        /// </summary>
        public void CheckGrantRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            Exception e;
            e = _CheckGrantRevokeRoleToGroup(vgRole, groupId);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// return null if the principal can assign and remove roles to group
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckGrantRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            // Branch order matches the user-level check. Only application roles also require read
            // access to their application.
            if (vgRole.ApplicationId == VGApplicationInformation.VisualGuardConsoleId)
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeSystemRolesToGroups, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeSystemRolesToGroups permission", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else if (vgRole.IsSharedRole)
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeSharedRolesToGroups, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeSharedRolesToGroups permission", VGAdministrationException.CodeError.NoAccess);
                }
            }
            else
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeApplicationRolesToGroups, true))
                {
                    return new VGAdministrationException("Require CanGrantRevokeApplicationRolesToGroups permission", VGAdministrationException.CodeError.NoAccess);
                }
                // Application roles also need the owning application to be readable, besides the
                // permission.
                exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null)
                {
                    return exception;
                }
            }

            // The target group must be readable too; this runs after the role checks.
            return _CheckReadGroupCore(groupId);
        }

        /// <summary>
        /// Return true if the principal can revoke a role to a group
        /// Otherwise return false.
        /// </summary>
        public bool CanRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            return _CheckRevokeRoleToGroup(vgRole, groupId) == null;
        }

        /// <summary>
        /// Check if the principal can revoke a role to a group
        /// </summary>
        public void CheckRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            Exception e;
            e = _CheckRevokeRoleToGroup(vgRole, groupId);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// return null if the principal can Revoke a role to a group
        /// Otherwise return a exception with exact reason why
        /// </summary>
        private Exception _CheckRevokeRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            // Same rules as _CheckGrantRevokeRoleToGroup, but with messages that name the role id
            // and name.
            if (vgRole.ApplicationId == VGApplicationInformation.VisualGuardConsoleId)
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeSystemRolesToGroups, true))
                {
                    return new VGAdministrationException(string.Format("Require CanGrantRevokeSystemRolesToGroups permission to grant or revoke role with Id: '{0}' and Name: '{1}'", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                }
            }
            else if (vgRole.IsSharedRole)
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeSharedRolesToGroups, true))
                {
                    return new VGAdministrationException(string.Format("Require CanGrantRevokeSharedRolesToGroups permission to grant or revoke role with Id: '{0}' and Name: '{1}'", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                }
            }
            else
            {
                if (!principal.HasPermission(PermissionIdCanGrantRevokeApplicationRolesToGroups, true))
                {
                    return new VGAdministrationException(string.Format("Require CanGrantRevokeApplicationRolesToGroups permission to grant or revoke role with Id: '{0}' and Name: '{1}'", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
                }
                // The application read check applies only to non-console, non-shared roles.
                exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null)
                {
                    return exception;
                }
            }

            return _CheckReadGroupCore(groupId);
        }

    } // end Class VGSecurityAdministrationBase
}
