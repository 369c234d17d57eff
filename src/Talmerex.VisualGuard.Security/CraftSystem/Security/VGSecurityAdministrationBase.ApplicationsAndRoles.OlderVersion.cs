/*
 * Decides whether the current principal may create, read, update, delete or deploy applications,
 * read or delete tokens, and create, read, update or delete roles and users. Most rules come in
 * three forms: an underscore method that returns null on success or an exception for the first
 * failed check, a bool Can method that tests that result for null, and a Check method that throws
 * it. The underscore methods chain shared gates in a fixed order, usually license expiry, then the
 * development-environment edit check, then specific permissions, then per-application access
 * through _CheckReadApplication. An application-level membership access level, read through
 * HasAppLevel, can stand in for some permissions. Two virtual hooks let subclasses supply the
 * application count and extra delete-role checks.
 */
using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
    internal partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Throwing form of the combined create-and-read gate; the exception is built by
        /// _CheckCreateAndReadApplication and only thrown here, a shape the other Check methods
        /// share.
        /// </summary>
        public void CheckCreateAndReadApplication()
        {
            Exception ex = _CheckCreateAndReadApplication();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Returns null only when the license is live, the environment may be edited, the principal
        /// can create applications, can read applications through either read permission, and the
        /// application count is below the license limit; otherwise it returns the first failure met
        /// in that order.
        /// </summary>
        private Exception _CheckCreateAndReadApplication()
        {
            Exception ex;
            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanCreateApplication, "CanCreateApplication")) != null)
                return ex;

            // Reading needs only one of the two permissions: the second test runs only when the
            // first fails, and because ex is reassigned each time, the CanReadApplication failure
            // is the one returned when both are missing.
            if (((ex = CheckHasPermission(PermissionIdCanReadAllApplications, "CanReadAllApplications")) != null)
                && ((ex = CheckHasPermission(PermissionIdCanReadApplication, "CanReadApplication")) != null))
                return ex;

            // The count comes from the virtual GetNumberOfApplication. For example, a count of 5
            // against a maximum of 5 yields the LimitedLicence exception, while 4 passes.
            if (GetNumberOfApplication() >= this.GetLicense().SerialNumberMaxApplication)
                return new VGAdministrationException("You have maximum of application, contact Talmerex for a new key",
                                                      VGAdministrationException.CodeError.LimitedLicence);
            return null;
        }

        public void CheckCreateApplication(VGIApplicationInformation app)
        {
            Exception ex = _CheckCreateApplication(app);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Builds on the create-and-read gate and, for PowerBuilder applications only, adds the
        /// PowerBuilder allowance check.
        /// </summary>
        private Exception _CheckCreateApplication(VGIApplicationInformation app)
        {
            Exception ex;
            // A failure from the create-and-read gate is thrown from this method rather than
            // handed back as its return value.
            if ((ex = _CheckCreateAndReadApplication()) != null)
                throw ex;

            // For any other application type ex is still null from the passed gate, so the method
            // returns null.
            if (app.ApplicationType == VGApplicationType.PowerBuilder) ex = this._CheckAllowPowerBuilder();
            return ex;
        }

        /// <summary>
        /// Supplies the application count compared with the license maximum. The base returns
        /// Int32.MinValue, so the comparison in _CheckCreateAndReadApplication is false for any
        /// maximum above that value until a subclass returns a real count.
        /// </summary>
        virtual protected int GetNumberOfApplication()
        {
            return Int32.MinValue;
        }

        public bool CanReadAllApplication()
        {
            return _CheckReadAllApplication() == null;
        }

        public void CheckReadAllApplication()
        {
            Exception ex = _CheckReadAllApplication();
            if (ex != null)
                throw ex;
        }

        public Exception _CheckReadAllApplication()
        {
            return CheckHasPermission(PermissionIdCanReadAllApplications, "PermissionIdCanReadAllApplications");
        }

        public bool CanReadApplication(Guid appId)
        {
            return _CheckReadApplication(appId) == null;
        }

        public void CheckReadApplication(Guid appId)
        {
            Exception ex = _CheckReadApplication(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Tries, in order: a principal must be obtainable; CanReadAllApplications passes for any
        /// application; the runtime's own application passes when the ReadAllMembersOnly level is
        /// held; otherwise CanReadApplication is required, followed by either the master
        /// administrator role or a special role that is a membership manager role bound to appId.
        /// Example: a principal with CanReadApplication and a membership manager role for
        /// application A passes for A but gets the NoAccess exception for application B.
        /// </summary>
        private Exception _CheckReadApplication(Guid appId)
        {
            Exception exPrincipal = null;
            // TryGetPrincipal reports failure through its out parameter, which is tested before
            // principal is used.
            VGPrincipal principal = TryGetPrincipal(out exPrincipal);
            if (exPrincipal != null) return exPrincipal;

            if (principal.HasPermission(PermissionIdCanReadAllApplications, true)) return null;

            // HasAppLevel returns null when the level is held, so a null result grants access
            // here, and only when appId is the application the runtime runs as.
            if ((appId == this.Runtime.ApplicationId) 
                && (this.HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly) == null)) return null;


			// if no CanReadAllApplication Permission test if the principal has a CanReadApplication
			if (!principal.HasPermission(PermissionIdCanReadApplication, true))
				return new VGAdministrationException("You need CanReadApplication or CanReadAllApplication permissions",
													  VGAdministrationException.CodeError.NoAccess);

                        
			// if master administrator return
            if (principal.IsInRole(_MasterAdministratorRole)) return null;

			// test if one of the specialRole is a MembershipManagerRole for the app

			foreach (VGGrantedRole grantedRole in principal.SpecialRole)
			{
				// A membership manager role grants access only to the application its RoleId is
				// tied to; manager roles for other applications are passed over.
				if (grantedRole.RoleId.IsMembershipManagerRole &&
						(grantedRole.RoleId.AppId == appId))
					return null;
			}
			
            // Reached when the principal holds CanReadApplication but is neither master
            // administrator nor membership manager for appId.
            return new VGAdministrationException(string.Format("You need the role 'MemberShip Manager' for applicationId ({0}) ", appId),
                                                  VGAdministrationException.CodeError.NoAccess);
        }

        /// <summary>
        /// Principal-based variant: CanReadAllApplications passes; otherwise any special role that
        /// is a membership manager role passes, whichever application it belongs to.
        /// </summary>
        private Exception _CheckReadApplication(VGPrincipal principal)
        {
            Exception ex;
            if ((ex = _CheckReadAllApplication()) == null) return null;
            foreach (VGGrantedRole grantedRole in principal.SpecialRole)
            {
                if (grantedRole.RoleId.IsMembershipManagerRole) return null;
            }

            return new VGAdministrationException("You do not have any MemberShip Role", VGAdministrationException.CodeError.NoAccess);
        }

        public bool CanUpdateApplication(Guid appId)
        {
            return _CheckUpdateApplication(appId) == null;
        }

        public void CheckUpdateApplication(Guid appId)
        {
            Exception ex = _CheckUpdateApplication(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Update requires, in order, a target other than the console manager, a live license, an
        /// editable environment, CanUpdateApplication, and read access to appId through
        /// _CheckReadApplication.
        /// </summary>
        private Exception _CheckUpdateApplication(Guid appId)
        {
            // The console manager application is refused before any license or permission check,
            // so even a principal holding every permission cannot update it.
            if (appId == this.ConsoleManagerId) return new VGAdministrationException("You don't update Visual Guard Application", VGAdministrationException.CodeError.NoAccess);

            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanUpdateApplication, "CanUpdateApplication")) != null)
                return ex;

            ex = _CheckReadApplication(appId);

            return ex;
        }

        public bool CanDeleteApplication(Guid appId)
        {
            return _CheckDeleteApplication(appId) == null;
        }

        public void CheckDeleteApplication(Guid appId)
        {
            Exception ex = _CheckDeleteApplication(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Read access is checked before the console manager refusal, so a principal without read
        /// access to that application gets the read error rather than the refusal. After that, all
        /// four delete permissions are needed together, covering the application, its roles,
        /// permission sets and permissions.
        /// </summary>
        private Exception _CheckDeleteApplication(Guid appId)
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;


            if ((ex = _CheckReadApplication(appId)) != null)
                return ex;

            if (appId == this.ConsoleManagerId) return new VGAdministrationException("You don't delete Visual Guard Application", VGAdministrationException.CodeError.NoAccess);

            if ((ex = CheckHasPermission(PermissionIdCanDeleteApplication, "CanDeleteApplication")) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanDeleteApplicationRole, "CanDeleteApplicationRole")) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanDeletePermissionSet, "DeletePermissionSet")) != null)
                return ex;

            // The last permission result is returned as is: null when it is held.
            ex = CheckHasPermission(PermissionIdCanDeletePermission, "CanDeletePermission");

            return ex;
        }

        public bool CanDeployApplication(Guid appId)
        {
            return _CheckDeployApplication(appId) == null;
        }

        public void CheckDeployApplication(Guid appId)
        {
            Exception ex = _CheckDeployApplication(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Deployment puts the deployment allowance check between the license check and
        /// per-application read access, then requires CanDeployApplication; it has no
        /// development-environment check.
        /// </summary>
        private Exception _CheckDeployApplication(Guid appId)
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = this._CheckAllowDeployment()) != null)
                return ex;

            if ((ex = _CheckReadApplication(appId)) != null)
                return ex;

            // The permission result is returned directly, so null means deployment is allowed.
            return CheckHasPermission(PermissionIdCanDeployApplication, "CanDeployApplication");
        }

        public bool CanUpdateApplicationWebPortal(Guid appId)
        {
            return _CheckUpdateApplicationWebPortal(appId) == null;
        }

        public void CheckUpdateApplicationWebPortal(Guid appId)
        {
            Exception ex = _CheckUpdateApplicationWebPortal(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Same order as application update, but gated by CanUpdateApplicationWebPortal and without
        /// the development-environment check.
        /// </summary>
        private Exception _CheckUpdateApplicationWebPortal(Guid appId)
        {
            if (appId == this.ConsoleManagerId) return new VGAdministrationException("You can't update Visual Guard Application", VGAdministrationException.CodeError.NoAccess);

            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanUpdateApplicationWebPortal, "CanUpdateApplicationWebPortal")) != null)
                return ex;

            ex = _CheckReadApplication(appId);

            return ex;
        }

        public bool CanReadApplicationAttributes(Guid appId)
        {
            return _CheckReadApplicationAttributes(appId) == null;
        }

        public void CheckReadApplicationAttributes(Guid appId)
        {
            Exception ex = _CheckReadApplicationAttributes(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Needs a live license, CanReadApplicationAttribute and read access to appId; unlike the
        /// manage gate it does not refuse the console manager application.
        /// </summary>
        private Exception _CheckReadApplicationAttributes(Guid appId)
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanReadApplicationAttribute, "CanReadApplicationAttribute")) != null)
                return ex;

            ex = _CheckReadApplication(appId);

            return ex;
        }

        public bool CanManageApplicationAttributes(Guid appId)
        {
            return _CheckManageApplicationAttributes(appId) == null;
        }

        public void CheckManageApplicationAttributes(Guid appId)
        {
            Exception ex = _CheckManageApplicationAttributes(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Refuses the console manager application first, then needs a live license,
        /// CanManageApplicationAttribute and read access to appId.
        /// </summary>
        private Exception _CheckManageApplicationAttributes(Guid appId)
        {

            if (appId == this.ConsoleManagerId) return new VGAdministrationException("You can't update Visual Guard Application", VGAdministrationException.CodeError.NoAccess);

            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanManageApplicationAttribute, "CanManageApplicationAttribute")) != null)
                return ex;

            ex = _CheckReadApplication(appId);

            return ex;
        }

        public bool CanReadAllTokens()
        {
            return _CheckReadAllTokens() == null;
        }

        public void CheckReadAllTokens()
        {
            Exception ex = _CheckReadAllTokens();
            if (ex != null)
                throw ex;
        }

        public Exception _CheckReadAllTokens()
        {
            return CheckHasPermission(PermissionIdCanReadAllTokens, "PermissionIdCanReadAllTokens");
        }

        public bool CanReadToken(Guid appId)
        {
            return _CheckReadToken(appId) == null;
        }

        public void CheckReadToken(Guid appId)
        {
            Exception ex = _CheckReadToken(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Same sequence as _CheckReadApplication, applied to tokens: CanReadAllTokens passes for
        /// any application; otherwise CanReadToken is required plus the master administrator role
        /// or a membership manager role bound to appId. There is no shortcut for the runtime's own
        /// application.
        /// </summary>
        private Exception _CheckReadToken(Guid appId)
        {
            Exception exPrincipal = null;
            VGPrincipal principal = TryGetPrincipal(out exPrincipal);
            if (exPrincipal != null) return exPrincipal;

            if (principal.HasPermission(PermissionIdCanReadAllTokens, true)) return null;

            // if no CanReadAllTokens Permission test if the principal has a CanReadToken
            if (!principal.HasPermission(PermissionIdCanReadToken, true))
                return new VGAdministrationException("You need CanReadToken or CanReadAllTokens permissions",
                                                      VGAdministrationException.CodeError.NoAccess);

            // if master administrator return
            if (principal.IsInRole(_MasterAdministratorRole)) return null;

            // test if one of the specialRole is a MembershipManagerRole for the app

            foreach (VGGrantedRole grantedRole in principal.SpecialRole)
            {
                // As for applications, the manager role must be tied to the same appId to grant
                // access.
                if (grantedRole.RoleId.IsMembershipManagerRole &&
                        (grantedRole.RoleId.AppId == appId))
                    return null;
            }

            return new VGAdministrationException(string.Format("You need the role 'MemberShip Manager' for applicationId ({0}) ", appId),
                                                  VGAdministrationException.CodeError.NoAccess);
        }

        public bool CanDeleteToken()
        {
            return _CheckDeleteToken() == null;
        }

        public void CheckDeleteToken()
        {
            Exception ex = _CheckDeleteToken();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Token deletion depends only on CanDeleteToken, with no license or per-application check.
        /// </summary>
        public Exception _CheckDeleteToken()
        {
            return CheckHasPermission(PermissionIdCanDeleteToken, "PermissionIdCanDeleteToken");
        }

        public bool CanCreateRole(VGIRoleInformation role)
        {
            return _CheckCreateRole(role) == null;
        }

        public void CheckCreateRole(VGIRoleInformation role)
        {
            Exception ex = _CheckCreateRole(role);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Routes by role kind: shared roles go through the shared-role creation gate, while any
        /// other role is checked against its owning application, where the console manager
        /// application takes the system-role gate.
        /// </summary>
        private Exception _CheckCreateRole(VGIRoleInformation role)
        {
            if (role.IsSharedRole)
                return _CheckCreateSharedRoles();
            else
                return _CheckCreateApplicationRoles(role.Application);

        }

        public bool CanCreateRoles()
        {
            return _CheckCreateRoles() == null;
        }

        public void CheckCreateRoles()
        {
            Exception ex = _CheckCreateRoles();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// General creation gate: after the license and environment checks it passes if the
        /// principal holds any one of the three creation permissions, without reference to a
        /// particular application.
        /// </summary>
        private Exception _CheckCreateRoles()
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null) return ex;

            // All three permissions are read up front and combined, so the error names all three
            // when none is held.
            bool hasApplication = p.HasPermission(PermissionIdCanCreateApplicationRole, true);
            bool hasShared = p.HasPermission(PermissionIdCanCreateSharedRole, true);
            bool hasSystem = p.HasPermission(PermissionIdCanCreateSystemRole, true);

            if (!(hasApplication || hasShared || hasSystem))
                return new VGAdministrationException("You don't have  CanCreateApplicationRole,CanCreateSharedRole or CanCreateSystemRole permission ",
                                                      VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        public bool CanCreateApplicationRoles(Guid appId)
        {
            return _CheckCreateApplicationRoles(appId) == null;
        }

        public void CheckCreateApplicationRoles(Guid appId)
        {
            Exception ex = _CheckCreateApplicationRoles(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// For the console manager application creation needs the system-role gate, and for any
        /// other it needs CanCreateApplicationRole. Read access to appId is required last in both
        /// cases. On the system path the license and environment checks run a second time inside
        /// _CheckCreateSystemRoles.
        /// </summary>
        private Exception _CheckCreateApplicationRoles(Guid appId)
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            if (appId == this.ConsoleManagerId)
            {
                if ((ex = _CheckCreateSystemRoles()) != null)
                    return ex;
            }
            else
            {
                if ((ex = CheckHasPermission(PermissionIdCanCreateApplicationRole, "CanCreateApplicationRoles")) != null)
                    return ex;
            }
            
            ex = _CheckReadApplication(appId);

            return ex;
        }


        public bool CanCreateSharedRoles()
        {
            return _CheckCreateSharedRoles() == null;
        }

        public void CheckCreateSharedRoles()
        {
            Exception ex = _CheckCreateSharedRoles();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Shared roles are not tied to one application, so there is no per-application read check
        /// here.
        /// </summary>
        private Exception _CheckCreateSharedRoles()
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            return CheckHasPermission(PermissionIdCanCreateSharedRole, "CanCreateSharedRoles");
        }

        public bool CanCreateSystemRoles()
        {
            return _CheckCreateSystemRoles() == null;
        }

        public void CheckCreateSystemRoles()
        {
            Exception ex = _CheckCreateSystemRoles();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckCreateSystemRoles()
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            return CheckHasPermission(PermissionIdCanCreateSystemRole, "CanCreateSystemRoles");
        }

        public bool CanReadRole()
        {
            return _CheckReadRole() == null;
        }

        public void CheckReadRole()
        {
            Exception ex = _CheckReadRole();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Passes if the principal holds any one of the three read-role permissions: application,
        /// shared or system.
        /// </summary>
        private Exception _CheckReadRole()
        {
            Exception exPrincipal = null;
            VGPrincipal principal = TryGetPrincipal(out exPrincipal);
            if (exPrincipal != null) return exPrincipal;

            if (!principal.HasPermission(PermissionIdCanReadApplicationRole, true)
                && !principal.HasPermission(PermissionIdCanReadSharedRole, true)
                && !principal.HasPermission(PermissionIdCanReadSystemRole, true))
                return new VGAdministrationException("You don't have any read role permission",
                                                      VGAdministrationException.CodeError.NoAccess);
            return null;
        }

        public bool CanReadSharedRole()
        {
            return _CheckReadSharedRole() == null;
        }

        public void CheckReadSharedRole()
        {
            Exception ex = _CheckReadSharedRole();
            if (ex != null)
                throw ex;
        }

        public Exception _CheckReadSharedRole()
        {
            return CheckHasPermission(PermissionIdCanReadSharedRole, "CanReadSharedRole");
        }

        public bool CanReadSystemRole()
        {
            return _CheckReadSystemRole() == null;
        }

        public void CheckReadSystemRole()
        {
            Exception ex = _CheckReadSystemRole();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckReadSystemRole()
        {
            return CheckHasPermission(PermissionIdCanReadSystemRole, "CanReadSystemRole");
        }

        public bool CanReadApplicationRoleForApplication(Guid appId)
        {
            return _CheckReadApplicationRoleForApplication(appId) == null;
        }

        public void CheckReadApplicationRoleForApplication(Guid appId)
        {
            // When ReadAllMembersOnly is granted, the throwing variant returns at once only if the
            // full check, the one the bool variant runs, passes too.
            Exception ex = this.HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly);
            if (ex == null && _CheckReadApplicationRoleForApplication(appId) == null) return;

            // Either way, the outcome matches the bool variant: the method returns when
            // _CheckReadApplicationRoleForApplication yields null and throws its exception
            // otherwise.
            ex = _CheckReadApplicationRoleForApplication(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// For the console manager application CanReadSystemRole is required. For others,
        /// CanReadApplicationRole or, in its place, the ReadAllMembersOnly level is required. Both
        /// branches then need read access to appId.
        /// </summary>
        private Exception _CheckReadApplicationRoleForApplication(Guid appId)
        {
            Exception ex;

            if (appId == this.ConsoleManagerId)
            {
                if ((ex = CheckHasPermission(PermissionIdCanReadSystemRole, "CanReadSystemRole")) != null)
                    return ex;
            }
            else
            {
                // ex is returned only when both the permission and the access level are missing;
                // if the level is held, the permission failure is dropped and the read-access
                // check decides.
                if ((ex = CheckHasPermission(PermissionIdCanReadApplicationRole, "CanReadApplicationRole")) != null
                    && this.HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly) != null)
                    return ex;
            }

            ex = _CheckReadApplication(appId);

            return ex;
        }


        public bool CanReadRole(VGRole vgRole)
        {
            return _CheckReadRole(vgRole) == null;
        }

        public void CheckReadRole(VGRole vgRole)
        {
            Exception ex = _CheckReadRole(vgRole);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// vgRole goes through null validation before its members are read. A membership manager
        /// role is judged by read access to its application plus CanReadApplicationRole; any other
        /// role is passed to the role-information overload through vgRole.Role.
        /// </summary>
        private Exception _CheckReadRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            Exception ex;

            if (vgRole.IsMembershipManagerRole)
            {
                if ((ex = _CheckReadApplication(vgRole.ApplicationId)) != null)
                    return ex;

                return CheckHasPermission(PermissionIdCanReadApplicationRole, "ReadApplicationRoles");
            }
            else
                return _CheckReadRole(vgRole.Role);
        }



        internal bool CanReadRole(VGIRoleInformation vgRoleInformation)
        {
            return _CheckReadRole(vgRoleInformation) == null;
        }

        public void CheckReadRole(VGIRoleInformation vgRoleInformation)
        {
            Exception ex = _CheckReadRole(vgRoleInformation);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// A non-shared role passes at once when ReadAllMembersOnly is held. Otherwise a principal
        /// is required. Membership manager roles then need the application or system role read
        /// permission plus read access to their application. Shared roles need CanReadSharedRole.
        /// Other roles need read access to their application and either the system or the
        /// application read permission, depending on whether that application is
        /// VisualGuardConsoleId.
        /// </summary>
        public Exception _CheckReadRole(VGIRoleInformation vgRoleInformation)
        {
            VGArgumentValidation.CheckForNullReference(vgRoleInformation, "vgRoleInformation");

            Exception ex = null;
            if (!vgRoleInformation.IsSharedRole && this.HasAppLevel(VGMembershipAccessLevel.ReadAllMembersOnly) == null) 
                return null;

            // Only the failure is kept; the later checks obtain what they need through
            // CheckHasPermission and _CheckReadApplication.
            TryGetPrincipal(out ex);
            if (ex != null) return ex;

            if (vgRoleInformation.RoleId.IsMembershipManagerRole)
            {
                // Either permission suffices; when both are missing, ex holds the system-role
                // failure from the second test.
                if ((ex = CheckHasPermission(PermissionIdCanReadApplicationRole, "ReadApplicationRoles")) != null &&
                   (ex = CheckHasPermission(PermissionIdCanReadSystemRole, "CanReadSystemRoles")) != null)
                    return ex;

                return _CheckReadApplication(vgRoleInformation.Application);
            }

            if (vgRoleInformation.IsSharedRole)
                return CheckHasPermission(PermissionIdCanReadSharedRole, "CanReadSharedRoles");
            else
            {
                if ((ex = _CheckReadApplication(vgRoleInformation.Application)) != null)
                    return ex;

                if (VGApplicationInformation.VisualGuardConsoleId == vgRoleInformation.Application)
                    return CheckHasPermission(PermissionIdCanReadSystemRole, "CanReadSystemRoles");
                else
                    return CheckHasPermission(PermissionIdCanReadApplicationRole, "ReadApplicationRoles");
            }
        }

        public bool CanUpdateRole(VGRole vgRole)
        {
            return _CheckUpdateRole(vgRole) == null;
        }

        public void CheckUpdateRole(VGRole vgRole)
        {
            Exception ex = _CheckUpdateRole(vgRole);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Membership roles are refused outright; any other role is judged by the role-information
        /// overload on vgRole.Role.
        /// </summary>
        private Exception _CheckUpdateRole(VGRole vgRole)
        {
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            if (vgRole.RoleId.IsMembershipRole)
                return new VGAdministrationException("You can not change a membership role", VGAdministrationException.CodeError.NoAccess);

            return _CheckUpdateRole(vgRole.Role);
        }

        public void CheckUpdateRole(VGIRoleInformation role)
        {
            Exception ex = _CheckUpdateRole(role);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Runs the license and environment checks, refuses virtual membership roles, then requires
        /// a principal. Next comes the permission for the role kind, and last, read access to the
        /// role through _CheckReadRole. A non-shared special role is refused before any system or
        /// application permission is tested.
        /// </summary>
        private Exception _CheckUpdateRole(VGIRoleInformation role)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");

            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            // Virtual membership role information is refused by its type, before any principal
            // lookup.
            if (role is VGRoleMemberShipVirtualInformation)
                return new VGAdministrationException("You don't delete a Membership Role", VGAdministrationException.CodeError.NoAccess);

            if ((ex = _CheckPrincipal()) != null)
                return ex;

            if (role.IsSharedRole)
            {
                if ((ex = CheckHasPermission(PermissionIdCanUpdateSharedRole, "CanUpdateSharedRoles")) != null)
                    return ex;
            }
            else
            {
                if (role.RoleId.IsSpecialRole)
                    return new VGAdministrationException("You don't Update a system roles", VGAdministrationException.CodeError.NoAccess);

                if (VGApplicationInformation.VisualGuardConsoleId == role.Application)
                {
                    if ((ex = CheckHasPermission(PermissionIdCanUpdateSystemRole, "CanUpdateSystemRoles")) != null)
                        return ex;
                }
                else
                {
                    if ((ex = CheckHasPermission(PermissionIdCanUpdateApplicationRole, "CanUpdateApplicationRoles")) != null)
                        return ex;
                }
            }

            // A principal holding the update permission still fails when _CheckReadRole denies
            // access to the role.
            ex = _CheckReadRole(role);

            return ex;
        }

        public bool CanDeleteSharedRole()
        {
            return _CheckDeleteSharedRole() == null;
        }

        public void CheckDeleteSharedRole()
        {
            Exception ex = _CheckDeleteSharedRole();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Shared-role deletion needs only a live license, an editable environment and
        /// CanDeleteSharedRole.
        /// </summary>
        private Exception _CheckDeleteSharedRole()
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            if ((ex = CheckHasPermission(PermissionIdCanDeleteSharedRole, "CanDeleteSharedRole")) != null)
                return ex;

            return null;
        }

        public bool CanDeleteRole()
        {
            return _CheckDeleteRole() == null;
        }

        public void CheckDeleteRole()
        {
            Exception ex = _CheckDeleteRole();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Counterpart of _CheckCreateRoles: any one of the three delete permissions is enough.
        /// </summary>
        private Exception _CheckDeleteRole()
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null) return ex;

            bool hasApplication = p.HasPermission(PermissionIdCanDeleteApplicationRole, true);
            bool hasShared = p.HasPermission(PermissionIdCanDeleteSharedRole, true);
            bool hasSystem = p.HasPermission(PermissionIdCanDeleteSystemRole, true);

            if (!(hasApplication || hasShared || hasSystem))
                return new VGAdministrationException("You don't have  CanDeleteApplicationRole,CanDeleteSharedRole or CanDeleteSystemRole permission ", VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        public bool CanDeleteRole(VGRole vgRole)
        {
            return _CheckDeleteRole(vgRole) == null;
        }

        public void CheckDeleteRole(VGRole vgRole)
        {
            // vgRole is validated here, before _CheckDeleteRole reads
            // vgRole.IsMembershipManagerRole.
            VGArgumentValidation.CheckForNullReference(vgRole, "vgRole");

            Exception ex = _CheckDeleteRole(vgRole);
            if (ex != null) 
                throw ex;
        }

        internal bool CanDeleteRole(VGIRoleInformation vgRoleInfo)
        {
            VGArgumentValidation.CheckForNullReference(vgRoleInfo, "vgRoleInfo");

            return _CheckDeleteRole(vgRoleInfo) == null;
        }

        internal void CheckDeleteRole(VGIRoleInformation vgRoleInfo)
        {
            VGArgumentValidation.CheckForNullReference(vgRoleInfo, "vgRoleInfo");

            Exception ex = _CheckDeleteRole(vgRoleInfo);
            if (ex != null)
                throw ex;
        }


        /// <summary>
        /// Hook run as the final step of role deletion. The base returns null, so only the built-in
        /// rules apply until a subclass overrides it and returns an exception to refuse.
        /// </summary>
        virtual protected Exception ControllerCheckDeleteRole(VGIRoleInformation role)
        {
            return null;
        }

        /// <summary>
        /// Membership manager roles are refused before vgRole.Role is validated and passed on.
        /// </summary>
        private Exception _CheckDeleteRole(VGRole vgRole)
        {
            if (vgRole.IsMembershipManagerRole)
                return new VGAdministrationException("A Membership Role can not be deleted", VGAdministrationException.CodeError.NoAccess);

            VGArgumentValidation.CheckForNullReference(vgRole.Role, "vgRole.Role");

            return _CheckDeleteRole(vgRole.Role);
        }

        /// <summary>
        /// Order: license, environment, then refusals for virtual membership roles, built-in roles
        /// and the membership manager role id, then the permission for the role kind, and finally
        /// the ControllerCheckDeleteRole hook. Example: a non-special role of the
        /// VisualGuardConsoleId application needs read access to that application and
        /// CanDeleteSystemRole.
        /// </summary>
        private Exception _CheckDeleteRole(VGIRoleInformation role)
        {
            VGArgumentValidation.CheckForNullReference(role, "vgRoleInfo");

            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckEditDevelopmentEnvironment()) != null)
                return ex;

            if (role is VGRoleMemberShipVirtualInformation)
                return new VGAdministrationException("You don't delete a Membership Role", VGAdministrationException.CodeError.NoAccess);

            if (role.IsBuiltIn)
                return new VGAdministrationException("You don't delete a role when this have IsBuiltIn equals true", VGAdministrationException.CodeError.NoAccess);

            if (role.Id.Equals(VGRoleId.MembershipManagerRoleId))
                return new VGAdministrationException("You don't delete a Membership Role", VGAdministrationException.CodeError.NoAccess);

            if (role.IsSharedRole)
            {
                if ((ex = CheckHasPermission(PermissionIdCanDeleteSharedRole, "CanDeleteSharedRole")) != null)
                    return ex;
            }
            else
            {
                // Non-shared roles need read access to their application before the kind-specific
                // checks.
                if ((ex = _CheckReadApplication(role.Application)) != null)
                    return ex;

                if (VGApplicationInformation.VisualGuardConsoleId == role.Application)
                {
                    // Special roles of the console application are refused even for a principal
                    // holding CanDeleteSystemRole.
                    if (role.RoleId.IsSpecialRole)
                        return new VGAdministrationException("You don't delete a system roles", VGAdministrationException.CodeError.NoAccess);

                    if ((ex = CheckHasPermission(PermissionIdCanDeleteSystemRole, "CanDeleteSystemRole")) != null)
                        return ex;
                }
                else
                {
                    if ((ex = CheckHasPermission(PermissionIdCanDeleteApplicationRole, "CanDeleteApplicationRole")) != null)
                        return ex;
                }
            }

            return ControllerCheckDeleteRole(role);
        }

        /// <summary>
        /// A role owned by the console manager application is System even if it is marked shared;
        /// otherwise shared roles are Shared and the rest are Application.
        /// </summary>
        private RoleType GetRoleType(VGRoleInformation role)
        {
            if (role.Application == ConsoleManagerId)
                return RoleType.System;
            else if (role.IsSharedRole)
                return RoleType.Shared;
            else
                return RoleType.Application;
        }

        /// <summary>
        /// The count is read from the runtime's craft system on each call.
        /// </summary>
        private int GetNumberOfUsers()
        {
            return this.Runtime.CraftSystem.GetNumberOfUser();

        }

        /// <summary>
        /// Fails once the user count reaches the license maximum: with a maximum of 10, a count of
        /// 10 blocks creation while 9 passes.
        /// </summary>
        private Exception _CheckCreateUserNumberOfUser()
        {
            if (GetNumberOfUsers() >= this.GetLicense().SerialNumberMaxUsers)
                return new VGAdministrationException("You have a max of user", VGAdministrationException.CodeError.TooManyUsers);
            return null;
        }

        private Exception _CheckDeleteUserNumberOfUser()
        {
            // With one user left, deletion is refused; with two, it passes.
            if (GetNumberOfUsers() <= 1)   //we must have at least one user
                return new VGAdministrationException("It is your last user", VGAdministrationException.CodeError.Undefine);

            return null;
        }

        /// <summary>
        /// Either CanCreateUser or the AddMembersOnly application level allows creation; the
        /// permission failure is returned only when both are missing.
        /// </summary>
        private Exception _CheckCreateUserPermission()
        {

            Exception ex;

            if ((ex = CheckHasPermission(PermissionIdCanCreateUser, "CanCreateUsers")) != null )
            {
                Exception exStrictApp;
                if ( (exStrictApp = this.HasAppLevel(VGMembershipAccessLevel.AddMembersOnly))   != null )
                    return ex;
                // Clearing ex turns the permission failure into success because the level is held.
                ex = null;
            }
            return ex;
        }

        public bool CanCreateUser()
        {
            return _CheckCreateUser() == null;
        }

        public void CheckCreateUser()
        {
            Exception ex = _CheckCreateUser();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Requires, in order, a live license, the create permission or level, read access to all
        /// users, and a user count below the license maximum. The final return yields null when all
        /// of these pass.
        /// </summary>
        private Exception _CheckCreateUser()
        {
            Exception ex;

            if ((ex = _CheckLicenseIsExpired()) != null)
                return ex;

            if ((ex = _CheckCreateUserPermission()) != null)
                return ex;

            if ((ex = _CheckReadAllUsers()) != null)
                return ex;

            if ((ex = _CheckCreateUserNumberOfUser()) != null)
                return ex;

            return ex;
        }

        public bool CanCreateUserWithGroup()
        {
            return _CheckCreateUserWithGroup() == null;
        }

        public void CheckCreateUserWithGroup()
        {
            Exception ex = _CheckCreateUserWithGroup();
            if (ex != null)
                throw ex;
        }
    }
}
