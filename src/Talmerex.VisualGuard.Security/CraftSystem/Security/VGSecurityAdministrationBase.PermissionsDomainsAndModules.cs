/*
 * Decides whether the current caller may perform administration operations on permission sets,
 * permissions, permission folders, actions, domains, ADFS servers, user interfaces, modules and
 * the monitoring feature, and exposes the license feature gates behind those decisions. Most
 * operations come as a trio: a _CheckX method runs an ordered chain of steps and returns the first
 * failure as an Exception, or null when all pass; CanX turns that into a bool; CheckX throws it.
 * The chains share license, development-environment, principal and application-read steps, so
 * changing one shared step changes many operations at once. License expiry is cached in
 * _lastRefresh and _licenseExpired, and several appId-keyed Can methods store their answers in
 * per-operation dictionaries.
 */
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    internal partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Returns true only when every step of _CheckCreateAndReadPermissionSet passes; the reason
        /// for a failure is dropped, so callers that need it should use
        /// CheckCreateAndReadPermissionSet instead.
        /// </summary>
        public bool CanCreateAndReadPermissionSet()
        {
            return _CheckCreateAndReadPermissionSet() == null;
        }

        /// <summary>
        /// Throws the exception built by the shared check unchanged, so its message and error code
        /// are those of the first step that failed.
        /// </summary>
        public void CheckCreateAndReadPermissionSet()
        {
            Exception ex = _CheckCreateAndReadPermissionSet();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Steps run in this order, and the first non-null result is returned without running the
        /// later ones: license expiry, the development-environment edit check, the principal
        /// lookup, the CanCreatePermissionSet right, then read access through the principal. A
        /// caller with an expired license therefore sees the expiry error even if it also lacks the
        /// right.
        /// </summary>
        public Exception _CheckCreateAndReadPermissionSet()
        {
            Exception ex;
            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }
            // TryGetPrincipal reports failure through the out parameter, so p is used only after
            // ex has been confirmed null.
            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return ex;
            }

            ex = CheckHasPermission(PermissionIdCanCreatePermissionSet, "CanCreatePermissionSet");
            if (ex != null)
            {
                return ex;
            }

            // This is the overload of _CheckReadApplication that takes the principal rather than
            // an application id.
            return _CheckReadApplication(p);
        }

        /// <summary>
        /// The answer for each appId is stored in _canCreatePermissionSetForApp. While an entry
        /// exists, later calls return it, false included, and the license and rights checks are not
        /// run again. Example: if the first call for an application fails on license expiry, false
        /// is stored and returned on every later call for that application for as long as the entry
        /// stays.
        /// </summary>
        public bool CanCreateAndReadPermissionSet(Guid appId)
        {
            if (_canCreatePermissionSetForApp.ContainsKey(appId))
            {
                return _canCreatePermissionSetForApp[appId];
            }
            // This method goes through the throwing Check method and catches, unlike the other
            // cached Can methods, which test for null. Any exception raised during the chain
            // therefore becomes a stored false.
            try
            {
                CheckCreateAndReadPermssionSet(appId);
                _canCreatePermissionSetForApp.Add(appId, true);
                return true;
            }
            catch (Exception ex)
            {
                // The failure reason is written to the console before false is stored; the caller
                // receives only the bool.
                Console.WriteLine(ex.Message);
                _canCreatePermissionSetForApp.Add(appId, false);
                return false;
            }
        }

        public void CheckCreateAndReadPermssionSet(Guid appId)
        {
            Exception ex = _CheckCreateAndReadPermssionSet(appId);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Combines the general permission-set create/read chain, which reads through the
        /// principal, with the read-all check for the given appId. Both must pass.
        /// </summary>
        private Exception _CheckCreateAndReadPermssionSet(Guid appId)
        {
            Exception ex = _CheckCreateAndReadPermissionSet();
            if (ex != null)
            {
                return ex;
            }


            return _CheckReadAllPermissionSetForApplication(appId);
        }

        /// <summary>
        /// Uses the same lookup-then-store pattern with _canReadPermissionSetForApp. The
        /// ContainsKey test comes before Add, so a repeat call for the same appId reads the entry
        /// instead of adding a duplicate key.
        /// </summary>
        public bool CanReadAllPermissionSetForApplication(Guid appId)
        {
            if (_canReadPermissionSetForApp.ContainsKey(appId))
            {
                return _canReadPermissionSetForApp[appId];
            }
            bool b = _CheckReadAllPermissionSetForApplication(appId) == null;
            _canReadPermissionSetForApp.Add(appId, b);
            return b;
        }
        public void CheckReadAllPermissionSetForApplication(Guid appId)
        {
            Exception ex = _CheckReadAllPermissionSetForApplication(appId);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requires the CanReadPermissionSet right and then read access to application appId. The
        /// chain has no license or development-environment step of its own.
        /// </summary>
        private Exception _CheckReadAllPermissionSetForApplication(Guid appId)
        {
            Exception ex;
            ex = CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
            if (ex != null)
            {
                return ex;
            }

            return _CheckReadApplication(appId);
        }

        /// <summary>
        /// Unlike the create chain, this one tests the right before fetching the principal, so a
        /// missing right is reported ahead of a principal failure.
        /// </summary>
        public bool CanReadPermissionSet()
        {
            return _CheckReadPermissionSet() == null;
        }

        private Exception _CheckReadPermissionSet()
        {
            Exception ex = CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
            if (ex != null)
            {
                return ex;
            }
            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return ex;
            }

            // Read access is again checked through the principal, not through a specific
            // application id.
            return _CheckReadApplication(p);
        }

        public bool CanReadPermissionSet(VGIPermissionSetInformation permissionSet)
        {
            return _CheckReadPermissionSet(permissionSet) == null;
        }

        public void CheckReadPermissionSet(VGIPermissionSetInformation permissionSet)
        {
            Exception ex = _CheckReadPermissionSet(permissionSet);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks read access to the application that owns the permission set. If the right check
        /// passes, a null permissionSet makes the property access throw instead of returning an
        /// exception.
        /// </summary>
        private Exception _CheckReadPermissionSet(VGIPermissionSetInformation permissionSet)
        {
            Exception ex = CheckHasPermission(PermissionIdCanReadPermissionSet, "CanReadPermissionSet");
            if (ex != null)
            {
                return ex;
            }

            return _CheckReadApplication(permissionSet.Application);
        }

        internal bool CanUpdatePermissionSet()
        {
            return _CheckUpdatePermissionSet() == null;
        }

        internal void CheckUpdatePermissionSet()
        {
            Exception ex = _CheckUpdatePermissionSet();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The order here is principal, CanUpdatePermissionSet right, license, read access through
        /// the principal, and finally the development-environment edit check. Fetching the
        /// principal first lets the right be tested against that same principal.
        /// </summary>
        internal Exception _CheckUpdatePermissionSet()
        {
            Exception ex = null;
            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return ex;
            }
            // This overload of CheckHasPermission receives the principal that was already fetched,
            // instead of being called without one.
            ex = CheckHasPermission(p, PermissionIdCanUpdatePermissionSet, "CanUpdatePermissionSet");
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckReadApplication(p);
            if (ex != null)
            {
                return ex;
            }

            return _CheckEditDevelopmentEnvironment();
        }

        internal bool CanUpdatePermissionSet(VGIPermissionSetInformation permissionSet)
        {
            return _CheckUpdatePermissionSet(permissionSet) == null;
        }

        internal void CheckUpdatePermissionSet(VGIPermissionSetInformation permissionSet)
        {
            Exception ex = _CheckUpdatePermissionSet(permissionSet);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The general update chain runs first. System permission sets are then refused with
        /// NoAccess, even for callers who hold the update right. Finally the caller must be able to
        /// read the set's application, so the CanReadPermissionSet right is also needed.
        /// </summary>
        private Exception _CheckUpdatePermissionSet(VGIPermissionSetInformation permissionSet)
        {
            Exception ex = _CheckUpdatePermissionSet();
            if (ex != null)
            {
                return ex;
            }

            if (IsVGSystemPermissionSet(permissionSet))
            {
                return new VGAdministrationException("You don't have access system permissionSet", VGAdministrationException.CodeError.NoAccess);
            }

            return _CheckReadPermissionSet(permissionSet);
        }

        /// <summary>
        /// Granting or revoking one permission set to another is gated by exactly the same rules as
        /// updating a permission set.
        /// </summary>
        internal bool CanGrantRevokePermissionSetToPermissionSet()
        {
            return CanUpdatePermissionSet();
        }

        /// <summary>
        /// Uses the same rule as CanUpdatePermissionSet(permissionSet), so system permission sets
        /// are refused here too.
        /// </summary>
        internal bool CanGrantRevokePermissionSetToPermissionSet(VGIPermissionSetInformation permissionSet)
        {
            return CanUpdatePermissionSet(permissionSet);
        }

        internal bool CanDeletePermissionSet()
        {
            return _CheckDeletePermissionSet() == null;
        }

        internal void CheckDeletePermissionSet()
        {
            Exception ex = _CheckDeletePermissionSet();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Steps run in this order: license, development-environment edit check, then the delete
        /// right. No principal or application-read step is in this chain.
        /// </summary>
        private Exception _CheckDeletePermissionSet()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            return CheckHasPermission(PermissionIdCanDeletePermissionSet, "DeletePermissionSet");
        }

        internal bool CanDeletePermissionSet(VGIPermissionSetInformation permissionSet)
        {
            return _CheckDeletePermissionSet(permissionSet) == null;
        }

        internal void CheckDeletePermissionSet(VGIPermissionSetInformation permissionSet)
        {
            Exception ex = _CheckDeletePermissionSet(permissionSet);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Follows the same structure as the update variant: the general delete chain, then refusal
        /// of system sets, then read access to the set's application.
        /// </summary>
        private Exception _CheckDeletePermissionSet(VGIPermissionSetInformation permissionSet)
        {
            Exception ex = _CheckDeletePermissionSet();
            if (ex != null)
            {
                return ex;
            }

            if (IsVGSystemPermissionSet(permissionSet))
            {
                return new VGAdministrationException("You don't have access system permissionSet", VGAdministrationException.CodeError.NoAccess);
            }

            return _CheckReadPermissionSet(permissionSet);
        }

        public bool CanReadPermission()
        {
            return _CheckReadPermission() == null;
        }

        public void CheckCanReadPermission()
        {
            Exception ex = _CheckReadPermission();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The CanReadPermission right comes first, then the principal, then read access through
        /// the principal.
        /// </summary>
        private Exception _CheckReadPermission()
        {
            Exception ex = CheckHasPermission(PermissionIdCanReadPermission, "CanReadPermission");
            if (ex != null)
            {
                return ex;
            }
            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return ex;
            }

            return _CheckReadApplication(p);
        }

        /// <summary>
        /// Stores its answer per appId in _canReadPermissionForApp, using the same
        /// lookup-then-store pattern as the permission-set caches.
        /// </summary>
        internal bool CanReadPermissionForApplication(Guid appId)
        {
            if (_canReadPermissionForApp.ContainsKey(appId))
            {
                return _canReadPermissionForApp[appId];
            }
            bool b = _CheckReadPermissionForApplication(appId) == null;
            _canReadPermissionForApp.Add(appId, b);
            return b;
        }
        internal void CheckReadPermissionForApplication(Guid appId)
        {
            Exception ex = _CheckReadPermissionForApplication(appId);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This chain is reused by the create-permission, create-action and read-folder checks, so
        /// a change here alters all three.
        /// </summary>
        private Exception _CheckReadPermissionForApplication(Guid appId)
        {
            Exception ex = CheckHasPermission(PermissionIdCanReadPermission, "CanReadPermission");
            if (ex != null)
            {
                return ex;
            }

            return _CheckReadApplication(appId);
        }

        /// <summary>
        /// Stores its answer per appId in _canUpdatePermissionForApp; once an entry exists, later
        /// calls return it without rechecking.
        /// </summary>
        internal bool CanUpdatePermissionForApplication(Guid appId)
        {
            if (_canUpdatePermissionForApp.ContainsKey(appId))
            {
                return _canUpdatePermissionForApp[appId];
            }
            bool b = _CheckUpdatePermissionForApplication(appId) == null;
            _canUpdatePermissionForApp.Add(appId, b);
            return b;
        }

        /// <summary>
        /// This method is private, yet it is the gate behind the public
        /// CheckUpdatePermissionFolderForAppId and CheckDeletePermissionFolderForAppId.
        /// </summary>
        private void CheckUpdatePermissionForApplication(Guid appId)
        {
            Exception ex = _CheckUpdatePermissionForApplication(appId);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Steps run in this order: the CanUpdatePermission right, license, development-environment
        /// edit check, refusal of the ConsoleManagerId application, then read access to appId.
        /// </summary>
        private Exception _CheckUpdatePermissionForApplication(Guid appId)
        {
            Exception ex = CheckHasPermission(PermissionIdCanUpdatePermission, "CanUpdatePermission");
            if (ex != null)
            {
                return ex;
            }
            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }

            // Permissions that belong to the ConsoleManagerId application cannot be changed
            // through this path. Because this test comes after the license and environment steps,
            // an expired license is reported first.
            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException(string.Format("You don't delete system permission"), VGAdministrationException.CodeError.NoAccess);
            }

            return _CheckReadApplication(appId);
        }

        /// <summary>
        /// Stores its answer per appId in _canDeletePermissionForApp, using the same caching
        /// pattern as the update variant.
        /// </summary>
        internal bool CanDeletePermissionForApplication(Guid appId)
        {
            if (_canDeletePermissionForApp.ContainsKey(appId))
            {
                return _canDeletePermissionForApp[appId];
            }
            bool b = _CheckDeletePermissionForApplication(appId) == null;
            _canDeletePermissionForApp.Add(appId, b);
            return b;
        }
        private void CheckDeletePermissionForApplication(Guid appId)
        {
            Exception ex = _CheckDeletePermissionForApplication(appId);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same chain as the update variant except for the right: CanDeletePermission in
        /// place of CanUpdatePermission, and the same refusal of ConsoleManagerId.
        /// </summary>
        private Exception _CheckDeletePermissionForApplication(Guid appId)
        {
            Exception ex = CheckHasPermission(PermissionIdCanDeletePermission, "CanDeletePermission");
            if (ex != null)
            {
                return ex;
            }
            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }

            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException(string.Format("You don't delete system permission"), VGAdministrationException.CodeError.NoAccess);
            }

            return _CheckReadApplication(appId);
        }

        public bool CanCreateAndReadPermission(Guid appId)
        {
            return _CheckCreateAndReadPermission(appId) == null;
        }

        public void CheckCreateAndReadPermission(Guid appId)
        {
            Exception ex = _CheckCreateAndReadPermission(appId);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Steps run in this order: license, development-environment edit check, refusal of
        /// ConsoleManagerId, read access to appId, the read-permission chain for appId, and finally
        /// the CanCreatePermission right. The create right is tested last, so it counts only once
        /// every earlier step has passed.
        /// </summary>
        private Exception _CheckCreateAndReadPermission(Guid appId)
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }

            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException("You don't create system permission", VGAdministrationException.CodeError.NoAccess);
            }

            ex = _CheckReadApplication(appId);
            if (ex != null)
            {
                return ex;
            }

            // The CanReadPermission right is also required here, through this chain.
            ex = _CheckReadPermissionForApplication(appId);
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanCreatePermission, "CanCreatePermission");
        }
        /// <summary>
        /// This runs the same checks as CanReadPermission, the CanReadPermission right and then
        /// application read access.
        /// </summary>
        public void CheckReadPermission(VGIPermissionInformation permission)
        {
            Exception ex = _CheckReadPermission(permission);
            if (ex != null)
            {
                throw ex;
            }
        }
        public bool CanReadPermission(VGIPermissionInformation permission)
        {
            return _CheckReadPermission(permission) == null;
        }

        /// <summary>
        /// Read access is checked against the application that owns the permission. A null perm
        /// throws on the property access once the right check has passed.
        /// </summary>
        private Exception _CheckReadPermission(VGIPermissionInformation perm)
        {
            Exception ex = CheckHasPermission(PermissionIdCanReadPermission, "CanReadPermission");
            if (ex != null)
            {
                return ex;
            }

            return _CheckReadApplication(perm.Application);
        }


        public bool CanUpdatePermission(VGIPermissionInformation permission)
        {
            return _CheckUpdatePermission(permission) == null;
        }


        public void CheckUpdatePermission(VGIPermissionInformation permission)
        {
            Exception ex = _CheckUpdatePermission(permission);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Steps run in this order: the update right, license, development-environment edit check,
        /// refusal of permissions owned by ConsoleManagerId, then the read chain for the
        /// permission.
        /// </summary>
        private Exception _CheckUpdatePermission(VGIPermissionInformation permission)
        {
            Exception ex = CheckHasPermission(PermissionIdCanUpdatePermission, "CanUpdatePermission");
            if (ex != null)
            {
                return ex;
            }
            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }

            if (permission.Application == ConsoleManagerId)
            {

                // The refusal message includes the permission's Id so the rejected item can be
                // identified.
                return new VGAdministrationException(string.Format("You don't update system permission (PermId->{0})", permission.Id), VGAdministrationException.CodeError.NoAccess);
            }
            // The final read step means that updating also requires the CanReadPermission right
            // and read access to the owning application.
            return _CheckReadPermission(permission);
        }

        public bool CanDeletePermission()
        {
            return _CheckDeletePermission() == null;
        }

        /// <summary>
        /// Without a permission object, only the license, the environment and the delete right are
        /// checked; there is no application scope.
        /// </summary>
        private Exception _CheckDeletePermission()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanDeletePermission, "CanDeletePermission");
        }

        public bool CanDeletePermission(VGIPermissionInformation permissionId)
        {
            return _CheckDeletePermission(permissionId) == null;
        }
        public void CheckDeletePermission(VGIPermissionInformation permission)
        {
            Exception ex = _CheckDeletePermission(permission);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks the delete right first, then license and environment, then refuses permissions
        /// owned by ConsoleManagerId, and finally runs the permission read chain.
        /// </summary>
        private Exception _CheckDeletePermission(VGIPermissionInformation permission)
        {
            Exception ex = CheckHasPermission(PermissionIdCanDeletePermission, "CanDeletePermission");
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }
            if (permission.Application == ConsoleManagerId)
            {
                return new VGAdministrationException(string.Format("You don't delete system permission (PermId->{0})", permission.Id), VGAdministrationException.CodeError.NoAccess);
            }
            return _CheckReadPermission(permission);
        }


        public bool CanGrantRevokePermissionToPermissionSet()
        {
            return _CheckGrantRevokePermissionToPermissionSet() == null;
        }

        public void CheckGrantRevokePermissionToPermissionSet()
        {
            Exception ex = _CheckGrantRevokePermissionToPermissionSet();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Granting or revoking a permission to a permission set requires the same conditions as
        /// updating a permission set, principal-based application read included.
        /// </summary>
        internal Exception _CheckGrantRevokePermissionToPermissionSet()
        {
            return _CheckUpdatePermissionSet();
        }

        public bool CanCreatePermissionFolderForAppId(Guid appId)
        {
            return _CheckCreatePermissionFolderForAppId(appId) == null;
        }

        public void CheckCreatePermissionFolderForAppId(Guid appId)
        {
            Exception ex = _CheckCreatePermissionFolderForAppId(appId);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Creating a permission folder requires exactly what creating a permission in that
        /// application requires.
        /// </summary>
        private Exception _CheckCreatePermissionFolderForAppId(Guid appId)
        {
            return _CheckCreateAndReadPermission(appId);
        }

        public bool CanReadPermissionFolderForAppId(Guid appId)
        {
            return _CheckReadPermissionFolderForAppId(appId) == null;
        }
        public void CheckReadPermissionFolderForAppId(Guid appId)
        {
            Exception ex = _CheckReadPermissionFolderForAppId(appId);
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reading a permission folder requires the same conditions as reading permissions for that
        /// application.
        /// </summary>
        private Exception _CheckReadPermissionFolderForAppId(Guid appId)
        {
            return _CheckReadPermissionForApplication(appId);
        }

        /// <summary>
        /// Throws when the update-permission chain for appId fails.
        /// </summary>
        public void CheckUpdatePermissionFolderForAppId(Guid appId)
        {
            CheckUpdatePermissionForApplication(appId);
        }

        /// <summary>
        /// Deleting a folder is gated by the same update-permission chain as updating one. The
        /// CanDeletePermission right is not consulted on this path.
        /// </summary>
        public void CheckDeletePermissionFolderForAppId(Guid appId)
        {
            CheckUpdatePermissionForApplication(appId);
        }


        public bool CanCreateAndReadAction(Guid appId)
        {
            return _CheckCreateAndReadAction(appId) == null;
        }

        public void CheckCreateAndReadAction(Guid appId)
        {
            Exception ex = _CheckCreateAndReadAction(appId);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same chain as creating a permission, with one addition: after the license and
        /// environment steps, the license must also allow dynamic permissions. The ConsoleManagerId
        /// application is refused, and the create right is checked last.
        /// </summary>
        private Exception _CheckCreateAndReadAction(Guid appId)
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowDynamicPermission();
            if (ex != null)
            {
                return ex;
            }
            if (appId == ConsoleManagerId)
            {
                return new VGAdministrationException("You don't create action ", VGAdministrationException.CodeError.NoAccess);
            }


            ex = _CheckReadApplication(appId);
            if (ex != null)
            {
                return ex;
            }


            ex = _CheckReadPermissionForApplication(appId);
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanCreatePermission, "CanCreatePermission");
        }

        // DOMAIN


        public bool CanCreateDomain()
        {
            return _CheckCreateDomain() == null;
        }

        public void CheckCreateDomain()
        {
            Exception ex = _CheckCreateDomain();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creating a domain needs an unexpired license and the CanCreateDomain right. There is no
        /// development-environment or application step.
        /// </summary>
        private Exception _CheckCreateDomain()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanCreateDomain, "CanCreateDomain");
        }

        public bool CanReadDomain()
        {
            return _CheckReadDomain() == null;
        }

        public void CheckReadDomain()
        {
            Exception ex = _CheckReadDomain();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reading domains checks only the right; the license is not consulted.
        /// </summary>
        private Exception _CheckReadDomain()
        {
            return CheckHasPermission(PermissionIdCanReadDomain, "CanReadDomain");
        }

        public bool CanUpdateDomain()
        {
            return _CheckUpdateDomain() == null;
        }

        public void CheckUpdateDomain()
        {
            Exception ex = _CheckUpdateDomain();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Needs an unexpired license and the CanUpdateDomain right.
        /// </summary>
        private Exception _CheckUpdateDomain()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanUpdateDomain, "CanUpdateDomain");
        }

        public bool CanDeleteDomain()
        {
            return _CheckDeleteDomain() == null;
        }


        public void CheckDeleteDomain()
        {
            Exception ex = _CheckDeleteDomain();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Needs an unexpired license and the CanDeleteDomain right.
        /// </summary>
        private Exception _CheckDeleteDomain()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanDeleteDomain, "CanDeleteDomain");
        }

        // A - ADFS

        public bool CanCreateAdfsServer()
        {
            return _CheckCreateAdfsServer() == null;
        }

        public void CheckCreateAdfsServer()
        {
            Exception ex = _CheckCreateAdfsServer();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Steps run in this order: right, license, repository support for federation, then the
        /// license's ADFS allowance.
        /// </summary>
        private Exception _CheckCreateAdfsServer()
        {
            Exception ex;

            ex = CheckHasPermission(PermissionIdCanCreateAdfsServer, "CanCreateAdfsServer");
            if (ex != null)
            {
                return ex;
            }


            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }
            VGIRepositoryInformation repository = Runtime.CraftSystem.GetRepository();
            // SupportedAuthenticationModes is a flag set. Masking it with Federation and comparing
            // the result to Federation passes whenever that bit is present, whatever other modes
            // are also set. A repository offering only other modes is refused with NoAccess.
            if (!((repository.SupportedAuthenticationModes & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation))
            {
                return new VGAdministrationException("Your Repositoy do not support ADFS user", VGAdministrationException.CodeError.NoAccess);
            }

            return _CheckAllowAdfsSystem();
        }

        public bool CanReadAdfsServer()
        {
            return _CheckReadAdfsServer() == null;
        }

        public void CheckReadAdfsServer()
        {
            Exception ex = _CheckReadAdfsServer();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reading ADFS servers depends only on the repository's federation flag. No right, license
        /// expiry or ADFS allowance is checked.
        /// </summary>
        private Exception _CheckReadAdfsServer()
        {

            VGIRepositoryInformation repository = Runtime.CraftSystem.GetRepository();
            if (!((repository.SupportedAuthenticationModes & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation))
            {
                return new VGAdministrationException("Your Repositoy do not support ADFS user", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        public bool CanUpdateAdfsServer()
        {
            return _CheckUpdateAdfsServer() == null;
        }

        public void CheckUpdateAdfsServer()
        {
            Exception ex = _CheckUpdateAdfsServer();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Needs the right, an unexpired license and the license's ADFS allowance. The repository
        /// federation flag is not tested here, unlike in the create check.
        /// </summary>
        private Exception _CheckUpdateAdfsServer()
        {
            Exception ex = null;
            ex = CheckHasPermission(PermissionIdCanUpdateAdfsServer, "CanUpdateAdfsServer");
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return _CheckAllowAdfsSystem();
        }

        public bool CanDeleteAdfsServer()
        {
            return _CheckDeleteAdfsServer() == null;
        }


        public void CheckDeleteAdfsServer()
        {
            Exception ex = _CheckDeleteAdfsServer();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same steps as the update check, with the delete right in its place.
        /// </summary>
        private Exception _CheckDeleteAdfsServer()
        {
            Exception ex = null;
            ex = CheckHasPermission(PermissionIdCanDeleteAdfsServer, "CanDeleteAdfsServer");
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return _CheckAllowAdfsSystem();
        }

        public bool CanCreateUserInterface()
        {
            return _CheckCreateUserInterface() == null;
        }

        public void CheckCreateUserInterface()
        {
            Exception ex = _CheckCreateUserInterface();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Creating, updating and deleting user interfaces all need an unexpired license and the
        /// CanUpdateRepository right; there is no separate right for each action.
        /// </summary>
        private Exception _CheckCreateUserInterface()
        {
            Exception ex = null;
            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanUpdateRepository, "CanUpdateRepository");

        }

        public bool CanUpdateUserInterface()
        {
            return _CheckUpdateUserInterface() == null;
        }


        public void CheckUpdateUserInterface()
        {
            Exception ex = _CheckUpdateUserInterface();
            if (ex != null)
            {
                throw ex;
            }
        }
        private Exception _CheckUpdateUserInterface()
        {
            Exception ex = null;

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanUpdateRepository, "CanUpdateRepository");
        }

        public bool CanDeleteUserInterface()
        {
            return _CheckDeleteUserInterface() == null;
        }

        public void CheckDeleteUserInterface()
        {
            Exception ex = _CheckDeleteUserInterface();
            if (ex != null)
            {
                throw ex;
            }
        }
        private Exception _CheckDeleteUserInterface()
        {
            Exception ex = null;

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanUpdateRepository, "CanUpdateRepository");
        }

        // Module 

        public bool CanCreateModule()
        {
            return _CheckCreateModule() == null;
        }


        public void CheckCreateModule()
        {
            Exception ex = _CheckCreateModule();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creating a module needs an unexpired license and the license's module allowance. No
        /// caller right is checked.
        /// </summary>
        private Exception _CheckCreateModule()
        {
            Exception ex = null;

            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            return _CheckAllowVGModule();
        }

        /// <summary>
        /// Each read of the property builds a new wrapper around this administration object, so no
        /// state is kept between reads.
        /// </summary>
        public VGWebConsoleAdministrationInstance WebConsole
        {
            get
            {
                return new VGWebConsoleAdministrationInstance(this);
            }
        }

        /// <summary>
        /// Like WebConsole, this builds a new instance on every get.
        /// </summary>
        public VGWebPortalAdministrationInstance WebPortal
        {
            get
            {
                return new VGWebPortalAdministrationInstance(this);
            }
        }

        public bool CanAccessMonitoringFeature()
        {
            return _CheckCanAccessMonitoringFeature() == null;
        }

        public void CheckCanAccessMonitoringFeature()
        {
            Exception ex = _CheckCanAccessMonitoringFeature();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Steps run in this order: license expiry, the license's monitoring allowance, then the
        /// CanAccessMonitoringFeature right.
        /// </summary>
        private Exception _CheckCanAccessMonitoringFeature()
        {
            Exception ex;


            ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowMonitoringFeature();
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(PermissionIdCanAccessMonitoringFeature, "CanAccessMonitoringFeature");
        }

        /// <summary>
        /// This builds a new key-administration wrapper around this object on every get.
        /// </summary>
        internal VGKeyAdministrationInstance Key
        {
            get
            {
                return new VGKeyAdministrationInstance(this);
            }
        }

        /// <summary>
        /// This group of Check methods turns the license feature gates below into throwing calls,
        /// each passing on the first failure unchanged.
        /// </summary>
        public void CheckIsDeployedLicense()
        {
            Exception ex = _CheckIsDeployedLicense();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowDeployment()
        {
            Exception ex = _CheckAllowDeployment();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowDevelopmentEnvironment()
        {
            Exception ex = _CheckAllowDevelopmentEnvironment();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowVGUser()
        {
            Exception ex = _CheckAllowVGUser();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowWindowsUser()
        {
            Exception ex = _CheckAllowWindowsUser();
            if (ex != null)
            {
                throw ex;
            }
        }
        public void CheckAllowWindowsGroup()
        {
            Exception ex = _CheckAllowWindowsGroup();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowWebPortal()
        {
            Exception ex = _CheckAllowWebPortal();
            if (ex != null)
            {
                throw ex;
            }
        }
        public void CheckAllowWebConsole()
        {
            Exception ex = _CheckAllowWebConsole();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowAdfsSystem()
        {
            Exception ex = _CheckAllowAdfsSystem();
            if (ex != null)
            {
                throw ex;
            }
        }

        public void CheckAllowPowerBuilder()
        {
            Exception ex = _CheckAllowPowerBuilder();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every license gate reads the license through this method; only the expiry check caches
        /// its result.
        /// </summary>
        internal VGLicense GetLicense()
        {
            return Runtime.Licence;
        }

        /// <summary>
        /// The expiry result is cached for 30 seconds: the license is re-read only when the last
        /// refresh is older than that. _lastRefresh starts at DateTime.MinValue, so the first
        /// check reads the license.
        /// </summary>
        private Exception _CheckLicenseIsExpired()
        {
            VGLicense license = null;
            // Example: if the last refresh was at 10:00:00, a check at 10:00:20 compares 10:00:30
            // < 10:00:20, which is false, so the cached flag is used. A check at 10:00:31 re-reads
            // the license.
            if (_lastRefresh.AddSeconds(30) < DateTime.Now)
            {
                license = GetLicense();
                // The expiry test is given UTC time. _lastRefresh stays in local time, so it is
                // only ever compared with DateTime.Now.
                _licenseExpired = license.IsLicenseExpired(DateTime.Now.ToUniversalTime());
                _lastRefresh = DateTime.Now;
            }

            // The stored flag is used even on calls that skip the refresh, so an expired result
            // persists for up to 30 seconds after the license changes, and so does a valid one.
            if (_licenseExpired)
            {
                return new VGAdministrationException("Your license is expired", VGAdministrationException.CodeError.LicenceExpired);
            }

            // A storage-limitation failure is thrown here, not returned. It therefore escapes the
            // Can methods instead of becoming false; of those in this class, only
            // CanCreateAndReadPermissionSet(Guid) catches it.
            Exception ex = _CheckStorageLimitation();
            if (ex != null)
            {
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// Only the Invalid status is refused; every other MFA license status passes. The status is
        /// read through _runtime on each call, with no caching.
        /// </summary>
        private Exception _CheckMFALicenseIsExpired()
        {
            VGMFALicense.VGMFALicenseStatus status = _runtime.MFALicence.Status;
            if (status == VGMFALicense.VGMFALicenseStatus.Invalid)
            {
                return new VGAdministrationException("Your MFA license is invalid", VGAdministrationException.CodeError.LicenceExpired);
            }

            return null;
        }
        /// <summary>
        /// Overridable hook; returning null means no storage limit applies. A non-null result
        /// surfaces through _CheckLicenseIsExpired as a thrown exception.
        /// </summary>
        protected virtual Exception _CheckStorageLimitation()
        {
            return null;
        }

        /// <summary>
        /// A deployed license blocks editing, and the error uses the LimitedLicence code, not the
        /// expiry code.
        /// </summary>
        private Exception _CheckIsDeployedLicense()
        {
            if (GetLicense().IsDeployedLicense)
            {
                return new VGAdministrationException("Your license is deployed", VGAdministrationException.CodeError.LimitedLicence);
            }
            return null;
        }

        /// <summary>
        /// The deployed-license test runs first, so a deployed license reports "deployed" even if
        /// it also forbids deployment.
        /// </summary>
        private Exception _CheckAllowDeployment()
        {
            Exception ex = _CheckIsDeployedLicense();
            if (ex != null)
            {
                return ex;
            }
            else if (!GetLicense().AllowDeploy)
            {
                return new VGAdministrationException("Your licence does not allow you to deploy this application or current repository", VGAdministrationException.CodeError.LimitedLicence);
            }

            return null;
        }

        private Exception _CheckAllowDevelopmentEnvironment()
        {
            if (!GetLicense().AllowDevelopmentEnvironment)
            {
                return new VGAdministrationException("Your license is not development environment", VGAdministrationException.CodeError.LimitedLicence);
            }

            return null;
        }

        /// <summary>
        /// Throws directly and has no Exception-returning counterpart; callers must expect the
        /// throw.
        /// </summary>
        internal void CheckAllowVGModuleIdentity()
        {
            if (!GetLicense().AllowVGModuleIdentity)
            {
                throw new VGAdministrationException("Your license does not allow you to manage custom identity", VGAdministrationException.CodeError.LimitedLicence);
            }
        }

        /// <summary>
        /// Succeeds as soon as any granted role is a master admin role. A principal with no roles,
        /// or none of them master, gets a plain Exception, not a VGAdministrationException, so it
        /// carries no CodeError.
        /// </summary>
        private Exception _CheckHasMasterRole()
        {
            Exception ex = null;
            VGPrincipal p = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return ex;
            }

            foreach (VGGrantedRole gr in p.Roles)
            {
                if (gr.RoleId.IsMasterAdminRole)
                {

                    return null;
                }

            }

            return new Exception("You do not have Master Role ");
        }
        /// <summary>
        /// Editing development data needs a license that is not deployed and that allows a
        /// development environment. The deployed test comes first, so a deployed license reports
        /// that reason.
        /// </summary>
        private Exception _CheckEditDevelopmentEnvironment()
        {
            Exception ex = _CheckIsDeployedLicense();
            if (ex != null)
            {
                return ex;
            }

            return _CheckAllowDevelopmentEnvironment();
        }

        /// <summary>
        /// Fails with LimitedLicence when the license does not allow VG users.
        /// </summary>
        private Exception _CheckAllowVGUser()
        {
            if (!GetLicense().AllowVGUser)
            {
                return new VGAdministrationException("Your license does not allow VG User", VGAdministrationException.CodeError.LimitedLicence);
            }
            return null;
        }

        /// <summary>
        /// Fails with LimitedLicence when the license does not allow Windows accounts.
        /// </summary>
        private Exception _CheckAllowWindowsUser()
        {
            if (!GetLicense().AllowsWindowsAccounts)
            {
                return new VGAdministrationException("Your license does not allow Windows User", VGAdministrationException.CodeError.LimitedLicence);
            }
            return null;
        }
    }
}
