/*
 * Decides whether the current principal may perform administrative operations on groups,
 * applications, tokens and roles. Each operation has a private check that returns null when
 * allowed or an exception describing the denial; a public Can method turns that into a bool, and a
 * Check method throws it. Most checks run in a fixed order: license expiry, then feature or
 * development-environment switches, then permission ids, and finally read access to the target
 * application through _CheckReadApplication(Guid). Several checks also share the current
 * principal, the console application id and the master administrator role. The virtual hooks here
 * return null or a neutral count in the base class, so they allow the operation until a subclass
 * overrides them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Membership;


namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    internal partial class VGSecurityAdministrationBase
    {
        #region Can/Check Update Group
        /// <summary>
        /// Returns the first failing step, or null if all pass: license, group feature switch, the
        /// CanUpdateGroup permission, the parent hook, and then read access to the group itself.
        /// Because the order is fixed, a user who lacks the permission gets that exception even if
        /// the group is also unreadable.
        /// </summary>
        private Exception _CheckUpdateGroup(
           VGGroupInformation group
           )
        {
            Exception exception;
            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckAllowVGGroup();

            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                 PermissionIdCanUpdateGroup,
                 "CanUpdateGroup"
                 );
            if (exception != null)
                return exception;

            // In the base class this hook returns null, so control always reaches the read check
            // unless a subclass supplies its own rule.
            exception = _CheckUpdateGroup_OnParent(group);
            if (exception != null)
                return exception;

            return _CheckReadGroupCore(group);

        }

        /// <summary>
        /// Override point for an extra veto on a group update. A non-null result stops
        /// _CheckUpdateGroup before the read check; the base allows everything.
        /// </summary>
        protected virtual Exception _CheckUpdateGroup_OnParent(
               VGGroupInformation group)
        {
                return null;
        }
        #endregion

        #region Can/Check DeleteGroup (General)
        /// <summary>
        /// Non-throwing form of the general group-delete check; true only when _CheckDeleteGroup
        /// returns null.
        /// </summary>
        public bool CanDeleteGroup()
        {
            return _CheckDeleteGroup() == null;
        }

        /// <summary>
        /// Throws the same exception instance that CanDeleteGroup would have discarded, so callers
        /// can report the exact reason.
        /// </summary>
        public void CheckDeleteGroup()
        {
            Exception exception = _CheckDeleteGroup();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// General group-delete check that takes no specific group: license, group feature switch,
        /// then the CanDeleteGroup permission. The specific overload below builds on it.
        /// </summary>
        private Exception _CheckDeleteGroup()
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckAllowVGGroup();

            if (exception != null)
                return exception;

            return CheckHasPermission(
                PermissionIdCanDeleteGroup,
                "CanDeleteGroups"
                );

        }

        #endregion

        #region Can/Check Delete Group (Specific)
        public bool CanDeleteGroup(VGGroupInformation group)
        {
            return _CheckDeleteGroup(group) == null;
        }

        public void CheckDeleteGroup(VGGroupInformation group)
        {
            Exception exception = _CheckDeleteGroup(group);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Specific group delete. It runs the general delete check, whose steps include the license
        /// and feature checks here, then the no-children hook, and last requires read access to
        /// that group. The first non-null result is returned as the reason.
        /// </summary>
        private Exception _CheckDeleteGroup(VGGroupInformation group)
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckAllowVGGroup();
            if (exception != null)
                return exception;

            exception = _CheckDeleteGroup();
            if (exception != null)
                return exception;

            // The base hook returns null; a subclass can deny here, before the read check runs.
            exception = _CheckGroupNoChildren(group);
            if (exception != null)
                return exception;

            return _CheckReadGroupCore(group);

        }

        /// <summary>
        /// Override point that can block the specific group delete. A non-null result is returned
        /// straight out of _CheckDeleteGroup(group).
        /// </summary>
        protected virtual Exception _CheckGroupNoChildren(VGGroupInformation group)
        {
            return null;
        }

        #endregion

        #region Can/Check Create/Read Application (General)

        /// <summary>
        /// Non-throwing form of the combined create-and-read application check, including the
        /// license limit on the number of applications.
        /// </summary>
        public bool CanCreateAndReadApplication()
        {
            return _CheckCreateAndReadApplication() == null;
        }

        public void CheckCreateAndReadApplication()
        {
            Exception exception = _CheckCreateAndReadApplication();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Order: license, development-environment switch, CanCreateApplication, then read access
        /// in either form, and finally the license application limit. Every step must pass; the
        /// count limit runs last, so permission failures are reported before a full license.
        /// </summary>
        private Exception _CheckCreateAndReadApplication()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanCreateApplication, "CanCreateApplication");

            if (exception != null)
                return exception;

            // Read access is accepted in either form. CanReadAllApplications is tried first, and
            // only when it is missing is CanReadApplication tried. The CanReadApplication
            // exception is returned only if both are absent.
            exception = CheckHasPermission(
                PermissionIdCanReadAllApplications,
                "CanReadAllApplications"
                );
            if (exception != null)
            {
                exception = CheckHasPermission(
                    PermissionIdCanReadApplication,
                    "CanReadApplication"
                    );
                if (exception != null)
                    return exception;
            }

            // Example: with SerialNumberMaxApplication = 5, a count of 5 gives LimitedLicence and
            // a count of 4 passes. The base GetNumberOfApplication returns int.MinValue, so the
            // comparison is false for any limit above int.MinValue until a subclass supplies a
            // real count.
            int count = GetNumberOfApplication();
            if (count >= GetLicense().SerialNumberMaxApplication)
            {
                return new VGAdministrationException(
                  "You have maximum of application, contact Talmerex for a new key",
                  VGAdministrationException.CodeError.LimitedLicence);
            }

            return null;
        }

        /// <summary>
        /// Throws when the create-and-read rules or the PowerBuilder rule reject this application.
        /// </summary>
        public void CheckCreateApplication(VGIApplicationInformation app)
        {
            Exception exception = _CheckCreateApplication(app);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// A failure in the combined check is thrown here rather than returned, so
        /// CanCreateApplication-style callers would see it as an exception. A PowerBuilder
        /// application must also pass _CheckAllowPowerBuilder; any other type returns null once the
        /// combined check passes.
        /// </summary>
        private Exception _CheckCreateApplication(VGIApplicationInformation app)
        {
            Exception exception = _CheckCreateAndReadApplication();
            if (exception != null)
            {
                throw exception;
            }

            if (app.ApplicationType == VGApplicationType.PowerBuilder)
            {
                exception = _CheckAllowPowerBuilder();
            }

            return exception;
        }

        /// <summary>
        /// Override to return the number of existing applications. The base value int.MinValue
        /// keeps the license-limit comparison false.
        /// </summary>
        protected virtual int GetNumberOfApplication()
        {
            return int.MinValue;
        }
        #endregion

        #region Can/Check Read All Application
        public bool CanReadAllApplication()
        {
            return _CheckReadAllApplication() == null;
        }

        public void CheckReadAllApplication()
        {
            Exception exception = _CheckReadAllApplication();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Checks only the CanReadAllApplications permission, with no license or environment step.
        /// </summary>
        public Exception _CheckReadAllApplication()
        {
            return CheckHasPermission(
                PermissionIdCanReadAllApplications,
                "PermissionIdCanReadAllApplications"
                );
        }
        #endregion

        #region Can/Check Read Application (Specific)
        /// <summary>
        /// True when the principal may read the application with this id under the rules of
        /// _CheckReadApplication(Guid).
        /// </summary>
        public bool CanReadApplication(Guid appId)
        {
            return _CheckReadApplication(appId) == null;
        }

        public void CheckReadApplication(Guid appId)
        {
            Exception exception = _CheckReadApplication(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Central read gate that most application checks end with. A principal that cannot be
        /// obtained returns that exception. CanReadAllApplications allows at once, as does a
        /// ReadAllMembersOnly membership level when appId is the running application. Otherwise the
        /// principal needs CanReadApplication plus either the master administrator role or a
        /// membership-manager special role bound to this exact appId.
        /// </summary>
        private Exception _CheckReadApplication(Guid appId)
        {
            Exception exception = null;

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            if (principal.HasPermission(PermissionIdCanReadAllApplications, true))
                return null;


            // This shortcut applies only to the runtime's own application id. A failed membership
            // level does not deny here; control falls through to the permission and role checks.
            if (appId == Runtime.ApplicationId)
            {
                Exception exceptionMembership
                    = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
                if (exceptionMembership == null)
                {
                    return null;
                }
            }


            // Without CanReadApplication the answer is NoAccess whatever roles the principal
            // holds, so role checks below never grant access alone.
            if (!principal.HasPermission(PermissionIdCanReadApplication, true))
            {
                return new VGAdministrationException(
                    "You need CanReadApplication or CanReadAllApplication permissions",
                     VGAdministrationException.CodeError.NoAccess);
            }

            // The master administrator role needs no per-application role once CanReadApplication
            // is held.
            if (principal.IsInRole(_MasterAdministratorRole))
            {
                return null;
            }
            else
            {
                // Both conditions must hold on the same granted role. Example: membership manager
                // for app A, request for app B: no match, so the NoAccess message below names B's
                // id.
                foreach (VGGrantedRole grantedRole in principal.SpecialRole)
                {
                    if (grantedRole.RoleId.IsMembershipManagerRole && grantedRole.RoleId.AppId == appId)
                        return null;
                }


                return new VGAdministrationException(
                    string.Format("You need the role 'MemberShip Manager' for applicationId ({0}) ", appId),
                      VGAdministrationException.CodeError.NoAccess);
            }
        }

        /// <summary>
        /// Looser variant that takes the principal from the caller: CanReadAllApplications, or a
        /// membership-manager special role for any application, is enough. No license check and no
        /// application id are involved.
        /// </summary>
        private Exception _CheckReadApplication(VGPrincipal principal)
        {
            Exception ex = _CheckReadAllApplication();
            if (ex == null)
            {
                return null;
            }

            foreach (VGGrantedRole special in principal.SpecialRole)
            {
                if (special.RoleId.IsMembershipManagerRole)
                {
                    return null;
                }
            }

            return new VGAdministrationException(
                "You do not have any MemberShip Role",
                 VGAdministrationException.CodeError.NoAccess);
        }
        #endregion

        #region Can/Check Update Application (Specific)
        /// <summary>
        /// True when _CheckUpdateApplication(appId) finds no reason to deny the update.
        /// </summary>
        public bool CanUpdateApplication(Guid appId)
        {
            return _CheckUpdateApplication(appId) == null;
        }

        public void CheckUpdateApplication(Guid appId)
        {
            Exception exception = _CheckUpdateApplication(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The console application is refused before any license or permission step, so no
        /// principal, administrator included, can update it through this check.
        /// </summary>
        private Exception _CheckUpdateApplication(Guid appId)
        {
            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException("You don't update Visual Guard Application",
                     VGAdministrationException.CodeError.NoAccess);
            }

            return _CheckUpdateApplicationCore(appId);
        }

        /// <summary>
        /// License, development-environment switch, CanUpdateApplication, then read access to that
        /// application; the first failure is returned.
        /// </summary>
        private Exception _CheckUpdateApplicationCore(Guid appId)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanUpdateApplication,
                "CanUpdateApplication"
                );
            if (exception != null)
                return exception;
            return _CheckReadApplication(appId);
        }
        #endregion

        #region Can/Check Delete Application (Specific)
        /// <summary>
        /// True when _CheckDeleteApplication(appId) returns null.
        /// </summary>
        public bool CanDeleteApplication(Guid appId)
        {
            return _CheckDeleteApplication(appId) == null;
        }

        public void CheckDeleteApplication(Guid appId)
        {
            Exception exception = _CheckDeleteApplication(appId);

            if (exception != null)
            {
                throw exception;
            }
        }


        /// <summary>
        /// Order: license, read access to the application, refusal of the console application, then
        /// four delete permissions that are all required. A user who cannot read the console gets
        /// the read failure, not the console refusal.
        /// </summary>
        private Exception _CheckDeleteApplication(Guid appId)
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            // On doit pouvoir lire une application pour la supprimer
            exception = _CheckReadApplication(appId);
            if (exception != null)
                return exception;

            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException("You don't delete Visual Guard Application",
                     VGAdministrationException.CodeError.NoAccess);
            }

            // The application, its roles, permission sets and permissions must all be deletable.
            // The first missing permission, in this order, is the one reported.
            exception = CheckHasPermission(
                PermissionIdCanDeleteApplication,
                "CanDeleteApplication"
                );
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanDeleteApplicationRole,
                "CanDeleteApplicationRole"
                );
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanDeletePermissionSet,
                "DeletePermissionSet"
                );
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanDeletePermission,
                "CanDeletePermission"
                );

            return exception;
        }
        #endregion

        #region Can/Check Deploy Application (Specific)
        /// <summary>
        /// True when _CheckDeployApplication(appId) returns null.
        /// </summary>
        public bool CanDeployApplication(Guid appId)
        {
            return _CheckDeployApplication(appId) == null;
        }

        public void CheckDeployApplication(Guid appId)
        {
            Exception exception = _CheckDeployApplication(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// License, deployment feature switch, read access to the application, then
        /// CanDeployApplication. Unlike update and delete, no special case is made for the console
        /// id here.
        /// </summary>
        private Exception _CheckDeployApplication(Guid appId)
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckAllowDeployment();
            if (exception != null)
                return exception;

            exception = _CheckReadApplication(appId);
            if (exception != null)
                return exception;

            return CheckHasPermission(
                PermissionIdCanDeployApplication,
                "CanDeployApplication"
                );
        }
        #endregion

        #region Can/Check Update Application WebPortal (Specific)
        /// <summary>
        /// True when _CheckUpdateApplicationWebPortal(appId) returns null.
        /// </summary>
        public bool CanUpdateApplicationWebPortal(Guid appId)
        {
            return _CheckUpdateApplicationWebPortal(appId) == null;
        }

        public void CheckUpdateApplicationWebPortal(Guid appId)
        {
            Exception exception = _CheckUpdateApplicationWebPortal(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The console application is refused first, then license, CanUpdateApplicationWebPortal
        /// and read access. The development-environment switch is not consulted for this operation.
        /// </summary>
        private Exception _CheckUpdateApplicationWebPortal(Guid appId)
        {
            Exception exception;

            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException(
                    "You can't update Visual Guard Application",
                     VGAdministrationException.CodeError.NoAccess);
            }

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanUpdateApplicationWebPortal,
                "CanUpdateApplicationWebPortal"
                );
            if (exception != null)
                return exception;

            return _CheckReadApplication(appId);
        }
        #endregion

        #region Can/Check Read Application Attributes (Specific)
        /// <summary>
        /// True when _CheckReadApplicationAttributes(appId) returns null.
        /// </summary>
        public bool CanReadApplicationAttributes(Guid appId)
        {
            return _CheckReadApplicationAttributes(appId) == null;
        }

        public void CheckReadApplicationAttributes(Guid appId)
        {
            Exception exception = _CheckReadApplicationAttributes(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Reading attributes makes no exception for the console id. With the license valid,
        /// CanReadApplicationAttribute and read access to the application are enough.
        /// </summary>
        private Exception _CheckReadApplicationAttributes(Guid appId)
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanReadApplicationAttribute,
                "CanReadApplicationAttribute"
                );
            if (exception != null)
                return exception;

            return _CheckReadApplication(appId);
        }
        #endregion

        #region Can/Check Manage Application Attributes (Specific)
        /// <summary>
        /// True when _CheckManageApplicationAttributes(appId) returns null.
        /// </summary>
        public bool CanManageApplicationAttributes(Guid appId)
        {
            return _CheckManageApplicationAttributes(appId) == null;
        }

        public void CheckManageApplicationAttributes(Guid appId)
        {
            Exception exception = _CheckManageApplicationAttributes(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Same shape as the web portal check: the console id is refused outright, then license,
        /// CanManageApplicationAttribute and read access.
        /// </summary>
        private Exception _CheckManageApplicationAttributes(Guid appId)
        {
            Exception exception;

            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException("You can't update Visual Guard Application",
                     VGAdministrationException.CodeError.NoAccess);
            }

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = CheckHasPermission(
                PermissionIdCanManageApplicationAttribute,
                "CanManageApplicationAttribute"
                );
            if (exception != null)
                return exception;

            return _CheckReadApplication(appId);
        }
        #endregion



        #region Can/Chech  Read  All Token

        /// <summary>
        /// True only when the principal holds CanReadAllTokens.
        /// </summary>
        public bool CanReadAllTokens()
        {
            return _CheckReadAllTokens() == null;
        }

        public void CheckReadAllTokens()
        {
            Exception exception = _CheckReadAllTokens();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Only the CanReadAllTokens permission is consulted; there is no license step.
        /// </summary>
        public Exception _CheckReadAllTokens()
        {
            return CheckHasPermission(
                PermissionIdCanReadAllTokens,
                "PermissionIdCanReadAllTokens"
                );
        }
        #endregion

        #region Can/Chech  Read  Token (Specific)

        /// <summary>
        /// True when _CheckReadToken(appId) returns null.
        /// </summary>
        public bool CanReadToken(Guid appId)
        {
            return _CheckReadToken(appId) == null;
        }

        public void CheckReadToken(Guid appId)
        {
            Exception exception = _CheckReadToken(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Mirrors _CheckReadApplication(Guid) for tokens, but without the membership-level
        /// shortcut for the running application. CanReadAllTokens allows at once. Otherwise
        /// CanReadToken is required, plus either master administrator or a membership-manager role
        /// tied to appId.
        /// </summary>
        private Exception _CheckReadToken(Guid appId)
        {
            Exception exception = null;

            VGPrincipal principal = TryGetPrincipal(out exception);

            if (exception != null)
            {
                return exception;
            }

            if (principal.HasPermission(PermissionIdCanReadAllTokens, true))
                return null;

            if (!principal.HasPermission(PermissionIdCanReadToken, true))
            {
                return new VGAdministrationException(
                "You need CanReadToken or CanReadAllTokens permissions",
                 VGAdministrationException.CodeError.NoAccess);
            }

            if (principal.IsInRole(_MasterAdministratorRole))
            {
                return null;
            }
            else
            {


                // Only a membership-manager role whose AppId equals appId grants access; roles for
                // other applications are skipped.
                foreach (VGGrantedRole grantedRole in principal.SpecialRole)
                {
                    if (grantedRole.RoleId.IsMembershipManagerRole && grantedRole.RoleId.AppId == appId)
                        return null;
                }
                return new VGAdministrationException(
                     string.Format("You need the role 'MemberShip Manager' for applicationId ({0}) ", appId),
                      VGAdministrationException.CodeError.NoAccess);
            }
        }
        #endregion

        #region Can/Chech  Delete  Token (Specific)

        /// <summary>
        /// True only when the principal holds CanDeleteToken.
        /// </summary>
        public bool CanDeleteToken()
        {
            return _CheckDeleteToken() == null;
        }

        public void CheckDeleteToken()
        {
            Exception exception = _CheckDeleteToken();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// General token deletion that takes no application id; only the CanDeleteToken permission
        /// decides.
        /// </summary>
        public Exception _CheckDeleteToken()
        {
            return CheckHasPermission(
                PermissionIdCanDeleteToken,
                "PermissionIdCanDeleteToken"
                );
        }
        #endregion

        #region Can/Check Create Role (Specific)
        /// <summary>
        /// True when _CheckCreateRole(role) returns null for this role's kind.
        /// </summary>
        public bool CanCreateRole(VGIRoleInformation role)
        {
            return _CheckCreateRole(role) == null;
        }

        public void CheckCreateRole(VGIRoleInformation role)
        {
            Exception exception = _CheckCreateRole(role);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Chooses the check by role kind: shared roles need the shared-role rules, and any other
        /// role needs the application-role rules for role.Application. A null role throws
        /// NullReferenceException on the IsSharedRole read.
        /// </summary>
        private Exception _CheckCreateRole(VGIRoleInformation role)
        {
            if (role.IsSharedRole)
            {
                return _CheckCreateSharedRoles();
            }
            else
            {
                return _CheckCreateApplicationRoles(role.Application);
            }
        }

        #endregion

        #region Can/Check Create Roles (General)
        public bool CanCreateRoles()
        {
            return _CheckCreateRoles() == null;
        }

        public void CheckCreateRoles()
        {
            Exception exception = _CheckCreateRoles();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// General create check that takes no role. After license and environment pass, holding any
        /// one of the three create permissions is enough. Example: only CanCreateSharedRole gives
        /// null, because a single true makes the OR true.
        /// </summary>
        private Exception _CheckCreateRoles()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            bool hasAppRoleCreation = principal.HasPermission(PermissionIdCanCreateApplicationRole, true);
            bool hasSharedRoleCreation = principal.HasPermission(PermissionIdCanCreateSharedRole, true);
            bool hasSystemRoleCreation = principal.HasPermission(PermissionIdCanCreateSystemRole, true);

            if (!(hasAppRoleCreation || hasSharedRoleCreation || hasSystemRoleCreation))
            {
                return new VGAdministrationException(
                     "You don't have  CanCreateApplicationRole,CanCreateSharedRole or CanCreateSystemRole permission ",
                     VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }
        #endregion

        #region Can/Check Create Application Roles (Specific)
        public bool CanCreateApplicationRoles(Guid appId)
        {
            return _CheckCreateApplicationRoles(appId) == null;
        }

        public void CheckCreateApplicationRoles(Guid appId)
        {
            Exception exception = _CheckCreateApplicationRoles(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// For the console id, creating a role means creating a system role, which re-runs license
        /// and environment inside _CheckCreateSystemRoles. Any other id needs
        /// CanCreateApplicationRole. Both paths then require read access to the application.
        /// </summary>
        private Exception _CheckCreateApplicationRoles(Guid appId)
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            if (appId == ConsoleManagerId)
            {
                exception = _CheckCreateSystemRoles();
                if (exception != null)
                {
                    return exception;
                }
            }
            else
            {

                exception = CheckHasPermission(
                    PermissionIdCanCreateApplicationRole,
                    "CanCreateApplicationRoles"
                    );
                if (exception != null)
                    return exception;
            }
            return _CheckReadApplication(appId);
        }
        #endregion

        #region Can/Check Create Shared Roles (General)
        public bool CanCreateSharedRoles()
        {
            return _CheckCreateSharedRoles() == null;
        }

        public void CheckCreateSharedRoles()
        {
            Exception exception = _CheckCreateSharedRoles();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// License, development-environment switch, then the CanCreateSharedRole permission.
        /// </summary>
        private Exception _CheckCreateSharedRoles()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            return CheckHasPermission(
                PermissionIdCanCreateSharedRole,
                "CanCreateSharedRoles"
                );
        }
        #endregion

        #region Can/Check Create System Roles (General)
        public bool CanCreateSystemRoles()
        {
            return _CheckCreateSystemRoles() == null;
        }

        public void CheckCreateSystemRoles()
        {
            Exception exception = _CheckCreateSystemRoles();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// License, development-environment switch, then the CanCreateSystemRole permission.
        /// </summary>
        private Exception _CheckCreateSystemRoles()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            return CheckHasPermission(
                PermissionIdCanCreateSystemRole,
                "CanCreateSystemRoles"
                );
        }
        #endregion

        #region Can/Check read Role (General)
        /// <summary>
        /// True when the principal holds at least one of the three read-role permissions.
        /// </summary>
        public bool CanReadRole()
        {
            return _CheckReadRole() == null;
        }

        public void CheckReadRole()
        {
            Exception exception = _CheckReadRole();
            if (exception != null)
            {
                throw exception;
            }
        }


        /// <summary>
        /// Any one of the application, shared or system read-role permissions passes. No license or
        /// environment step runs, and no specific application is checked.
        /// </summary>
        private Exception _CheckReadRole()
        {
            Exception exception = null;

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            if (!(principal.HasPermission(PermissionIdCanReadApplicationRole, true)
                || principal.HasPermission(PermissionIdCanReadSharedRole, true)
                || principal.HasPermission(PermissionIdCanReadSystemRole, true)))
            {
                return new VGAdministrationException(
                     "You don't have any read role permission",
                      VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }
        #endregion

        #region Can/Check read Shared Role (General)

        public bool CanReadSharedRole()
        {
            return _CheckReadSharedRole() == null;
        }

        public void CheckReadSharedRole()
        {
            Exception exception = _CheckReadSharedRole();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Checks only the CanReadSharedRole permission.
        /// </summary>
        public Exception _CheckReadSharedRole()
        {
            return CheckHasPermission(PermissionIdCanReadSharedRole,
                "CanReadSharedRole"
                );
        }
        #endregion

        #region Can/Check read System Role (General)

        public bool CanReadSystemRole()
        {
            return _CheckReadSystemRole() == null;
        }

        public void CheckReadSystemRole()
        {
            Exception exception = _CheckReadSystemRole();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Checks only the CanReadSystemRole permission.
        /// </summary>
        private Exception _CheckReadSystemRole()
        {
            return CheckHasPermission(PermissionIdCanReadSystemRole,
                "CanReadSystemRole"
                );
        }
        #endregion

        #region Can/Check read Application Role for (Specific Application)

        /// <summary>
        /// True when _CheckReadApplicationRoleForApplication(appId) returns null. Unlike the Check
        /// form, it does not consult the membership level itself.
        /// </summary>
        public bool CanReadApplicationRoleForApplication(Guid appId)
        {
            return _CheckReadApplicationRoleForApplication(appId) == null;
        }

        public void CheckReadApplicationRoleForApplication(Guid appId)
        {
            // Membership at ReadAllMembersOnly level returns early only when the full check,
            // the one CanReadApplicationRoleForApplication runs, passes too.
            Exception exceptionMembership
                = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
            if (exceptionMembership == null && _CheckReadApplicationRoleForApplication(appId) == null)
            {
                return;
            }

            // Reaching this line means the membership level failed or the full check failed. The
            // full check runs again to get the exception; a failed membership level alone does not
            // throw when the full check passes.
            Exception exception = _CheckReadApplicationRoleForApplication(appId);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The console id needs CanReadSystemRole. Any other id needs CanReadApplicationRole, but a
        /// missing permission is forgiven when the membership level ReadAllMembersOnly is met.
        /// Every path that does not return early ends with read access to the application.
        /// </summary>
        private Exception _CheckReadApplicationRoleForApplication(Guid appId)
        {
            if (appId == ConsoleManagerId)
            {
                Exception exception = CheckHasPermission(
                     PermissionIdCanReadSystemRole,
                     "CanReadSystemRole"
                     );
                if (exception != null)
                {
                    return exception;
                }
            }
            else
            {
                Exception exception = CheckHasPermission(
                    PermissionIdCanReadApplicationRole,
                    "CanReadApplicationRole"
                    );
                if (exception != null)
                {
                    Exception exceptionMembership
                     = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
                    if (exceptionMembership != null)
                    {
                        return exception;
                    }
                }
            }

            return _CheckReadApplication(appId);
        }
        #endregion

        #region Can/Check Read Role (Specific)
        /// <summary>
        /// True when _CheckReadRole(vgRole) returns null.
        /// </summary>
        public bool CanReadRole(VGRole vgRole)
        {
            return _CheckReadRole(vgRole) == null;
        }

        public void CheckReadRole(VGRole vgRole)
        {
            Exception exception = _CheckReadRole(vgRole);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// A membership-manager role is judged by read access to its application plus
        /// CanReadApplicationRole. Every other role is passed to the VGIRoleInformation overload
        /// through vgRole.Role.
        /// </summary>
        private Exception _CheckReadRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            if (vgRole.IsMembershipManagerRole)
            {
                Exception exception = _CheckReadApplication(vgRole.ApplicationId);
                if (exception != null)
                {
                    return exception;
                }

                return CheckHasPermission(PermissionIdCanReadApplicationRole,
                    "ReadApplicationRoles"
                    );
            }

            return _CheckReadRole(vgRole.Role);
        }
        #endregion

        #region Can/Check Read Role

        /// <summary>
        /// Non-throwing form of the role-information read check.
        /// </summary>
        internal bool CanReadRole(VGIRoleInformation vgRoleInformation)
        {
            return _CheckReadRole(vgRoleInformation) == null;
        }

        public void CheckReadRole(VGIRoleInformation vgRoleInformation)
        {
            Exception exception = _CheckReadRole(vgRoleInformation);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Non-shared roles are readable at once when the membership level ReadAllMembersOnly is
        /// met. Otherwise a principal must exist. Membership-manager roles accept either the
        /// application or the system read permission, then need read access to the application.
        /// Shared roles need only CanReadSharedRole. Any other role needs read access to its
        /// application and then the system or application read permission.
        /// </summary>
        public Exception _CheckReadRole(VGIRoleInformation vgRoleInformation)
        {

            Exception exception = null;
            VGPrincipal principal;


            VGArgumentValidation.CheckForNullReference(vgRoleInformation, "vgRoleInformation");

            if (!vgRoleInformation.IsSharedRole)
            {
                Exception exceptionMembership
                      = HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
                if (exceptionMembership == null)
                {
                    return null;
                }
            }

            principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }


            if (vgRoleInformation.RoleId.IsMembershipManagerRole)
            {
                // Either permission is accepted. The CanReadSystemRole exception is returned only
                // when both are missing.
                exception = CheckHasPermission(PermissionIdCanReadApplicationRole,
                    "ReadApplicationRoles"
                    );
                if (exception != null)
                {
                    exception = CheckHasPermission(PermissionIdCanReadSystemRole,
                        "CanReadSystemRoles"
                        );
                    if (exception != null)
                    {
                        return exception;
                    }
                }

                return _CheckReadApplication(vgRoleInformation.Application);
            }

            // Shared roles skip the application read check because they are judged only by
            // CanReadSharedRole.
            if (vgRoleInformation.IsSharedRole)
            {
                return CheckHasPermission(PermissionIdCanReadSharedRole,
                    "CanReadSharedRoles"
                    );
            }

            exception = _CheckReadApplication(vgRoleInformation.Application);
            if (exception != null)
            {
                return exception;
            }

            // Roles of the console application count as system roles, so CanReadSystemRole is
            // required instead of CanReadApplicationRole.
            if (VGApplicationInformation.VisualGuardConsoleId == vgRoleInformation.Application)
            {
                return CheckHasPermission(PermissionIdCanReadSystemRole,
                    "CanReadSystemRoles"
                    );
            }

            return CheckHasPermission(PermissionIdCanReadApplicationRole,
                "ReadApplicationRoles"
                );
        }
        #endregion

        #region Can/Check Update Role

        /// <summary>
        /// True when _CheckUpdateRole(vgRole) returns null.
        /// </summary>
        public bool CanUpdateRole(VGRole vgRole)
        {
            return _CheckUpdateRole(vgRole) == null;
        }

        public void CheckUpdateRole(VGRole vgRole)
        {
            Exception exception = _CheckUpdateRole(vgRole);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Membership roles are refused outright. Any other role is judged by the role-information
        /// overload through vgRole.Role.
        /// </summary>
        private Exception _CheckUpdateRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            if (vgRole.RoleId.IsMembershipRole)
                return new VGAdministrationException("You can not change a membership role",
                     VGAdministrationException.CodeError.NoAccess);

            return _CheckUpdateRole(vgRole.Role);
        }

        public void CheckUpdateRole(VGIRoleInformation role)
        {
            Exception exception = _CheckUpdateRole(role);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Order: license, development-environment switch, refusal of membership virtual roles,
        /// principal present, then a permission chosen by role kind, and finally the full read-role
        /// check. Passing the update permission alone is not enough; the role must also be
        /// readable.
        /// </summary>
        private Exception _CheckUpdateRole(VGIRoleInformation role)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");

            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            if (role is VGRoleMemberShipVirtualInformation)
                return new VGAdministrationException("You don't delete a Membership Role",
                     VGAdministrationException.CodeError.NoAccess);

            exception = _CheckPrincipal();
            if (exception != null)
                return exception;

            if (role.IsSharedRole)
            {
                exception = CheckHasPermission(
                    PermissionIdCanUpdateSharedRole,
                    "CanUpdateSharedRoles"
                    );
                if (exception != null)
                {
                    return exception;
                }
            }
            else
            {
                // Special roles that are not shared are refused before any permission is
                // consulted.
                if (role.RoleId.IsSpecialRole)
                {
                    return new VGAdministrationException("You don't Update a system roles",
                         VGAdministrationException.CodeError.NoAccess);
                }

                // Roles of the console application count as system roles and need
                // CanUpdateSystemRole; all other application roles need CanUpdateApplicationRole.
                if (VGApplicationInformation.VisualGuardConsoleId == role.Application)
                {
                    exception = CheckHasPermission(
                        PermissionIdCanUpdateSystemRole,
                        "CanUpdateSystemRoles"
                        );
                    if (exception != null)
                    {
                        return exception;
                    }
                }
                else
                {
                    exception = CheckHasPermission(
                        PermissionIdCanUpdateApplicationRole,
                        "CanUpdateApplicationRoles"
                        );
                    if (exception != null)
                    {
                        return exception;
                    }
                }

            }
            return _CheckReadRole(role);
        }
        #endregion

        #region Can/Check Delete Shared Role (General)
        /// <summary>
        /// True when _CheckDeleteSharedRole returns null.
        /// </summary>
        public bool CanDeleteSharedRole()
        {
            return _CheckDeleteSharedRole() == null;
        }

        public void CheckDeleteSharedRole()
        {
            Exception exception = _CheckDeleteSharedRole();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// License, development-environment switch, then CanDeleteSharedRole. No specific role or
        /// application is examined.
        /// </summary>
        private Exception _CheckDeleteSharedRole()
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;


            exception = CheckHasPermission(
                PermissionIdCanDeleteSharedRole,
                "CanDeleteSharedRole"
                );
            if (exception != null)
                return exception;

            return null;
        }

        #endregion

        #region Can/Check Delete Roles (General)
        /// <summary>
        /// True when the principal may delete at least one kind of role.
        /// </summary>
        public bool CanDeleteRole()
        {
            return _CheckDeleteRole() == null;
        }

        public void CheckDeleteRole()
        {
            Exception exception = _CheckDeleteRole();
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// General delete check: after license and environment, any one of the application, shared
        /// or system delete permissions is enough. Example: only CanDeleteSystemRole gives null.
        /// </summary>
        private Exception _CheckDeleteRole()
        {
            Exception exception;

            exception = _CheckLicenseIsExpired();
            if (exception != null)
                return exception;

            exception = _CheckEditDevelopmentEnvironment();
            if (exception != null)
                return exception;

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            bool hasAppRoleDeletion = principal.HasPermission(PermissionIdCanDeleteApplicationRole, true);
            bool hasSharedRoleDeletion = principal.HasPermission(PermissionIdCanDeleteSharedRole, true);
            bool hasSystemRoleDeletion = principal.HasPermission(PermissionIdCanDeleteSystemRole, true);

            if (!(hasAppRoleDeletion || hasSharedRoleDeletion || hasSystemRoleDeletion))
            {
                return new VGAdministrationException(
                     "You don't have  CanDeleteApplicationRole,CanDeleteSharedRole or CanDeleteSystemRole permission ",
                     VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        #endregion

        #region Can/Check Delete Roles (Specific)

        /// <summary>
        /// Takes the null-reference argument check only in CheckDeleteRole. Here a null vgRole
        /// reaches _CheckDeleteRole and throws NullReferenceException on IsMembershipManagerRole.
        /// </summary>
        public bool CanDeleteRole(VGRole vgRole)
        {
            return _CheckDeleteRole(vgRole) == null;
        }

        public void CheckDeleteRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            Exception exception = _CheckDeleteRole(vgRole);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Runs the argument check on vgRoleInfo first, then delegates to the role-information
        /// overload of _CheckDeleteRole.
        /// </summary>
        internal bool CanDeleteRole(VGIRoleInformation vgRoleInfo)
        {
            VGArgumentValidation.CheckForNullReference(vgRoleInfo, "vgRoleInfo");
            return _CheckDeleteRole(vgRoleInfo) == null;
        }

        internal void CheckDeleteRole(VGIRoleInformation vgRoleInfo)
        {
            VGArgumentValidation.CheckForNullReference(vgRoleInfo, "vgRoleInfo");

            Exception exception = _CheckDeleteRole(vgRoleInfo);
            if (exception != null)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Override point that can return an exception to deny deleting a given role. The base
        /// returns null, which allows it.
        /// </summary>
        protected virtual Exception ControllerCheckDeleteRole(
          VGIRoleInformation role)
        {
            return null;
        }

        /// <summary>
        /// Membership-manager roles are refused first, before vgRole.Role is even examined. Other
        /// roles must carry a non-null Role, which is then judged by the role-information overload.
        /// </summary>
        private Exception _CheckDeleteRole(VGRole vgRole)
        {
            if (vgRole.IsMembershipManagerRole)
                return new VGAdministrationException("A Membership Role can not be deleted",
                     VGAdministrationException.CodeError.NoAccess);
            VGArgumentValidation.CheckForNullReference(vgRole.Role, "vgRole.Role");
            return _CheckDeleteRole(vgRole.Role);
        }


        #endregion
    }
}
