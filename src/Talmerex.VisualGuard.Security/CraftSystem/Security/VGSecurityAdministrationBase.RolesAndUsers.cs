/*
 * Authorization rules for role and user administration: each rule is a private method that returns
 * an Exception describing the first unmet condition, or null when the action is allowed. Public
 * Can... and Check... wrappers turn that result into a boolean or a throw. Per-object variants
 * first run the general rule, then narrow it to one user, group or role through _CheckReadUser,
 * _CheckReadGroupCore or _CheckReadRole. Many rules begin with the license-expiry check and obtain
 * the current principal through TryGetPrincipal, which reports failure through an out exception.
 * Three protected virtual hooks return null here and can be overridden in derived classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
	internal partial class VGSecurityAdministrationBase
	{
		/// <summary>
		/// Rules run in a fixed order, and the first failure is returned. They cover license
		/// expiry, development-environment editing, protected role kinds, and then the delete
		/// permission that matches the role's kind. ControllerCheckDeleteRole only runs once every
		/// local rule has passed.
		/// </summary>
		private Exception _CheckDeleteRole(VGIRoleInformation role)
		{
			VGArgumentValidation.CheckForNullReference(role, "vgRoleInfo");

			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckEditDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}
			// The membership-virtual type is tested before IsBuiltIn, so such a role gets the
			// membership message even if it is also built in.
			if (role is VGRoleMemberShipVirtualInformation)
			{
				return new VGAdministrationException("You don't delete a Membership Role", VGAdministrationException.CodeError.NoAccess);
			}
			if (role.IsBuiltIn)
			{
				return new VGAdministrationException("You don't delete a role when this have IsBuiltIn equals true", VGAdministrationException.CodeError.NoAccess);
			}
			// Besides the virtual type, a role whose Id equals the membership manager role id is
			// refused with the same message.
			if (role.Id.Equals(VGRoleId.MembershipManagerRoleId))
			{
				return new VGAdministrationException("You don't delete a Membership Role", VGAdministrationException.CodeError.NoAccess);
			}
			// Shared roles are judged only by CanDeleteSharedRole; the application read check in
			// the else branch is not applied to them.
			if (role.IsSharedRole)
			{
				exception = CheckHasPermission(PermissionIdCanDeleteSharedRole, "CanDeleteSharedRole");
				if (exception != null)
				{
					return exception;
				}
			}
			else
			{
				exception = _CheckReadApplication(role.Application);
				if (exception != null)
				{
					return exception;
				}
				// For example, a console-application role whose RoleId is special is refused
				// outright, even for a principal holding CanDeleteSystemRole.
				if (VGApplicationInformation.VisualGuardConsoleId == role.Application)
				{
					if (role.RoleId.IsSpecialRole)
					{
						return new VGAdministrationException("You don't delete a system roles", VGAdministrationException.CodeError.NoAccess);
					}
					exception = CheckHasPermission(PermissionIdCanDeleteSystemRole, "CanDeleteSystemRole");
					if (exception != null)
					{
						return exception;
					}
				}
				else
				{
					exception = CheckHasPermission(PermissionIdCanDeleteApplicationRole, "CanDeleteApplicationRole");
					if (exception != null)
					{
						return exception;
					}
				}
			}
			return ControllerCheckDeleteRole(role);
		}

		/// <summary>
		/// The console-manager test comes first, so a shared role whose Application is
		/// ConsoleManagerId is classified as System, not Shared.
		/// </summary>
		private RoleType GetRoleType(VGRoleInformation role)
		{
			if (role.Application == ConsoleManagerId)
			{
				return RoleType.System;
			}
			if (role.IsSharedRole)
			{
				return RoleType.Shared;
			}
			return RoleType.Application;
		}

		private int GetNumberOfUsers()
		{
			return Runtime.CraftSystem.GetNumberOfUser();
		}

		/// <summary>
		/// The limit is strict: with SerialNumberMaxUsers 50, a count of 49 allows one more user,
		/// while 50 gives TooManyUsers.
		/// </summary>
		private Exception _CheckCreateUserNumberOfUser()
		{
			var count = GetNumberOfUsers();
			var license = GetLicense();
			if (!(count < license.SerialNumberMaxUsers))
			{
				return new VGAdministrationException("You have a max of user", VGAdministrationException.CodeError.TooManyUsers);
			}
			return null;
		}

		/// <summary>
		/// Refuses when one user or none remains, so a deletion can never take the count from one
		/// to zero.
		/// </summary>
		private Exception _CheckDeleteUserNumberOfUser()
		{
			var count = GetNumberOfUsers();
			if (!(count > 1))
			{
				return new VGAdministrationException("It is your last user", VGAdministrationException.CodeError.Undefine);
			}
			return null;
		}

		/// <summary>
		/// Either the CanCreateUsers permission or the AddMembersOnly application level is enough.
		/// When both fail, the permission's exception is returned, not the application-level one.
		/// </summary>
		private Exception _CheckCreateUserPermission()
		{
			var exception = CheckHasPermission(PermissionIdCanCreateUser, "CanCreateUsers");
			if (exception != null)
			{
				var exception2 = HasAppLevel(VGMembershipAccessLevel.AddMembersOnly);
				if (exception2 != null)
				{
					return exception;
				}
				exception = null;
			}
			return exception;
		}

		/// <summary>
		/// The exception is discarded; only whether one was produced matters.
		/// </summary>
		public bool CanCreateUser()
		{
			return _CheckCreateUser() == null;
		}

		public void CheckCreateUser()
		{
			var exception = _CheckCreateUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Besides the create permission, this requires read access to all users. A principal
		/// lacking that read access can still qualify through _CheckCreateUserWithGroup.
		/// </summary>
		private Exception _CheckCreateUser()
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckCreateUserPermission();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckReadAllUsers();
			if (exception != null)
			{
				return exception;
			}
			return _CheckCreateUserNumberOfUser();
		}

		public bool CanCreateUserWithGroup()
		{
			return _CheckCreateUserWithGroup() == null;
		}

		public void CheckCreateUserWithGroup()
		{
			var exception = _CheckCreateUserWithGroup();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// If the full create rule passes, this returns null at once. Otherwise it repeats the
		/// license, permission and user-limit checks but drops the read-all-users requirement,
		/// demanding instead that the principal belong to a group. Example: a principal with
		/// CanCreateUsers, without read-all, in two groups, passes; the same principal in no group
		/// gets NoAccess.
		/// </summary>
		private Exception _CheckCreateUserWithGroup()
		{
			if (CanCreateUser())
			{
				return null;
			}
			var exception = _CheckLicenseIsExpired();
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
			VGPrincipal principal;
			// The out exception is tested before principal is used, since principal is not usable
			// when retrieval failed.
			principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			// Any non-empty GroupIds passes; no particular group is required.
			if (0 < principal.GroupIds.Count)
			{
				return null;
			}
			return new VGAdministrationException("Your principal don't have a groups, i need one or more groups ", VGAdministrationException.CodeError.NoAccess);
		}

		public bool CanCreateUserWithGroup(VGGroupInformation group)
		{
			return _CheckCreateUserWithGroup(group) == null;
		}

		public void CheckCreateUserWithGroup(VGGroupInformation group)
		{
			var exception = _CheckCreateUserWithGroup(group);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// On top of the group-based creation rule, the given group must be readable by the
		/// principal.
		/// </summary>
		private Exception _CheckCreateUserWithGroup(VGGroupInformation group)
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckCreateUserWithGroup();
			if (exception != null)
			{
				return exception;
			}
			return _CheckReadGroupCore(group);
		}

		public bool CanDuplicateUser()
		{
			return _CheckDuplicateUser() == null;
		}

		public void CheckDuplicateUser()
		{
			var exception = _CheckDuplicateUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Duplicating requires the same creation rights as creating, through either variant, plus
		/// CanDuplicateUser. When _CheckCreateUser fails, its exception is replaced by the group
		/// variant's result, so the reported error comes from the group variant.
		/// </summary>
		private Exception _CheckDuplicateUser()
		{
			var exception = _CheckCreateUser();
			if (exception != null)
			{
				exception = _CheckCreateUserWithGroup();
			}
			if (exception != null)
			{
				return exception;
			}
			// The exception from CheckHasPermission is discarded, and a fixed NoAccess exception
			// is returned in its place.
			if ((exception = CheckHasPermission(PermissionIdCanDuplicateUser, "CanDuplicateUser")) != null)
			{
				return new VGAdministrationException("You dont' have rights to duplicate user.", VGAdministrationException.CodeError.NoAccess);
			}
			return null;
		}

		/// <summary>
		/// Check PermissionIdCanReadAllIdentityServers, PermissionIdCanManageIdentityServer, PermissionIdCanReadAllIdentityAppClients, PermissionIdCanReadAllModules, PermissionIdCanUpdateRepository
		/// </summary>
		public bool CanAssignAsImpersonatedIdentityServerUser(VGMembershipUser user)
		{
			var exception = _CheckAssignAsImpersonatedIdentityServerUser(user);
			if (exception != null)
				return false;
			return true;
		}

		/// <summary>
		/// Check PermissionIdCanReadAllIdentityServers + PermissionIdCanManageIdentityServer + PermissionIdCanReadAllIdentityAppClients + PermissionIdCanReadAllModules && PermissionIdCanUpdateRepository
		/// </summary>
		public void CheckAssignAsImpersonatedIdentityServerUser(VGMembershipUser user)
		{
			var exception = _CheckAssignAsImpersonatedIdentityServerUser(user);
			if (exception != null)
				throw exception;
		}

		/// <summary>
		/// This applies the same five-permission rule as the membership-user overload, but gathers
		/// permissions from a principal-information object.
		/// </summary>
		public void CheckPermissionsImpersonatedIdentityServerUser(VGIPrincipalInformation principalInformation)
		{
			var exception = _CheckPermissionsImpersonatedIdentityServerUser(principalInformation);
			if (exception != null)
				throw exception;
		}

		private Exception _CheckPermissionsImpersonatedIdentityServerUser(VGIPrincipalInformation principalInformation)
		{
			List<VGPermissionAudit> perms = GetPermissions(principalInformation);
			return _ValidateImpersonatedIdentityServerUser(perms);
		}

		/// <summary>
		/// All five flags are computed first, then the missing permissions are reported in a fixed
		/// order: read identity servers, manage identity servers, read app clients, read modules,
		/// update repository. Only the first missing one is reported. Example: a user lacking both
		/// manage and repository-update gets the manage message. An empty list fails on the first
		/// test.
		/// </summary>
		private Exception _ValidateImpersonatedIdentityServerUser(List<VGPermissionAudit> perms)
		{
			var haveIdentityServerRead = perms.Find(x => x.Permission.Id == PermissionIdCanReadAllIdentityServers) != null;
			var haveIdentityServerManage = perms.Find(x => x.Permission.Id == PermissionIdCanManageIdentityServer) != null;
			var haveModulesRead = perms.Find(x => x.Permission.Id == PermissionIdCanReadAllModules) != null;
			var haveModulesUpdate = perms.Find(x => x.Permission.Id == PermissionIdCanUpdateRepository) != null;
			var haveIdentityServerAppClientRead = perms.Find(x => x.Permission.Id == PermissionIdCanReadAllIdentityAppClients) != null;

			if (!haveIdentityServerRead)
			{
				return new VGAdministrationException("You can not set a user as impersonated identity server user who does not have permission to read all identity servers.", VGAdministrationException.CodeError.NoAccess);
			}
			if (!haveIdentityServerManage)
			{
				return new VGAdministrationException("You can not set a user as impersonated identity server user who does not have permission to manage identity servers.", VGAdministrationException.CodeError.NoAccess);
			}
			if (!haveIdentityServerAppClientRead)
			{
				return new VGAdministrationException("You can not set a user as impersonated identity server user who does not have permission to read all identity application clients.", VGAdministrationException.CodeError.NoAccess);
			}
			if (!haveModulesRead)
			{
				return new VGAdministrationException("You can not set a user as impersonated identity server user who does not have permission to read all modules.", VGAdministrationException.CodeError.NoAccess);
			}
			if (!haveModulesUpdate)
			{
				return new VGAdministrationException("You can not set a user as impersonated identity server user who does not have permission to update repository.", VGAdministrationException.CodeError.NoAccess);
			}
			return null;
		}

		/// <summary>
		/// Virtual, so a derived class can change how the user's permissions are gathered or
		/// replace the rule.
		/// </summary>
		protected virtual Exception _CheckAssignAsImpersonatedIdentityServerUser(VGMembershipUser user)
		{
			List<VGPermissionAudit> perms = GetPermissions(user);
			return _ValidateImpersonatedIdentityServerUser(perms);
		}

		#region Users

		public bool CanReadAllUsers()
		{
			return _CheckReadAllUsers() == null;
		}

		public void CheckReadAllUsers()
		{
			var exception = _CheckReadAllUsers();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// The ReadAllMembersOnly application level is tried first. If it fails, the
		/// CanReadAllUsers result decides, and that permission's exception is the one returned.
		/// </summary>
		private Exception _CheckReadAllUsers()
		{
			var exception = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
			if (exception == null)
			{
				return null;
			}
			return CheckHasPermission(PermissionIdCanReadAllUsers, "CanReadAllUsers");
		}

		public bool CanReadUser()
		{
			return _CheckReadUser() == null;
		}

		public void CheckReadUser()
		{
			var exception = _CheckReadUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Three alternatives are tried in order: application level, CanReadAllUsers, then
		/// CanReadUser. The last one's outcome is returned.
		/// </summary>
		private Exception _CheckReadUser()
		{
			var exception = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
			if (exception == null)
			{
				return null;
			}
			exception = CheckHasPermission(PermissionIdCanReadAllUsers, "CanReadAllUsers");
			if (exception == null)
			{
				return null;
			}
			return CheckHasPermission(PermissionIdCanReadUser, "CanReadUser");
		}

		public void CheckReadUser(VGIPrincipalInformation user)
		{
			var exception = _CheckReadUser(user);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// A principal may always read its own record. Otherwise CanReadAllUsers suffices.
		/// CanReadUser alone requires group overlap: with CanReadAllGroups, the target must be in
		/// at least one group; with CanReadGroup, the target must share a group with the principal.
		/// Example: target groups {A, B}, principal groups {B}, with CanReadGroup, is allowed. A
		/// target in no group gets "You do not have a same group" even with CanReadAllGroups.
		/// </summary>
		private Exception _CheckReadUser(VGIPrincipalInformation user)
		{
			Exception exception;
			VGPrincipal vgPrincipal;
			// Besides testing self-access, this call supplies the principal whose GroupIds are
			// compared below.
			exception = _CheckIsCurrentPrincipal(user.RepositoryId, out vgPrincipal);
			if (exception == null)
			{
				return null;
			}
			if (HasPermission(PermissionIdCanReadAllUsers))
			{
				return null;
			}
			if (!HasPermission(PermissionIdCanReadUser))
			{
				exception = new VGAdministrationException("You do not have a permission CanReadUser or CanReadAllUsers", VGAdministrationException.CodeError.Undefine);
			}
			else
			{
				var canReadGroup = CanReadGroup();
				var canReadAllGroups = CanReadAllGroups();
				var allGroups = _runtime.CraftSystem.GetAllGroupsByUser(user);
				if (canReadAllGroups)
				{
					// Reaching here without returning falls through to the CanReadGroup loop, so
					// an empty group list ends in the same-group error.
					if (0 < allGroups.Count)
					{
						return null;
					}
				}
				if (canReadGroup)
				{
					foreach (var group in allGroups)
					{
						if (vgPrincipal.GroupIds.Contains(group.Id))
						{
							return null;
						}

					}
				}
				exception = new VGAdministrationException("You do not have a same group", VGAdministrationException.CodeError.Undefine);

			}
			return exception;
		}

		/// <summary>
		/// This string-id hook returns null in this class, so it refuses nothing here.
		/// </summary>
		protected virtual Exception _CheckReadUser(string userId)
		{
			return null;
		}

		/// <summary>
		/// Compares the principal's RepositoryId with the given id using Equals. If the principal
		/// cannot be obtained, that retrieval exception is returned instead.
		/// </summary>
		private Exception _CheckIsCurrentPrincipal(string userId, out VGPrincipal principal)
		{
			Exception exception = null;
			principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			if (principal.RepositoryId.Equals(userId))
			{
				return null;
			}
			return new VGAdministrationException("You are not the same user", VGAdministrationException.CodeError.Undefine);
		}

		public bool CanUpdateUser()
		{
			return _CheckUpdateUser() == null;
		}

		public void CheckUpdateUser()
		{
			var exception = _CheckUpdateUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// The principal is fetched only to confirm that one is available; its value is not used.
		/// </summary>
		private Exception _CheckUpdateUser()
		{
			Exception exception;
			var license = _CheckLicenseIsExpired();
			if (license != null)
			{
				return license;
			}
			TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			return CheckHasPermission(PermissionIdCanUpdateUser, "CanUpdateUser");
		}

		/// <summary>
		/// This passes no allowCurrentUser, so it uses the default false: a self-update passes only
		/// with CanUpdateUser and the per-user read rule.
		/// </summary>
		public bool CanUpdateUser(VGIPrincipalInformation userId)
		{
			return _CheckUpdateUser(userId) == null;
		}

		public void CheckUpdateUser(VGIPrincipalInformation userId, bool allowCurrentUser = false)
		{
			var exception = _CheckUpdateUser(userId, allowCurrentUser);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// With allowCurrentUser set, a principal updating its own record needs no CanUpdateUser
		/// permission. For anyone else, the general update rule and then the per-user read rule
		/// must both pass.
		/// </summary>
		private Exception _CheckUpdateUser(VGIPrincipalInformation userId, bool allowCurrentUser = false)
		{
			Exception exception = null;
			if (allowCurrentUser)
			{
				VGPrincipal principal;
				exception = _CheckIsCurrentPrincipal(userId.RepositoryId, out principal);
				if (exception == null)
				{
					return null;
				}
			}
			exception = _CheckUpdateUser();
			if (exception != null)
			{
				return exception;
			}
			return _CheckReadUser(userId);
		}

		public bool CanDeleteUser()
		{
			return _CheckDeleteUser() == null;
		}

		public void CheckDeleteUser()
		{
			var exception = _CheckDeleteUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Checks run in order: license, principal availability, CanDeleteUser, then the rule that
		/// at least two users exist.
		/// </summary>
		private Exception _CheckDeleteUser()
		{
			Exception exception;
			var license = _CheckLicenseIsExpired();
			if (license != null)
			{
				return license;
			}
			TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			exception = CheckHasPermission(PermissionIdCanDeleteUser, "CanDeleteUser");
			if (exception != null)
			{
				return exception;
			}
			return _CheckDeleteUserNumberOfUser();
		}

		public bool CanDeleteUser(VGIPrincipalInformation userId)
		{
			return _CheckDeleteUser(userId) == null;
		}

		public void CheckDeleteUser(VGIPrincipalInformation user)
		{
			var exception = _CheckDeleteUser(user);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Check user if is impersonated
		/// </summary>
		protected virtual Exception _CheckIfImpersonatedUser(VGIPrincipalInformation user)
		{
			// Returns null here, so this hook refuses no user in this class.
			return null;
		}

		/// <summary>
		/// Runs the general delete rule, per-user read access and the impersonation hook. Deleting
		/// a master administrator adds three further rules: no self-deletion, the caller must hold
		/// the master administrator role, and the last-master-admin hook must pass.
		/// </summary>
		private Exception _CheckDeleteUser(VGIPrincipalInformation user)
		{
			// The license is checked here and again inside _CheckDeleteUser; the first failure
			// returns either way.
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
			exception = _CheckReadUser(user);
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckIfImpersonatedUser(user);
			if (exception != null)
			{
				return exception;
			}

			// This inspects the target user's own role list, not the caller's.
			if (this.HasMasterRoleAdmin(user))
			{
				VGPrincipal principal = TryGetPrincipal(out exception);
				if (exception != null)
				{
					return exception;
				}
				// Self-deletion is tested before the caller's role, so a master administrator
				// deleting itself gets this message.
				if (user.RepositoryId == principal.RepositoryId)
				{
					return new VGAdministrationException("You can not delete yourself when you are Master Administrator", VGAdministrationException.CodeError.NoAccess);
				}
				if (!principal.IsInRole(_MasterAdministratorRole, true))
				{
					return new VGAdministrationException("You are not a master administrator, only a Master Administrator can delete an other Master Administrator", VGAdministrationException.CodeError.NoAccess);
				}
				var exceptionSomeOthers = _CheckIsLastMasterAdmin();
				if (exceptionSomeOthers != null)
				{
					return exceptionSomeOthers;
				}
			}
			return null;
		}

		/// <summary>
		/// CheckLastMasterAdmin
		/// </summary>
		protected virtual Exception _CheckIsLastMasterAdmin()
		{
			// Returns null here, so this hook never blocks the deletion of a master administrator
			// in this class.
			return null;
		}

		#endregion Users

		#region Group

		public bool CanAssignRemoveUsersToGroups()
		{
			return _CheckAssignRemoveUsersToGroups() == null;
		}

		public void CheckAssignRemoveUsersToGroups()
		{
			var exception = _CheckAssignRemoveUsersToGroups();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Group membership changes need, in order, an unexpired license, _CheckAllowVGGroup to
		/// pass, and the CanAssignRemoveUsersToGroups permission.
		/// </summary>
		private Exception _CheckAssignRemoveUsersToGroups()
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckAllowVGGroup();
			if (exception != null)
			{
				return exception;
			}
			return CheckHasPermission(PermissionIdCanAssignRemoveUsersToGroups, "CanAssignRemoveUsersToGroups");
		}

		public bool CanAssignRemoveUsersToGroups(VGIPrincipalInformation user, VGGroupInformation groupId)
		{
			return _CheckAssignRemoveUsersToGroups(user, groupId) == null;
		}

		public void CheckAssignRemoveUsersToGroups(VGIPrincipalInformation user, VGGroupInformation groupId)
		{
			var exception = _CheckAssignRemoveUsersToGroups(user, groupId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Adds two conditions to the general rule: the group must be readable and the user must
		/// pass the per-user read rule. The group is checked before the user.
		/// </summary>
		private Exception _CheckAssignRemoveUsersToGroups(VGIPrincipalInformation user, VGGroupInformation groupId)
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckAssignRemoveUsersToGroups();
			if (exception != null)
			{
				return exception;
			}
			exception = _CheckReadGroupCore(groupId);
			if (exception != null)
			{
				return exception;
			}
			return _CheckReadUser(user);
		}

		#endregion Group

		#region other

		public bool CanApprovePendingUser()
		{
			return _CheckApprovePendingUser() == null;
		}

		public void CheckApprovePendingUser()
		{
			var exception = _CheckApprovePendingUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Only the license and the CanApprovePendingUser permission are checked; no principal
		/// lookup happens here.
		/// </summary>
		private Exception _CheckApprovePendingUser()
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			return CheckHasPermission(PermissionIdCanApprovePendingUser, "CanApprovePendingUser");
		}

		public bool CanApprovePendingUser(VGIPrincipalInformation userId)
		{
			return _CheckApprovePendingUser(userId) == null;
		}

		public void CheckApprovePendingUser(VGIPrincipalInformation user)
		{
			var exception = _CheckApprovePendingUser(user);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// This repeats the general approval checks inline, then requires per-user read access to
		/// the pending user.
		/// </summary>
		private Exception _CheckApprovePendingUser(VGIPrincipalInformation user)
		{
			var exception = _CheckLicenseIsExpired();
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

		//CanLockUnlockUser

		public bool CanLockUnlockUsers()
		{
			return _CheckLockUnlockUsers() == null;
		}

		public void CheckLockUnlockUsers()
		{
			var exception = _CheckLockUnlockUsers();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// The lock/unlock rule depends only on the license and CanLockUnlockUser.
		/// </summary>
		private Exception _CheckLockUnlockUsers()
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			return CheckHasPermission(PermissionIdCanLockUnlockUser, "CanLockUnlockUser");
		}

		public bool CanLockUnlockUsers(VGIPrincipalInformation user)
		{
			return _CheckLockUnlockUsers(user) == null;
		}

		public void CheckLockUnlockUsers(VGIPrincipalInformation user)
		{
			var exception = _CheckLockUnlockUsers(user);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// The license check also runs inside _CheckLockUnlockUsers. Per-user read access is
		/// required last.
		/// </summary>
		private Exception _CheckLockUnlockUsers(VGIPrincipalInformation user)
		{
			var exception = _CheckLicenseIsExpired();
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
		/// Returns true as soon as any role's AppId equals ConsoleManagerId. A null role list
		/// returns false, and so does an empty one, after the loop.
		/// </summary>
		public bool HasAdminRole(VGIPrincipalInformation user)
		{
			if (user.Roles == null)
			{
				return false;
			}
			foreach (var id in user.Roles)
			{
				if (ConsoleManagerId.Equals(id.AppId))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true when any of the user's roles has IsMasterAdminRole set; a null or empty
		/// role list returns false.
		/// </summary>
		public bool HasMasterRoleAdmin(VGIPrincipalInformation user)
		{
			if (user.Roles == null)
			{
				return false;
			}
			foreach (var id in user.Roles)
			{
				if (id.IsMasterAdminRole)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// This checks the current principal rather than a given user. A retrieval failure or a
		/// null principal yields false instead of an exception.
		/// </summary>
		public bool HasMasterRoleAdmin()
		{
			Exception exception;
			var principal = TryGetPrincipal(out exception);
			if (exception != null || principal == null)
			{
				return false;
			}
			return principal.IsInRole(VGRoleId._masterAdminRoleId.RoleId);
		}

		/// <summary>
		/// Role read access is checked before the license. The permission required depends on the
		/// role: system grant/revoke for console-application roles, shared grant/revoke for shared
		/// roles, application grant/revoke otherwise. The console test comes first, so a shared
		/// console role needs the system permission. The messages say "grant or revoke" because
		/// granting reuses this rule.
		/// </summary>
		private Exception _CheckRevokeRoleToUser(VGRole vgRole)
		{
			// The role argument is validated before any other check.
			VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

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

		public bool CanRevokeRoleToUser(VGRole vgRole)
		{
			return _CheckRevokeRoleToUser(vgRole) == null;
		}

		public void CheckRevokeRoleToUser(VGRole vgRole)
		{
			var exception = _CheckRevokeRoleToUser(vgRole);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Granting needs everything revoking needs, plus CanBeGrantedToUser on the role. A role
		/// that fails both reports the revoke failure.
		/// </summary>
		private Exception _CheckGrantRoleToUser(VGRole vgRole)
		{
			var exception = _CheckRevokeRoleToUser(vgRole);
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

		public bool CanGrantRoleToUser(VGRole vgRole)
		{
			return _CheckGrantRoleToUser(vgRole) == null;
		}

		public void CheckGrantRoleToUser(VGRole vgRole)
		{
			var exception = _CheckGrantRoleToUser(vgRole);
			if (exception != null)
			{
				throw exception;
			}
		}

		public bool CanGrantRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			return _CheckGrantRoleToUser(user, role) == null;
		}

		public void CheckGrantRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			Exception exception = _CheckGrantRoleToUser(user, role);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// The role rules are checked first; the target user must then pass the per-user read rule.
		/// </summary>
		private Exception _CheckGrantRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			var exception = _CheckGrantRoleToUser(role);
			if (exception != null)
			{
				return exception;
			}
			return _CheckReadUser(user);
		}

		public bool CanRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			return _CheckRevokeRoleToUser(user, role) == null;
		}

		public void CheckRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			var exception = _CheckRevokeRoleToUser(user, role);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Same order as granting: role rules first, then per-user read access to the target.
		/// </summary>
		private Exception _CheckRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			var exception = _CheckRevokeRoleToUser(role);
			if (exception != null)
			{
				return exception;
			}
			return _CheckReadUser(user);
		}

		public bool CanGrantRevokeRoleToUser()
		{
			return _CheckGrantRevokeRoleToUser() == null;
		}

		public void CheckGrantRevokeRoleToUser()
		{
			var exception = _CheckGrantRevokeRoleToUser();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Holding any one of the three grant/revoke permissions is enough, and no specific role is
		/// considered. Example: a principal holding only the shared-roles permission passes here
		/// but fails _CheckRevokeRoleToUser for an application role.
		/// </summary>
		private Exception _CheckGrantRevokeRoleToUser()
		{
			var exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			var haveGrantRevokeSharedApp = principal.HasPermission(PermissionIdCanGrantRevokeSharedRolesToUsers, true);
			var haveGrantRevokeApp = principal.HasPermission(PermissionIdCanGrantRevokeApplicationRolesToUsers, true);
			var haveGrantRevokeConsole = principal.HasPermission(PermissionIdCanGrantRevokeSystemRolesToUsers, true);
			if (!(haveGrantRevokeSharedApp || haveGrantRevokeApp || haveGrantRevokeConsole))
			{
				return new VGAdministrationException("You need a CanGrantRevokeSharedRolesToUsers,CanGrantRevokeApplicationRolesToUsers or  CanGrantRevokeSystemRolesToUsers permissions", VGAdministrationException.CodeError.NoAccess);
			}

			return null;
		}

		public bool CanGrantRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			return _CheckGrantRevokeRoleToUser(user, role) == null;
		}

		public void CheckGrantRevokeRoleToUser(VGIPrincipalInformation user, VGRole role)
		{
			var exception = _CheckGrantRevokeRoleToUser(user, role);
			if (exception != null)
			{
				throw exception;
			}
		}
		#endregion other
	}
}
