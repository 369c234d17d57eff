/*
 * Decides whether the current security context may grant or revoke roles, permission sets and
 * permissions, and may create, read, update or delete permission sets and read or update
 * permissions. Each rule is a private method that returns the first failing exception, or null
 * when everything passes. A bool Can… method and a throwing Check… method wrap it. A check chains
 * steps such as the license-expiry check, the development-environment check, resolving the
 * principal and testing named permissions, and read access to the application, role, user or set
 * involved. The first non-null step short-circuits the rest. Some overloads reuse each other, and
 * a few per-application answers are memoized in dictionaries keyed by application id.
 */
using System;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
	internal partial class VGSecurityAdministrationBase
	{
        #region CanGrant or Revoke Role to Group

        /// <summary>
        /// True only when the private check yields null; the reason for a refusal is discarded, so
        /// use CheckGrantRoleToGroup when the cause matters.
        /// </summary>
        public bool CanGrantRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
		{
			return _CheckGrantRoleToGroup(vgRole, groupId) == null;
		}

		/// <summary>
		/// Throws the exception object built by the private check, so the caller gets the specific
		/// reason and error code rather than a bool.
		/// </summary>
		public void CheckGrantRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
		{
			Exception exception = _CheckGrantRoleToGroup(vgRole, groupId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// A grant needs everything the revoke check needs, plus the role's own CanBeGrantedToGroup
		/// flag. The revoke check runs first, so when both fail the caller sees the revoke failure,
		/// not the flag message.
		/// </summary>
		private Exception _CheckGrantRoleToGroup(VGRole vgRole, VGGroupInformation groupId)
		{
			Exception res;
			res = _CheckRevokeRoleToGroup(vgRole, groupId);
			if (res != null)
			{
				return res;
			}
			if (!vgRole.CanBeGrantedToGroup)
			{
				res = new VGAdministrationException(string.Format("Role with Id: '{0}' and Name: '{1}' does't allow to be Granted to the Group, please check role.CanBeGrantedToGroup property", vgRole.RepositoryId, vgRole.Name), VGAdministrationException.CodeError.NoAccess);
				return res;
			}
			return null;
		}
		
		#endregion

		#region Grant or Revoke Application Roles to Users

		public bool CanGrantRevokeApplicationRolesToUsers()
		{
			return _CheckGrantRevokeApplicationRolesToUsers() == null;
		}

		public void CheckGrantRevokeApplicationRolesToUsers()
		{
			Exception exception = _CheckGrantRevokeApplicationRolesToUsers();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Two gates in order: the license must not be expired, then the context must hold the
		/// application-roles grant/revoke permission, whose id and name are passed together.
		/// </summary>
		private Exception _CheckGrantRevokeApplicationRolesToUsers()
		{
			Exception res;

			res = _CheckLicenseIsExpired();
			if (res != null)
			{
				return res;
			}

			res = CheckHasPermission(PermissionIdCanGrantRevokeApplicationRolesToUsers, "CanGrantRevokeApplicationRolesToUsers");
			if (res != null)
			{
				return res;
			}

			return null;
		}

		#endregion

		#region Grant or Revoke Shared Roles to Users

		public bool CanGrantRevokeSharedRolesToUsers()
		{
			return _CheckGrantRevokeSharedRolesToUsers() == null;
		}

		public void CheckGrantRevokeSharedRolesToUsers()
		{
			Exception exception = _CheckGrantRevokeSharedRolesToUsers();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Same two gates as the application-roles check, plus a final shared-role read check whose
		/// result is returned as is. A holder of the grant permission who cannot read shared roles
		/// is therefore still refused.
		/// </summary>
		private Exception _CheckGrantRevokeSharedRolesToUsers()
		{
			Exception res;

			res = _CheckLicenseIsExpired();
			if (res != null)
			{
				return res;
			}

			res = CheckHasPermission(PermissionIdCanGrantRevokeSharedRolesToUsers, "CanGrantRevokeSharedRolesToUsers");
			if (res != null)
			{
				return res;
			}

			return _CheckReadSharedRole();
		}

		#endregion

		#region Grant or Revoke System Roles to Users

		public bool CanGrantRevokeSystemRolesToUsers()
		{
			return _CheckGrantRevokeSystemRolesToUsers() == null;
		}

		public void CheckGrantRevokeSystemRolesToUsers()
		{
			Exception exception = _CheckGrantRevokeSystemRolesToUsers();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Same license-then-permission gate as the application-roles variant, using the
		/// system-roles permission id, with no further read check.
		/// </summary>
		private Exception _CheckGrantRevokeSystemRolesToUsers()
		{
			Exception res;

			res = _CheckLicenseIsExpired();
			if (res != null)
			{
				return res;
			}

			res = CheckHasPermission(PermissionIdCanGrantRevokeSystemRolesToUsers, "CanGrantRevokeSystemRolesToUsers");
			if (res != null)
			{
				return res;
			}

			return null;
		}

		#endregion

		#region CanGrant or Revoke Role to User

		public bool CanGrantRevokeRoleToUser(VGRole vgRole, VGIPrincipalInformation user)
		{
			return _CheckGrantRevokeRoleToUser(vgRole, user) == null;
		}

		public void CheckGrantRevokeRoleToUser(VGRole vgRole, VGIPrincipalInformation user)
		{
			Exception exception = _CheckGrantRevokeRoleToUser(vgRole, user);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Unlike most checks here, this one resolves the principal first, so failing to obtain it
		/// is reported before license or read problems. Once the role and user read checks pass,
		/// exactly one grant permission is tested, chosen by the role's kind.
		/// </summary>
		private Exception _CheckGrantRevokeRoleToUser(VGRole vgRole, VGIPrincipalInformation user)
		{
			Exception res = null;

			VGPrincipal principal = TryGetPrincipal(out res);
			if (res != null)
			{
				return res;
			}

			res = _CheckLicenseIsExpired();
			if (res != null)
			{
				return res;
			}

			res = _CheckReadRole(vgRole);
			if (res != null)
			{
				return res;
			}

			res = _CheckReadUser(user);
			if (res != null)
			{
				return res;
			}

			// Must be GrantOrRevokeSystemRole or GrantOrRevokeSharedRole or GrantOrRevokeApplicationRole
			if (vgRole.ApplicationId.Equals(VGApplicationInformation.VisualGuardConsoleId))
			{
				// Roles of the console application count as system roles. This test runs before
				// IsSharedRole, so a console role that is also flagged shared needs the
				// system-roles permission, not the shared one.
				if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSystemRolesToUsers, true))
				{
					return new VGAdministrationException("Require CanGrantRevokeSystemRolesToUsers permission", VGAdministrationException.CodeError.NoAccess);
				}
                else return null;
			}
			else if (vgRole.IsSharedRole)
			{
				if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeSharedRolesToUsers, true))
				{
					return new VGAdministrationException("Require CanGrantRevokeSharedRolesToUsers permission", VGAdministrationException.CodeError.NoAccess);
				}
                else return null;
			}
			else if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanGrantRevokeApplicationRolesToUsers, true))
			{
				// Reached only for roles that are neither console roles nor shared. The exception
				// is returned, not thrown, so the Can and Check wrappers can both use it.
				return new VGAdministrationException("Require CanGrantRevokeApplicationRolesToUsers permission", VGAdministrationException.CodeError.NoAccess);
			}
            else return null;
		}

		#endregion
		#region CanGrant Or Revoke Permission Sets To Roles

		public bool CanGrantRevokePermissionSetsFromApplicationIdToSharedRoles(Guid appId)
		{
			return _CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(appId) == null;
		}

		public void CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(Guid appId)
		{
			Exception exception = _CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(appId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Order: license, development environment, the shared-role permission-set grant
		/// permission, then read access to appId. The result of that last check is returned
		/// directly.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetsFromApplicationIdToSharedRoles(Guid appId)
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception!=null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles");
			if (exception != null)
			{
				return exception;
			}

			return _CheckReadApplication(appId);
		}

		public bool CanGrantRevokePermissionSetsToRoles(Guid appId, Guid roleId)
		{
			return _CheckGrantRevokePermissionSetsToRoles(appId, roleId) == null;
		}

		public void CheckGrantRevokePermissionSetsToRoles(Guid appId, Guid roleId)
		{
			Exception exception = _CheckGrantRevokePermissionSetsToRoles(appId, roleId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Looks the role up by roleId within appId and hands whatever GetRole returns to the
		/// VGRole overload. That overload validates the role against null before reading it and
		/// runs its own license check.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetsToRoles(Guid appId, Guid roleId)
		{
			_CheckLicenseIsExpired();

			VGRole role = Runtime.Roles.GetRole(roleId, appId);

			return _CheckGrantRevokePermissionSetToRole(role);
		}

		/// <summary>
		/// Check license, role and permission for grant and revoke permission set to role 
		/// </summary>
		/// <returns>Return true if the current Runtime can grant permissionSet to a Role</returns>		
		public bool CanGrantRevokePermissionSetToRole()
		{
			return _CheckGrantRevokePermissionSetToRole() == null;
		}

		public void CheckGrantRevokePermissionSetToRole()
		{
			Exception exception = _CheckGrantRevokePermissionSetToRole();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Context-wide variant with no specific role, passing if either path is open. The
		/// shared-role path needs both the read and grant permissions. The application-role path
		/// needs the grant permission and a passing application read check for the principal. Every
		/// other outcome, a failing application read included, collapses into one generic NoAccess
		/// exception, so the specific reason is lost.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetToRole()
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}

			// Must be :
			// - CanReadSharedRole && CanGrantRevokePermissionSetsToSharedRoles for shared role
			//				OR
			// -  (CanReadApplication || CanReadAllApplication) && CanGrantRevokePermissionSetToApplicationRole
			if (
				HasPermission(principal, PermissionIdCanReadSharedRole, "CanReadSharedRole") &&
				HasPermission(principal, PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles")
				)
			{
				// The && short-circuits, so the grant permission is tested only when
				// CanReadSharedRole holds. Success here skips the application path entirely.
				return null;
			}

			// Minimum one Application
			if (HasPermission(principal, PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles"))
			{
				// The read-application result serves only as pass/fail; when it is non-null,
				// control falls through to the generic refusal below.
				exception = _CheckReadApplication(principal);
				if (exception == null)
				{
					return null;
				}
			}

			return new VGAdministrationException("You can not Grant or Revoke PermissionSet To Role in this security context", VGAdministrationException.CodeError.NoAccess);
		}

		/// <summary>
		/// Check license, role and permission to grant and revoke permission set to role 
		/// </summary>
		/// <returns>Return true if the current Runtime can grant permissionSet to a SharedRole</returns>		
		public bool CanGrantRevokePermissionSetToSharedRole()
		{
			return _CheckGrantRevokePermissionSetToSharedRole() == null;
		}

		public void CheckGrantRevokePermissionSetToSharedRole()
		{
			Exception exception = _CheckGrantRevokePermissionSetToSharedRole();
			if (exception != null)
			{
				throw exception;
			}
		}


		/// <summary>
		/// Same structure as the combined role check but with only the shared-role path, so
		/// application-role permissions never satisfy it.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetToSharedRole()
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}

			// Must be
			// CanReadSharedRole && CanGrantRevokePermissionSetsToSharedRoles
			if (
				HasPermission(principal, PermissionIdCanReadSharedRole, "CanReadSharedRole") &&
				HasPermission(principal, PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles")
				)
			{
				return null;
			}

			return new VGAdministrationException("You can not Grant or Revoke PermissionSet To Shared Role in this security context", VGAdministrationException.CodeError.NoAccess);
		}

		public bool CanGrantRevokePermissionSetToApplicationRole()
		{
			return _CheckGrantRevokePermissionSetToApplicationRole() == null;
		}

		public void CheckGrantRevokePermissionSetToApplicationRole()
		{
			Exception exception = _CheckGrantRevokePermissionSetToApplicationRole();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Application-role-only path of the combined check. The grant permission is tested first
		/// and the principal's application read access second; if either fails, the generic
		/// exception below is returned.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetToApplicationRole()
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}

			// Must be (CanReadApplication || CanReadAllApplication) && CanGrantRevokePermissionSetToApplicationRole for Application roles
			if (HasPermission(principal, PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles"))
			{
				exception = _CheckReadApplication(principal);
				if (exception == null)
				{
					return null;
				}
			}

			return new VGAdministrationException("You can not Grant or Revoke PermissionSet To Shared Role in this security context", VGAdministrationException.CodeError.NoAccess);
		}

		public bool CanGrantRevokePermissionSetToRole(VGRole role)
		{
			return _CheckGrantRevokePermissionSetToRole(role) == null;
		}

		public void CheckGrantRevokePermissionSetToRole(VGRole vgRole)
		{
			Exception exception = _CheckGrantRevokePermissionSetToRole(vgRole);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Per-role check, reused by the appId/roleId and permission-set overloads. Order: argument
		/// validation, license, development environment, a branch on the role's kind, and last,
		/// read access to the role. A caller who may grant but cannot read the role is refused at
		/// that final step.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetToRole(VGRole vgRole)
		{
			VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

			Exception exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			//If the role is Shared Role check CanGrantRevokePermissionSetsToSharedRoles
			if (vgRole.IsSharedRole)
			{
				exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles");
				if (exception != null)
				{
					return exception;
				}
			}
			else //else check CanGrantRevokePermissionSetsToApplicationRoles
				{
				// Special roles are refused only on the non-shared branch; a shared role never
				// reaches this test. Application roles then also require read access to the role's
				// ApplicationId.
				if (vgRole.RoleId.IsSpecialRole)
				{
					return new VGAdministrationException("You can't Grant or Revoke a system roles", VGAdministrationException.CodeError.NoAccess);
				}
				exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles");
				if (exception != null)
				{
					return exception;
				}

				exception = _CheckReadApplication(vgRole.ApplicationId);
				if (exception != null)
				{
					return exception;
				}
			}

			//Check read role
			return _CheckReadRole(vgRole);
		}

		public bool CanGrantRevokePermissionSetToRole(VGIRoleInformation role)
		{
			return _CheckGrantRevokePermissionSetToRole(role) == null;
		}

		public void CheckGrantRevokePermissionSetToRole(VGIRoleInformation vgRole)
		{
			Exception exception = _CheckGrantRevokePermissionSetToRole(vgRole);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Twin of the VGRole overload for the role-information interface. The one difference in
		/// the code is that application access is checked through vgRole.Application rather than an
		/// ApplicationId.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetToRole(VGIRoleInformation vgRole)
		{
			VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

			Exception exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}


			//If the role is Shared Role check CanGrantRevokePermissionSetsToSharedRoles
			if (vgRole.IsSharedRole)
			{
				exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToSharedRoles, "CanGrantRevokePermissionSetsToSharedRoles");
				if (exception != null)
				{
					return exception;
				}
			}
			else //else check CanGrantRevokePermissionSetsToApplicationRoles
			{
				if (vgRole.RoleId.IsSpecialRole)
				{
					return new VGAdministrationException("You can't Grant or Revoke a system roles", VGAdministrationException.CodeError.NoAccess);
				}
				exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionSetsToApplicationRoles, "CanGrantRevokePermissionSetsToApplicationRoles");
				if (exception != null)
				{
					return exception;
				}

				exception = _CheckReadApplication(vgRole.Application);
				if (exception != null)
				{
					return exception;
				}
			}

			//Check read role
			return _CheckReadRole(vgRole);
		}

		public bool CanGrantRevokePermissionSetToRole(VGIPermissionSetInformation permissionSet, VGRole role)
		{
			return _CheckGrantRevokePermissionSetToRole(permissionSet, role) == null;
		}

		public void CheckGrantRevokePermissionSetToRole(VGIPermissionSetInformation permissionSet, VGRole role)
		{
			Exception exception = _CheckGrantRevokePermissionSetToRole(permissionSet, role);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Combines the role check with rules on the permission set: the set must allow being
		/// granted to roles, and its application must be readable. The license is checked here and
		/// again inside the role check, so an expired license is reported by this first call.
		/// </summary>
		private Exception _CheckGrantRevokePermissionSetToRole(VGIPermissionSetInformation permissionSet, VGRole role)
		{
			Exception exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckGrantRevokePermissionSetToRole(role);
			if (exception != null)
			{
				return exception;
			}

			if (!permissionSet.CanBeGrantedToRole)
			{
				return new VGAdministrationException("This permissionSet can not be granted to role", VGAdministrationException.CodeError.NoAccess);
			}

			// The permission set's application is checked separately from the role's. A set from
			// an application the caller can't read is refused even when the role itself is
			// accessible.
			return _CheckReadApplication(permissionSet.Application);
		}


		/// <summary>
		/// Check license, role and permission to grant and revoke permission to role 
		/// </summary>
		/// <returns>Return true if the current Runtime can grant permission to a Role</returns>		
		public bool CanGrantRevokePermissionToRole(VGRole role)
		{
			return _CheckGrantRevokePermissionToRole(role) == null;
		}

		public void CheckGrantRevokePermissionToRole(VGRole role)
		{
			Exception exception = _CheckGrantRevokePermissionToRole(role);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Mirrors the per-role permission-set check, with the permission grant/revoke ids instead.
		/// It keeps the same order, the same special-role refusal for non-shared roles and the same
		/// final read check on the role.
		/// </summary>
		private Exception _CheckGrantRevokePermissionToRole(VGRole vgRole)
		{
			VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

			Exception exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			//If the role is Shared Role check CanGrantRevokePermissionsToSharedRoles
			if (vgRole.IsSharedRole)
			{
				exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionsToSharedRoles, "CanGrantRevokePermissionsToSharedRoles");
				if (exception != null)
				{
					return exception;
				}
			}
			else // else check CanGrantRevokePermissionsToApplicationRoles
			{
				if (vgRole.RoleId.IsSpecialRole)
				{
					return new VGAdministrationException("You can't Grant or Revoke system roles", VGAdministrationException.CodeError.NoAccess);
				}
				exception = CheckHasPermission(PermissionIdCanGrantRevokePermissionsToApplicationRoles, "CanGrantRevokePermissionsToApplicationRoles");
				if (exception != null)
				{
					return exception;
				}

				exception = _CheckReadApplication(vgRole.ApplicationId);
				if (exception != null)
				{
					return exception;
				}
			}

			//Check read role
			return _CheckReadRole(vgRole);
		}

		public bool CanGrantRevokePermissionToRole(VGIPermissionInformation permission, VGRole role)
		{
			return _CheckGrantRevokePermissionToRole(permission, role) == null;
		}

		public void CheckGrantRevokePermissionToRole(VGIPermissionInformation permission, VGRole role)
		{
			Exception exception = _CheckGrantRevokePermissionToRole(permission, role);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Role check first, then read access to the single permission. The license check is
		/// repeated inside the role check.
		/// </summary>
		private Exception _CheckGrantRevokePermissionToRole(VGIPermissionInformation permission, VGRole role)
		{
			Exception exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckGrantRevokePermissionToRole(role);
			if (exception != null)
			{
				return exception;
			}
			
			return _CheckReadPermission(permission);
		}

		/// <summary>
		/// Check license, role and permission to grant and revoke permission to shared role 
		/// </summary>
		/// <returns>Return true if the current Runtime can grant permission to a SharedRole</returns>		
		public bool CanGrantRevokePermissionToSharedRole()
		{
			return _CheckGrantRevokePermissionToSharedRole() == null;
		}

		public void CheckGrantRevokePermissionToSharedRole()
		{
			Exception exception = _CheckGrantRevokePermissionToSharedRole();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Needs both CanReadSharedRole and the shared-role permission grant permission; there is
		/// no application-role fallback.
		/// </summary>
		private Exception _CheckGrantRevokePermissionToSharedRole()
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}

			// Must be
			// CanReadSharedRole && CanGrantRevokePermissionsToSharedRoles
			if (
				HasPermission(principal, PermissionIdCanReadSharedRole, "CanReadSharedRole") &&
				HasPermission(principal, PermissionIdCanGrantRevokePermissionsToSharedRoles, "CanGrantRevokePermissionsToSharedRoles")
				)
			{
				return null;
			}

			return new VGAdministrationException("You can not Grant or Revoke Permission To Shared Role in this security context", VGAdministrationException.CodeError.NoAccess);
		}

		public bool CanGrantRevokePermissionToApplicationRole()
		{
			return _CheckGrantRevokePermissionToApplicationRole() == null;
		}

		public void CheckGrantRevokePermissionToApplicationRole()
		{
			Exception exception = _CheckGrantRevokePermissionToApplicationRole();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Application-role counterpart: the permission grant permission plus a passing application
		/// read check for the principal. Any failure becomes the generic NoAccess exception below.
		/// </summary>
		private Exception _CheckGrantRevokePermissionToApplicationRole()
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckAllowDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}

			// Must be (CanReadApplication || CanReadAllApplication) && CanGrantRevokePermissionToApplicationRole
			if (HasPermission(principal, PermissionIdCanGrantRevokePermissionsToApplicationRoles, "CanGrantRevokePermissionsToApplicationRoles"))
			{
				exception = _CheckReadApplication(principal);
				if (exception == null)
				{
					return null;
				}
			}

			return new VGAdministrationException("You can not Grant or Revoke Permission To Application Role in this security context", VGAdministrationException.CodeError.NoAccess);
		}

		#endregion

		#region Manage Permission Set

		/// <summary>
		/// Check permissions :
		/// - CanReadAllApplications
		/// - CanReadPermissionSet
		/// </summary>
		/// <returns>Return true if the current Runtime can read all permission set</returns>
		public bool CanReadAllPermissionSets()
		{
			return _CheckReadAllPermissionSets() == null;
        }

        /// <summary>
        /// Both permissions are required. CanReadAllApplications is tested first, so its absence is
        /// the reported reason even when CanReadPermissionSet is missing too. No license or
        /// principal check is made here.
        /// </summary>
        private Exception _CheckReadAllPermissionSets()
		{
			Exception exception;

			exception = CheckHasPermission(PermissionIdCanReadAllApplications, "CanReadAllApplications");
			if (exception != null)
			{
				return exception;
			}
		
			return CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
		}

		public bool IsVGSystemPermissionSet(VGIPermissionSetInformation permissionSetID)
		{
			// Reads Id from the argument, so a null permission set raises NullReferenceException
			// before any lookup.
			return IsVGSystemPermissionSet(permissionSetID.Id);
		}

		public bool IsVGSystemPermissionSet(Guid permissionSetID)
		{
			// Inverted use of the check. The private method returns an exception exactly when the
			// id is in the system list, so a non-null result means true here. An id present in
			// GetAllSystemPermissionSetID gives true; any other id gives false.
			return _CheckIsVGSystemPermissionSet(permissionSetID) != null;
		}

		public void CheckIsVGSystemPermissionSet(Guid permissionSetID)
		{
			// Throws when the id is a system permission set, the opposite sense of the other Check
			// methods, which throw on missing rights.
			Exception exception = _CheckIsVGSystemPermissionSet(permissionSetID);
			if (exception != null)
			{
				throw exception;
			}
		}

		private Exception _CheckIsVGSystemPermissionSet(Guid permissionSetID)
		{
			if (GetAllSystemPermissionSetID.Contains(permissionSetID))
			{
				return new VGAdministrationException("Is VG System Permission Set, you don't have access", VGAdministrationException.CodeError.NoAccess);
			}

			return null;
		}

		#region Create and Read

		public bool CanCreateAndReadPermissionSet()
		{
            return _CheckCreateAndReadPermissionSet() == null;
		}

		public void CheckCreateAndReadPermissionSet()
		{
			Exception exception = _CheckCreateAndReadPermissionSet();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Declared public, while most _Check methods here are private. Creating uses
		/// _CheckEditDevelopmentEnvironment, not the Allow variant the grant/revoke checks use. The
		/// principal is resolved only so it can be passed to the final application read check.
		/// </summary>
		public Exception _CheckCreateAndReadPermissionSet()
		{
			Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckEditDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			
			exception = CheckHasPermission(PermissionIdCanCreatePermissionSet, "CanCreatePermissionSet");
			if (exception != null)
			{
				return exception;
			}

			return _CheckReadApplication(principal);
		}

		public bool CanCreateAndReadPermissionSet(Guid appId)
		{
			// Memoized per appId in _canCreatePermissionSetForApp: the first answer is stored and
			// returned later without rerunning any check. The throwing Check method runs inside a
			// catch for every Exception, so any failure, not only a denial, is cached as false.
			if (_canCreatePermissionSetForApp.ContainsKey(appId))
			{
				return _canCreatePermissionSetForApp[appId];
			}

			try
			{
				CheckCreateAndReadPermssionSet(appId);
				_canCreatePermissionSetForApp.Add(appId, true);
				return true;
			}
			catch (Exception)
			{
				_canCreatePermissionSetForApp.Add(appId, false);
				return false;
			}
		}

		public void CheckCreateAndReadPermssionSet(Guid appId)
		{
			Exception exception = _CheckCreateAndReadPermssionSet(appId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Context-level create rights first, then CanReadPermissionSet and read access to the
		/// given appId rather than just the principal's applications.
		/// </summary>
		private Exception _CheckCreateAndReadPermssionSet(Guid appId)
		{
			Exception exception;

			exception = _CheckCreateAndReadPermissionSet();
			if (exception != null)
			{
				return exception;
			}
		
			//CanReadAllApplication || CanReadApplication(appId)
			return _CheckReadAllPermissionSetForApplication(appId);
		}

		#endregion

		#region CanRead PermissionSet
		public bool CanReadAllPermissionSetForApplication(Guid appId)
		{
			// Memoized per appId in _canReadPermissionSetForApp. Unlike the create cache, it tests
			// the private check's result for null instead of catching exceptions.
			if (_canReadPermissionSetForApp.ContainsKey(appId))
			{
				return _canReadPermissionSetForApp[appId];
			}

			bool canRead = _CheckReadAllPermissionSetForApplication(appId) == null;

			_canReadPermissionSetForApp.Add(appId, canRead);

			return canRead;
		}

		public void CheckReadAllPermissionSetForApplication(Guid appId)
		{
			Exception exception = _CheckReadAllPermissionSetForApplication(appId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// No license or development-environment check here. Reading an application's permission
		/// sets needs only CanReadPermissionSet and read access to that application.
		/// </summary>
		private Exception _CheckReadAllPermissionSetForApplication(Guid appId)
		{
			Exception exception;

			exception = CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
			if (exception != null)
			{
				return exception;
			}
		
			return _CheckReadApplication(appId);
		}

		public bool CanReadPermissionSet()
		{
			return _CheckReadPermissionSet() == null;
        }

        /// <summary>
        /// The permission is tested before the principal is resolved, so a missing permission is
        /// reported ahead of a principal failure. The principal is then needed for the application
        /// read check.
        /// </summary>
        private Exception _CheckReadPermissionSet()
		{
			Exception exception;

			exception = CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
			
			//CanReadAllApplication || CanReadApplication(principal)
			return _CheckReadApplication(principal);
		}

		public bool CanReadPermissionSet(VGIPermissionSetInformation permissionSet)
		{
			return _CheckReadPermissionSet(permissionSet) == null;
		}

		public void CheckReadPermissionSet(VGIPermissionSetInformation permissionSet)
		{
			Exception exception = _CheckReadPermissionSet(permissionSet);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// A specific set is readable with CanReadPermissionSet and read access to the set's own
		/// application; nothing else about the set is inspected.
		/// </summary>
		private Exception _CheckReadPermissionSet(VGIPermissionSetInformation permissionSet)
		{
			Exception exception;

			exception = CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
			if (exception != null)
			{
				return exception;
			}
		
			//CanReadAllApplication || CanReadApplication(permissionSet.Application)
			return _CheckReadApplication(permissionSet.Application);
		}

		#endregion

		#region Update

		internal bool CanUpdatePermissionSet()
		{
            return _CheckUpdatePermissionSet() == null;
		}

		internal void CheckUpdatePermissionSet()
		{
			Exception exception = _CheckUpdatePermissionSet();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Unlike the other management checks, the principal and CanUpdatePermissionSet come before
		/// the license, and the development-environment check runs last. A caller without the
		/// update permission is told so even when the license has expired.
		/// </summary>
		internal Exception _CheckUpdatePermissionSet()
		{
			Exception exception;

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}

			exception = CheckHasPermission(principal, PermissionIdCanUpdatePermissionSet, "CanUpdatePermissionSet");
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}
			
			exception = _CheckReadApplication(principal);
			if (exception != null)
			{
				return exception;
			}

			return _CheckEditDevelopmentEnvironment();
		}

		internal bool CanUpdatePermissionSet(VGIPermissionSetInformation permissionSet)
		{
            return _CheckUpdatePermissionSet(permissionSet) == null;
		}

		internal void CheckUpdatePermissionSet(VGIPermissionSetInformation permissionSet)
		{
			Exception exception = _CheckUpdatePermissionSet(permissionSet);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// System permission sets are refused once the context-level update check passes, with this
		/// method's own message rather than the one from _CheckIsVGSystemPermissionSet. Last, the
		/// set must be readable.
		/// </summary>
		private Exception _CheckUpdatePermissionSet(VGIPermissionSetInformation permissionSet)
		{
			Exception exception = _CheckUpdatePermissionSet();
			if (exception != null)
			{
				return exception;
			}

			if (IsVGSystemPermissionSet(permissionSet))
			{
				return new VGAdministrationException("You don't have access system permissionSet", VGAdministrationException.CodeError.NoAccess);
			}

			return _CheckReadPermissionSet(permissionSet);
		}

		internal bool CanGrantRevokePermissionSetToPermissionSet()
		{
            // Granting one permission set to another needs exactly the update rights, so changing
            // the update rules changes this too.
            return CanUpdatePermissionSet();
		}

		internal bool CanGrantRevokePermissionSetToPermissionSet(VGIPermissionSetInformation permissionSet)
		{
			return CanUpdatePermissionSet(permissionSet);
		}

		#endregion

		#region Delete

		internal bool CanDeletePermissionSet()
		{
            return _CheckDeletePermissionSet() == null;
		}

		internal void CheckDeletePermissionSet()
		{
			Exception exception = _CheckDeletePermissionSet();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// License, then an editable development environment, then the delete permission; no
		/// principal or application read is involved at this level.
		/// </summary>
		private Exception _CheckDeletePermissionSet()
		{
            Exception exception;

			exception = _CheckLicenseIsExpired();
			if (exception != null)
			{
				return exception;
			}

			exception = _CheckEditDevelopmentEnvironment();
			if (exception != null)
			{
				return exception;
			}

			return CheckHasPermission(PermissionIdCanDeletePermissionSet, "DeletePermissionSet");
		}

		internal bool CanDeletePermissionSet(VGIPermissionSetInformation permissionSet)
		{
            return _CheckDeletePermissionSet(permissionSet) == null;
		}

		internal void CheckDeletePermissionSet(VGIPermissionSetInformation permissionSet)
		{
			Exception exception = _CheckDeletePermissionSet(permissionSet);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Same layering as the update check for a specific set: context-level delete rights, then
		/// refusal of system sets, then read access to the set.
		/// </summary>
		private Exception _CheckDeletePermissionSet(VGIPermissionSetInformation permissionSet)
		{
			Exception exception = _CheckDeletePermissionSet();
			if (exception != null)
			{
				return exception;
			}

			if (IsVGSystemPermissionSet(permissionSet))
			{
				return new VGAdministrationException("You don't have access system permissionSet", VGAdministrationException.CodeError.NoAccess);
			}

			return _CheckReadPermissionSet(permissionSet);
		}

		#endregion

		#endregion

		#region Read Permission
		public bool CanReadPermission()
		{
			return _CheckReadPermission() == null;
		}

		public void CheckCanReadPermission()
		{
			Exception exception = _CheckReadPermission();
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Same shape as the parameterless permission-set read check, with CanReadPermission: the
		/// permission first, then the principal, then application read access for that principal.
		/// </summary>
		private Exception _CheckReadPermission()
		{
			Exception exception;

			exception = CheckHasPermission(PermissionIdCanReadPermission, "CanReadPermission");
			if (exception != null)
			{
				return exception;
			}

			VGPrincipal principal = TryGetPrincipal(out exception);
			if (exception != null)
			{
				return exception;
			}
		
			//CanReadAllApplication || CanReadApplication(principal)
			return _CheckReadApplication(principal);
		}

		internal bool CanReadPermissionForApplication(Guid appId)
		{
			// Memoized per appId in _canReadPermissionForApp; a stored answer is returned on
			// repeat calls without rerunning any check.
			if (_canReadPermissionForApp.ContainsKey(appId))
			{
				return _canReadPermissionForApp[appId];
			}

			bool canRead = _CheckReadPermissionForApplication(appId) == null;

			_canReadPermissionForApp.Add(appId, canRead);

			return canRead;
		}

		internal void CheckReadPermissionForApplication(Guid appId)
		{
			Exception exception = _CheckReadPermissionForApplication(appId);
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <summary>
		/// CanReadPermission plus read access to appId; no license or development-environment
		/// check.
		/// </summary>
		private Exception _CheckReadPermissionForApplication(Guid appId)
		{
			Exception exception;

			exception = CheckHasPermission(PermissionIdCanReadPermission, "CanReadPermission");
			if (exception != null)
			{
				return exception;
			}
		
			return _CheckReadApplication(appId);
		}
		#endregion

		#region Update permission
		internal bool CanUpdatePermissionForApplication(Guid appId)
		{
			// Memoized per appId in _canUpdatePermissionForApp the same way as the read cache,
			// from the null test of _CheckUpdatePermissionForApplication.
			if (_canUpdatePermissionForApp.ContainsKey(appId))
			{
				return _canUpdatePermissionForApp[appId];
			}

			bool canUpdate = _CheckUpdatePermissionForApplication(appId) == null;

			_canUpdatePermissionForApp.Add(appId, canUpdate);

			return canUpdate;
		}

		/// <summary>
		/// Private thrower over the check that feeds the update cache; it neither reads nor fills
		/// that cache.
		/// </summary>
		private void CheckUpdatePermissionForApplication(Guid appId)
		{
			Exception exception = _CheckUpdatePermissionForApplication(appId);
			if (exception != null)
			{
				throw exception;
			}
		}
		#endregion
	}
}
