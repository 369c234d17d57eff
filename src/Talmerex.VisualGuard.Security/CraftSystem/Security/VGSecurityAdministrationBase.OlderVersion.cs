using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
    internal partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Holds the runtime passed at construction; the permission checks in this partial class go
        /// through it by way of the Runtime property.
        /// </summary>
        private VGSecurityRuntime _runtime;

        private bool _licenseExpired;

        public Guid ConsoleManagerId
        {
            get
            {
                return VGApplicationInformation.VisualGuardConsoleId;
            }
        }

        /// <summary>
        /// Per-application answers keyed by application id. ResetSecurity empties all five together
        /// with the refresh time, so a reset never leaves one cache stale while the others are
        /// cleared.
        /// </summary>
        private Dictionary<Guid, bool> _canCreatePermissionSetForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canReadPermissionSetForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canReadPermissionForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canUpdatePermissionForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canDeletePermissionForApp = new Dictionary<Guid, bool>();
        /// <summary>
        /// DateTime.MinValue marks "never refreshed". ResetSecurity sets it back to this value.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;

        internal VGSecurityAdministrationBase(VGSecurityRuntime runtime)
        {
            _runtime = runtime;
        }

        /// <summary>
        /// Drops every cached per-application answer and the refresh time, so later lookups cannot
        /// reuse results from before the reset.
        /// </summary>
        internal void ResetSecurity()
        {
            _lastRefresh = DateTime.MinValue;
            _canReadPermissionSetForApp.Clear();
            _canCreatePermissionSetForApp.Clear();
            _canReadPermissionForApp.Clear();
            _canUpdatePermissionForApp.Clear();
            _canDeletePermissionForApp.Clear();
        }

        /// <summary>
        /// Exposes the runtime passed to the constructor to derived classes.
        /// </summary>
        protected VGSecurityRuntime Runtime
        {
            get
            {
                return _runtime;
            }
        }

        /// <summary>
        /// Determines whether the user is allowed to create a new IdentityServer.
        /// </summary>
        public bool CanCreateVGIdentityServer()
        {
            // Every Can* method in this class follows one rule: the matching private _Check*
            // method returns null when access is granted, or the exception describing the refusal.
            // Can* turns that into a bool, and Check* throws that same exception instance.
            return _CheckCanCreateVGIdentityServer() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to update an IdentityServer.
        /// </summary>
        public bool CanUpdateVGIdentityServer()
        {
            return _CheckCanUpdateVGIdentityServer() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to delete an IdentityServer.
        /// </summary>
        public bool CanDeleteVGIdentityServer()
        {
            return _CheckCanDeleteVGIdentityServer() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read all IdentityServers.
        /// </summary>
        public bool CanReadAllVGIdentityServers()
        {
            return _CheckCanReadAllVGIdentityServers() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to manage IdentityServer.
        /// </summary>
        public bool CanManageIdentityServer()
        {
            return _CheckCanManageVGIdentityServer() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to manage IdentityServers.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckManageIdentityServer()
        {
            var e = _CheckCanManageVGIdentityServer();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to create an IdentityServer.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanCreateIdentityServer()
        {
            var e = _CheckCanCreateVGIdentityServer();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to update an IdentityServer.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanUpdateVGIdentityServer()
        {
            var e = _CheckCanUpdateVGIdentityServer();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to delete an IdentityServer.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanDeleteVGIdentityServer()
        {
            var e = _CheckCanDeleteVGIdentityServer();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to read all IdentityServers.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanReadAllDeleteVGIdentityServer()
        {
            var e = _CheckCanReadAllVGIdentityServers();
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// Create, update and delete all defer to the manage check. A single manage permission
        /// therefore governs all three, and changing one of them here changes the other two.
        /// </summary>
        private Exception _CheckCanCreateVGIdentityServer()
        {
            return _CheckCanManageVGIdentityServer();
        }

        private Exception _CheckCanUpdateVGIdentityServer()
        {
            return _CheckCanManageVGIdentityServer();
        }

        private Exception _CheckCanDeleteVGIdentityServer()
        {
            return _CheckCanManageVGIdentityServer();
        }

        /// <summary>
        /// Reading the whole list of IdentityServers uses its own permission, separate from the
        /// manage permission used by create, update and delete.
        /// </summary>
        private Exception _CheckCanReadAllVGIdentityServers()
        {
            Exception e = _CheckLicenseIsExpired();

            // If no principal can be obtained, the out exception is returned before HasPermission
            // is reached. That keeps principal from being dereferenced when it is unavailable.
            VGPrincipal principal = this.TryGetPrincipal(out e);

            if (e != null)
            {
                return e;
            }

            if (!principal.HasPermission(PermissionIdCanReadAllIdentityServers, true))
            {
                return new VGAdministrationException(
                        "You need CanReadAllVGIdentityServer permission", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// This is the single gate behind create, update, delete and manage for IdentityServers.
        /// </summary>
        private Exception _CheckCanManageVGIdentityServer()
        {
            Exception e = _CheckLicenseIsExpired();

            VGPrincipal principal = this.TryGetPrincipal(out e);

            if (e != null)
            {
                return e;
            }

            if (!principal.HasPermission(PermissionIdCanManageIdentityServer, true))
            {
                return new VGAdministrationException(
                        "You need CanManageVGIdentityServer permission", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// Determines whether the user is allowed to create a new IdentityAppClient.
        /// </summary>
        public bool CanCreateVGIdentityAppClient()
        {
            return _CheckCanCreateVGIdentityAppClient() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to update a IdentityAppClient.
        /// </summary>
        public bool CanUpdateVGIdentityAppClient()
        {
            return _CheckCanUpdateVGIdentityAppClient() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to delete a IdentityAppClient.
        /// </summary>
        public bool CanDeleteVGIdentityAppClient()
        {
            return _CheckCanDeleteVGIdentityAppClient() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read all IdentityAppClients.
        /// </summary>
        public bool CanReadAllVGIdentityAppClients()
        {
            return _CheckCanReadAllVGIdentityAppClients() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read a IdentityAppClient.
        /// </summary>
        /// <param name="appClientInformation">The appClient to read.</param>
        public bool CanReadVGIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            return _CheckCanReadVGIdentityAppClient(appClientInformation) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create an IdentityAppClient.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        /// <exception cref="VGAdministrationException"><c>VGAdministrationException.CodeError.NoAccess</c></exception>
        public void CheckCanCreateVGIdentityAppClient()
        {
            var e = _CheckCanCreateVGIdentityAppClient();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to update an IdentityAppClient.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanUpdateVGIdentityAppClient()
        {
            var e = _CheckCanUpdateVGIdentityAppClient();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to delete an IdentityAppClient.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanDeleteVGIdentityAppClient()
        {
            var e = _CheckCanDeleteVGIdentityAppClient();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to read all IdentityAppClients.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCanReadAllDeleteVGIdentityAppClient()
        {
            var e = _CheckCanReadAllVGIdentityAppClients();
            if (e != null)
            {
                throw e;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to read an IdentityAppClient.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        /// <param name="appClientInformation">The IdentityAppClient to check.</param>
        public void CheckCanReadVGIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            var e = _CheckCanReadVGIdentityAppClient(appClientInformation);
            if (e != null)
            {
                throw e;
            }
        }

        /// <summary>
        /// As with IdentityServers, create, update and delete for app clients all resolve to the
        /// one manage permission.
        /// </summary>
        private Exception _CheckCanCreateVGIdentityAppClient()
        {
            return _CheckCanManageVGIdentityAppClient();
        }

        private Exception _CheckCanUpdateVGIdentityAppClient()
        {
            return _CheckCanManageVGIdentityAppClient();
        }

        private Exception _CheckCanDeleteVGIdentityAppClient()
        {
            return _CheckCanManageVGIdentityAppClient();
        }

        private Exception _CheckCanReadAllVGIdentityAppClients()
        {
            Exception e = _CheckLicenseIsExpired();
            VGPrincipal principal = this.TryGetPrincipal(out e);

            if (e != null)
            {
                return e;
            }

            if (!principal.HasPermission(PermissionIdCanReadAllIdentityAppClients, true))
            {
                return new VGAdministrationException(
                        "You need CanReadAllVGIdentityClients permission", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// This is the single gate behind create, update and delete for IdentityAppClients.
        /// </summary>
        private Exception _CheckCanManageVGIdentityAppClient()
        {
            Exception e = _CheckLicenseIsExpired();

            VGPrincipal principal = this.TryGetPrincipal(out e);

            if (e != null)
            {
                return e;
            }

            if (!principal.HasPermission(PermissionIdCanManageIdentityAppClient, true))
            {
                return new VGAdministrationException(
                        "You need CanManageVGIdentityAppClient permission", VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// Reading one app client needs no named permission. The principal only needs at least one
        /// granted application whose ApplicationId equals the client's AppId. A principal with no
        /// granted applications is therefore always refused. The argument must not be null, because
        /// its AppId is read without a check.
        /// </summary>
        private Exception _CheckCanReadVGIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            Exception e = _CheckLicenseIsExpired();

            VGPrincipal principal = this.TryGetPrincipal(out e);

            if (e != null)
            {
                return e;
            }

            // Check if the user has any role in the application
            var appIdsGrantedToUser = new List<Guid>();
            // The ids are copied into a list so the membership test below is a plain Contains.
            // Duplicate grants for the same application do not change the result.
            principal.GrantedApplications.ForEach(x => appIdsGrantedToUser.Add(x.ApplicationId));
            if (!appIdsGrantedToUser.Contains(identityAppClientInformation.AppId))
            {
                return new VGAdministrationException(
                        string.Format("You need atleast one role of the application - {0} to access this appClient", identityAppClientInformation.AppId.ToString()), VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }
        public bool CanReadRepository()
        {
            return _CheckReadRepository() == null;
        }

        ///<summary>
        ///Checks whether a user is allowed to read the repository.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadRepository()
        {
            Exception ex = _CheckReadRepository();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Repository read access is the same as read access to the console's own application id,
        /// shown by ConsoleManagerId.
        /// </summary>
        private Exception _CheckReadRepository()
        {
            return _CheckReadApplication(VGApplicationInformation.VisualGuardConsoleId);
        }

        /// <summary>
        /// Determines whether the user is allowed to update the repository.
        /// </summary>
        public bool CanUpdateRepository()
        {
            return _CheckUpdateRepository() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to update the repository.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckUpdateRepository()
        {
            Exception ex = _CheckUpdateRepository();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An expired-license refusal is returned before the permission is looked at.
        /// </summary>
        private Exception _CheckUpdateRepository()
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanUpdateRepository,
                    "CanUpdateRepository");
        }

        /// <summary>
        /// Determines whether the user is allowed to delete the repository.
        /// </summary>
        public bool CanDeleteRepository()
        {
            return _CheckDeleteRepository() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to delete the repository.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckDeleteRepository()
        {
            Exception ex = _CheckDeleteRepository();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the permission is checked here, with no license step before it.
        /// </summary>
        private Exception _CheckDeleteRepository()
        {
            return this.CheckHasPermission(PermissionIdCanDeleteRepository,
                    "CanDeleteRepository");
        }

        /// <summary>
        /// Determines whether the user is allowed to update the password policy.
        /// </summary>
        public bool CanUpdatePasswordPolicy()
        {
            return _CheckUpdatePasswordPolicy() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to update the password policy.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckUpdatePasswordPolicy()
        {
            Exception ex = _CheckUpdatePasswordPolicy();

            if (ex != null)
            {
                throw ex;
            }
        }

        private Exception _CheckUpdatePasswordPolicy()
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanUpdatePasswordPolicy,
                    "CanUpdatePasswordPolicy");
        }

        /// <summary>
        /// Determines whether the user is allowed to deloy the repository.
        /// </summary>
        public bool CanDeployRepository()
        {
            return _CheckDeployRepository() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to deploy the repository.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckDeployRepository()
        {
            Exception ex = _CheckDeployRepository();
            
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Steps run in a fixed order and the first failure is returned: license, then whether
        /// deployment is allowed, then whether the repository is already deployed, then the
        /// permission. A caller therefore sees the earliest reason for refusal.
        /// </summary>
        private Exception _CheckDeployRepository()
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            // checks if deploy is authorized
            ex = _CheckAllowDeployment();
            if (ex != null)
            {
                return ex;
            }

            // checks that the repository is not deployed
            ex = _CheckIsDeployedLicense();
            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanDeployRepository,
                    "CanDeployRepository");
        }

        /// <summary>
        /// Determines whether the user is allowed to import a deployment.
        /// </summary>
        public bool CanImportDeployment()
        {
            return _CheckImportDeployment() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to import.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckImportDeployment()
        {
            Exception ex = _CheckImportDeployment();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Import uses the deploy permission, but none of the license or deployment-state steps
        /// that _CheckDeployRepository runs.
        /// </summary>
        private Exception _CheckImportDeployment()
        {
            return this.CheckHasPermission(PermissionIdCanDeployRepository,
                    "CanDeployRepository");
        }

        /// <summary>
        /// Determines whether the user is allowed to force the password of a user.
        /// </summary>
        public bool CanForcePassword()
        {
            return _CheckForcePassword() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to force password.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckForcePassword()
        {
            Exception ex = _CheckForcePassword();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the force-password permission decides this.
        /// </summary>
        public Exception _CheckForcePassword()
        {
            return this.CheckHasPermission(PermissionIdCanForcePassword,
                    "CanForcePassword");
        }

        /// <summary>
        /// Determines whether the user is allowed to Get a password of a user.
        /// </summary>
        public bool CanGetPassword(String userId)
        {
            return _CheckGetPassword(userId) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to get password.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckGetPassword(String userId)
        {
            Exception ex = _CheckGetPassword(userId);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Users may always read their own password. If userId is the current principal, the method
        /// returns null at once and skips every later step. For anyone else, read access to that
        /// user comes first, then the get-password permission.
        /// </summary>
        public Exception _CheckGetPassword(String userId)
        {
            VGPrincipal principal;

            Exception ex = _CheckIsCurrentPrincipal(userId, out principal);

            if (ex == null)
            {
                return null;
            }

            ex = _CheckReadUser(userId);

            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanGetPasswordUser,
                    "CanGetPasswordUser");
        }

        /// <summary>
        /// Determines whether the user is allowed to read the EventLog.
        /// </summary>
        public bool CanReadEventLog()
        {
            return _CheckReadEventLog() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read the event log.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadEventLog()
        {
            Exception ex = _CheckReadEventLog();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The auditing feature must be allowed first, then the event-log permission. Reading the
        /// log without an application id also requires read access to all applications.
        /// </summary>
        private Exception _CheckReadEventLog()
        {
            Exception ex = _CheckAllowAuditing();

            if (ex != null)
            {
                return ex;
            }

            ex = this.CheckHasPermission(PermissionIdCanReadEventLog,
                    "CanReadEventLog");
            if (ex != null)
            {
                return ex;
            }

            return this._CheckReadAllApplication();
        }

        /// <summary>
        /// Determines whether the user is allowed to read the EventLog.
        /// </summary>
        public bool CanReadEventLog(Guid AppId)
        {
            return _CheckReadEventLog(AppId) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read the event log of an application.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadEventLog(Guid AppId)
        {
            Exception ex = _CheckReadEventLog(AppId);

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as the overload without an id, except the last step needs read access only to the
        /// given application.
        /// </summary>
        private Exception _CheckReadEventLog(Guid AppId)
        {
            Exception ex = _CheckAllowAuditing();

            if (ex != null)
            {
                return ex;
            }

            ex = this.CheckHasPermission(PermissionIdCanReadEventLog,
                    "CanReadEventLog");
            if (ex != null)
            {
                return ex;
            }

            return this._CheckReadApplication(AppId);
        }

        /// <summary>
        /// Determines whether the user is allowed to edit EventLog Categories.
        /// </summary>
        public bool CanEditEventLogCategory()
        {
            return _CheckEditEventLogCategory() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to edit Event Log Category.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckEditEventLogCategory()
        {
            Exception ex = _CheckEditEventLogCategory();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Editing categories needs a valid license. Reading the log does not run that step.
        /// </summary>
        private Exception _CheckEditEventLogCategory()
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanEditEventLogCategory,
                    "CanEditEventLogCategory");
        }

        /// <summary>
        /// Determines whether the user is allowed to clean up the event log.
        /// </summary>
        public bool CanCleanEventLog()
        {
            return _CheckCleanEventLog() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to clean up the event log.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCleanEventLog()
        {
            Exception ex = _CheckCleanEventLog();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The principal is fetched only so that a missing principal is reported before the
        /// permission error. The returned principal itself is not used.
        /// </summary>
        private Exception _CheckCleanEventLog()
        {
            Exception ex = null;

            this.TryGetPrincipal(out ex);

            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanCleanEventLog,
                    "CanCleanEventLog");
        }

        /// <summary>
        /// Determines whether the user is allowed to generate the documentation
        /// </summary>
        public bool CanGenerateDocumentation()
        {
            return _CheckGenerateDocumentation() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to generate the documentation.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckGenerateDocumentation()
        {
            Exception ex = _CheckGenerateDocumentation();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Steps run as license, then the reporting feature, then the permission.
        /// </summary>
        private Exception _CheckGenerateDocumentation()
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowReporting();
            if (ex != null) 
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanGenerateDocumentation,
                    "CanGenerateDocumentation");
        }

        /// <summary>
        /// Determines whether the principal is allowed to generate documentation.
        /// </summary>
        public bool CanGenerateDocumentation(Guid appId)
        {
            return _CheckGenerateDocumentation(appId) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to generate the documentation.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckGenerateDocumentation(Guid appId)
        {
            Exception ex = _CheckGenerateDocumentation(appId);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as the overload without an id, plus read access to the given application as
        /// the last step.
        /// </summary>
        private Exception _CheckGenerateDocumentation(Guid appId)
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowReporting();
            if (ex != null)
            {
                return ex;
            }

            ex = this.CheckHasPermission(PermissionIdCanGenerateDocumentation,
                    "CanGenerateDocumentation");
            if (ex != null)
            {
                return ex;
            }

            return _CheckReadApplication(appId);
        }

        /// <summary>
        /// Determines whether the user is allowed to do maintenance operations.
        /// </summary>
        public bool CanMakeMaintenanceOperation()
        {
            return _CheckMakeMaintenanceOperation() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to do maintenance operations.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckMakeMaintenanceOperation()
        {
            Exception ex = _CheckMakeMaintenanceOperation();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maintenance is decided by the master-role check alone.
        /// </summary>
        private Exception _CheckMakeMaintenanceOperation()
        {
            return this._CheckHasMasterRole();
        }

        ///<summary>
        ///Checks whether the user is allowed to replace the CommunicationKey.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public bool CanReplaceCommunicationKey()
        {
            return _CheckCrypto() == null;
        }
        ///<summary>
        ///Checks whether the user is allowed to replace the CommunicationKey.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReplaceCommunicationKey()
        {
            Exception ex = _CheckCrypto();

            if (ex != null)
            {
                throw ex;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to replace the StorageKey.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public bool CanReplaceStorageKey()
        {
            return _CheckCrypto() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to replace the StorageKey.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReplaceStorageKey()
        {
            Exception ex = _CheckCrypto();

            if (ex != null)
            {
                throw ex;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to active a key.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public bool CanActiveKey()
        {
            return _CheckCrypto() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to active a key.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckActiveKey()
        {
            Exception ex = _CheckCrypto();

            if (ex != null)
            {
                throw ex;
            }
        }

        ///<summary>
        ///Checks whether the user is allowed to backup the repository key.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public bool CanBackupKey()
        {
            return _CheckCrypto() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to backup the repository key.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckBackupKey()
        {
            Exception ex = _CheckCrypto();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All four key operations (communication key, storage key, activating a key, backup) share
        /// this one rule. Only a master role grants them, with no license or named-permission step.
        /// </summary>
        private Exception _CheckCrypto()
        {
            if (!HasMasterRoleAdmin())
            {
                return new VGAdministrationException("You need a master role.",
                        VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read all the modules.
        /// </summary>
        public bool CanReadAllModules()
        {
            return _CheckReadAllModules() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read all the modules.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadAllModules()
        {
            Exception ex = _CheckReadAllModules();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reading modules needs the module feature to be allowed. No license step runs here, so
        /// reading can succeed where add, update or delete are refused.
        /// </summary>
        private Exception _CheckReadAllModules()
        {
            Exception ex = _CheckAllowVGModule();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanReadAllModules,
                    "CanReadModule");
        }

        /// <summary>
        /// Determines whether the user is allowed to create an module.
        /// </summary>
        public bool CanAddModule()
        {
            return _CheckAddModule() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create an module.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckAddModule()
        {
            Exception ex = _CheckAddModule();

            if (ex != null)
            {
                throw ex;
            }
        }

        private Exception _CheckAddModule()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowVGModule();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanAddModule,
                    "CanAddModule");
        }

        /// <summary>
        /// Same as _CheckAddModule, but the feature step is the identity-module variant. The
        /// permission is the same CanAddModule.
        /// </summary>
        private Exception _CheckAddModuleIdentity()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowVGModuleIdentity();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanAddModule,
                    "CanAddModule");
        }

        ///<summary>
        ///Checks whether the user is allowed to create an module.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckAddModuleIdentity()
        {
            Exception ex = _CheckAddModuleIdentity();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Determines whether the user is allowed to configure a module.
        /// </summary>
        public bool CanConfigureModule()
        {
            return _CheckConfigureModule() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to configure a module.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckConfigureModule()
        {
            Exception ex = _CheckConfigureModule();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Configuring and updating a module currently run identical steps and use the same
        /// permission.
        /// </summary>
        private Exception _CheckConfigureModule()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowVGModule();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanUpdateModule,
                    "CanUpdateModule");
        }

        /// <summary>
        /// Determines whether the user is allowed to update a module.
        /// </summary>
        public bool CanUpdateModule()
        {
            return _CheckUpdateModule() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to update a module.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckUpdateModule()
        {
            Exception ex = _CheckUpdateModule();
            if (ex != null)
            {
                throw ex;
            }
        }

        private Exception _CheckUpdateModule()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowVGModule();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanUpdateModule,
                    "CanUpdateModule");
        }

        /// <summary>
        /// Determines whether the user is allowed to delete a module.
        /// </summary>
        public bool CanDeleteModule()
        {
            return _CheckDeleteModule() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to delete a mdoule.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckDeleteModule()
        {
            Exception ex = _CheckDeleteModule();

            if (ex != null)
            {
                throw ex;
            }
        }

        private Exception _CheckDeleteModule()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowVGModule();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanDeleteModule,
                    "CanDeleteModule");
        }

        /// <summary>
        /// Determines whether the user is allowed to create  attribute definition.
        /// </summary>
        public bool CanCreateProfileAttribute()
        {
            return _CheckManageProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to update  attribute definition.
        /// </summary>
        public bool CanUpdateProfileAttribute()
        {
            return _CheckManageProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to delete  attribute definition.
        /// </summary>
        public bool CanDeleteProfileAttribute()
        {
            return _CheckManageProfileAttribute() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create profile attributes.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckManageProfileAttribute()
        {
            Exception ex = _CheckManageProfileAttribute();

            if (ex != null)
            {
                throw ex;
            }
        }

        private Exception _CheckManageProfileAttribute()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowUserProfile();
            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanManageProfileAttribute,
                    "CanManageProfileAttribute");
        }

        /// <summary>
        /// Determines whether the user is allowed to create and delete mapping to the profile attributes.
        /// </summary>
        public bool CanManageMappingProfileAttribute()
        {
            return _CheckManageMappingProfileAttribute() == null;
        }

        /// <summary>
        /// After the license and user-profile steps, being able to read all modules is enough on
        /// its own. Otherwise the manage-profile-attribute permission is required.
        /// </summary>
        private Exception _CheckManageMappingProfileAttribute()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowUserProfile();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckReadAllModules();
            if (ex == null)
            {
                return null;
            }

            return this.CheckHasPermission(PermissionIdCanManageProfileAttribute,
                    "CanManageProfileAttribute");
        }

        /// <summary>
        /// Determines whether the user is allowed to read the Profile Attributes.
        /// </summary>
        public bool CanReadProfileAttribute()
        {
            return _CheckReadProfileAttribute() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read Profile attributes.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadProfileAttribute()
        {
            Exception ex = _CheckReadProfileAttribute();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No license step runs here. Being able to read users is enough; otherwise the
        /// read-profile-attribute permission decides.
        /// </summary>
        private Exception _CheckReadProfileAttribute()
        {
            Exception ex = _CheckAllowUserProfile();
            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckReadUser();
            if (ex == null)
            {
                return null;
            }

            return this.CheckHasPermission(PermissionIdCanReadProfileAttribute,
                    "CanReadProfileAttribute");
        }

        /// <summary>
        /// Determines whether the user is allowed to create a profile mapping.
        /// </summary>
        public bool CanCreateProfileMapping()
        {
            return _CheckCreateProfileMapping() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create a profile mapping.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCreateProfileMapping()
        {
            Exception ex = _CheckCreateProfileMapping();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creating a mapping adds the license and user-profile steps in front of the module-update
        /// check.
        /// </summary>
        private Exception _CheckCreateProfileMapping()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowUserProfile();
            if (ex != null)
            {
                return ex;
            }

            return this._CheckUpdateModule();
        }

        /// <summary>
        /// Determines whether the user is allowed to delete a profile mapping.
        /// </summary>
        public bool CanDeleteProfileMapping()
        {
            // Deleting a mapping runs only the module-update check, without the user-profile step
            // used when creating one.
            return _CheckUpdateModule() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to delete a profile mapping.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckDeleteProfileMapping()
        {
            Exception ex = _CheckUpdateModule();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Determines whether the user is allowed to read profile mappings.
        /// </summary>
        public bool CanReadProfileMapping()
        {
            return _CheckReadProfileMapping() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read profile mappings.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadProfileMapping()
        {
            Exception ex = _CheckReadProfileMapping();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the named permission decides. No license or feature step runs.
        /// </summary>
        private Exception _CheckReadProfileMapping()
        {
            return this.CheckHasPermission(PermissionIdCanReadProfileMapping, "CanReadProfileMapping");
        }

        /// <summary>
        /// Determines whether the user is allowed to create role attribute definition.
        /// </summary>
        public bool CanCreateRoleProfileAttribute()
        {
            return _CheckManageRoleProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to update role attribute definition.
        /// </summary>
        public bool CanUpdateRoleProfileAttribute()
        {
            return _CheckManageRoleProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to delete role attribute definition.
        /// </summary>
        public bool CanDeleteRoleProfileAttribute()
        {
            return _CheckManageRoleProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read role attribute definition.
        /// Always true.
        /// </summary>
        public bool CanReadAllRoleProfileAttributes()
        {
            // Reading role attribute definitions is never restricted.
            return true;
        }

        ///<summary>
        ///Checks whether the user is allowed to create role profile attributes.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckManageRoleProfileAttribute()
        {
            Exception ex = _CheckManageRoleProfileAttribute();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the license and the permission are checked. There is no feature step like the one
        /// used for user profile attributes.
        /// </summary>
        private Exception _CheckManageRoleProfileAttribute()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }
            return this.CheckHasPermission(PermissionIdCanManageRoleProfileAttribute,
                    "CanManageRoleProfileAttribute");
        }

        /// <summary>
        /// Determines whether the user is allowed to create group attribute definition.
        /// </summary>
        public bool CanCreateGroupProfileAttribute()
        {
            return _CheckManageGroupProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to update group attribute definition.
        /// </summary>
        public bool CanUpdateGroupProfileAttribute()
        {
            return _CheckManageGroupProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to delete group attribute definition.
        /// </summary>
        public bool CanDeleteGroupProfileAttribute()
        {
            return _CheckManageGroupProfileAttribute() == null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read group attribute definition.
        /// Always true.
        /// </summary>
        public bool CanReadAllGroupProfileAttributes()
        {
            // Reading group attribute definitions is never restricted.
            return true;
        }

        ///<summary>
        ///Checks whether the user is allowed to create Group profile attributes.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckManageGroupProfileAttribute()
        {
            Exception ex = _CheckManageGroupProfileAttribute();

            if (ex != null)
            {
                throw ex;
            }
        }

        private Exception _CheckManageGroupProfileAttribute()
        {
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanManageGroupProfileAttribute,
                    "CanManageGroupProfileAttribute");
        }

        /// <summary>
        /// Determines whether the user is allowed to create a new root group.
        /// </summary>
        public bool CanCreateRootGroup()
        {
            return _CheckCreateRootGroup() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create a new root group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCreateRootGroup()
        {
            Exception ex = this._CheckCreateRootGroup();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks whether the user is allowed to create a new root group.
        /// </summary>
        private Exception _CheckCreateRootGroup()
        {
            // A root group needs both the create-group permission and the read-all-groups
            // permission.
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = _CheckAllowVGGroup();
            if (ex != null)
            {
                return ex;
            }

            ex = this.CheckHasPermission(PermissionIdCanCreateGroup,
                    "CanCreateGroup");
            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanReadAllGroups,
                    "CanReadAllGroups");
        }

        /// <summary>
        /// Determines whether the user is allowed to create a new sub-group.
        /// </summary>
        public bool CanCreateSubGroup()
        {
            return this._CheckCreateSubGroup() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create a new sub-group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCreateSubGroup()
        {
            Exception ex = this._CheckCreateSubGroup();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A principal who may create root groups may always create sub-groups. Otherwise the
        /// create-group permission is required, and the principal must belong to at least one
        /// group. An empty GroupIds is refused even when the permission is held.
        /// </summary>
        private Exception _CheckCreateSubGroup()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            if (this.CanCreateRootGroup())
            {
                return null;
            }

            ex = _CheckAllowVGGroup();
            if (ex != null)
            {
                return ex;
            }

            // The principal is fetched before the permission check so that a missing principal is
            // reported first. Its GroupIds are needed below.
            VGPrincipal principal = this.TryGetPrincipal(out ex);

            if (ex != null)
            {
                return ex;
            }

            ex = this.CheckHasPermission(PermissionIdCanCreateGroup, "CanCreateGroup");
            if (ex != null)
            {
                return ex;
            }

            if (principal.GroupIds.Count == 0)
            {
                return new VGAdministrationException(
                        "Your Principal needs to be assigned to a group",
                        VGAdministrationException.CodeError.NoAccess);
            }

            return null;
        }

        /// <summary>
        /// Determines whether the user is allowed to create a new group.
        /// </summary>
        public bool CanCreateGroup()
        {
            return _CheckCreateGroup() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create a new group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckCreateGroup()
        {
            Exception ex = _CheckCreateGroup();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The root-group shortcut here only avoids entering _CheckCreateSubGroup, which starts
        /// with the same shortcut.
        /// </summary>
        private Exception _CheckCreateGroup()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            // if we can create a root group, it means he can create any group.
            if (this.CanCreateRootGroup())
            {
                return null;
            }

            return this._CheckCreateSubGroup();
        }

        /// <summary>
        /// Determines whether the user is allowed to create a new group.
        /// </summary>
        public bool CanCreateGroup(VGGroupInformation groupParent)
        {
            return this._CheckCreateGroup(groupParent) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to create a group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        /// <param name="groupParent">The parent group, or null for a root group.</param>
        public void CheckCreateGroup(VGGroupInformation groupParent)
        {
            Exception ex = this._CheckCreateGroup(groupParent);

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null parent means a root group, which has the stricter rule. Any non-null parent is
        /// judged by the sub-group rule, without looking at which group the parent is.
        /// </summary>
        private Exception _CheckCreateGroup(VGGroupInformation groupParent)
        {
            if (groupParent == null)
            {
                return this._CheckCreateRootGroup();
            }
            else
            {
                return this._CheckCreateSubGroup();
            }
        }

        /// <summary>
        /// Determines whether the user is allowed to read a group.
        /// </summary>
        public bool CanReadGroup()
        {
            return _CheckReadGroup() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read a group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadGroup()
        {
            Exception ex = this._CheckReadGroup();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Read-all access already implies reading a single group. Only if that fails is the
        /// single-group permission asked for.
        /// </summary>
        private Exception _CheckReadGroup()
        {
            if (CanReadAllGroups()) return null;

            return this.CheckHasPermission(PermissionIdCanReadGroup, "CanReadGroup");
        }
        /// <summary>
        /// This returns null here, so it never refuses. Derived classes can override it to refuse
        /// access to a specific group; it is the last step of the update and delete checks.
        /// </summary>
        protected virtual Exception _CheckReadGroupCore(VGGroupInformation group)
        {
            return null;
        }

        /// <summary>
        /// Determines whether the user is allowed to read all groups.
        /// </summary>
        public bool CanReadAllGroups()
        {
            return _CheckReadAllGroups() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to read all groups.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckReadAllGroups()
        {
            Exception ex = this._CheckReadAllGroups();

            if (ex != null)
            {
                throw ex;
            }
        }

        protected Exception _CheckReadAllGroups()
        {
            return this.CheckHasPermission(PermissionIdCanReadAllGroups, "CanReadAllGroups");
        }

        /// <summary>
        /// Determines whether the user is allowed to update a group.
        /// </summary>
        public bool CanUpdateGroup(VGGroupInformation group)
        {
            return _CheckUpdateGroup(group) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to update a group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        /// <param name="group">The group to update.</param>
        public void CheckUpdateGroup(VGGroupInformation group)
        {
            Exception ex = _CheckUpdateGroup(group);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Steps run as license, group feature, update permission, then the parent hook, then the
        /// per-group read hook. The first failure is returned.
        /// </summary>
        private Exception _CheckUpdateGroup(VGGroupInformation group)
        {
            Exception ex = this._CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckAllowVGGroup();
            if (ex != null)
            {
                return ex;
            }

            ex = this.CheckHasPermission(PermissionIdCanUpdateGroup,
                    "CanUpdateGroup");

            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckUpdateGroup_OnParent(group);
            if (ex != null)
            {
                return ex;
            }

            return this._CheckReadGroupCore(group);
        }
        /// <summary>
        /// This returns null here. It is an override point for rules about the group's parent.
        /// </summary>
        protected virtual Exception _CheckUpdateGroup_OnParent(VGGroupInformation group)
        {
            return null;
        }

        /// <summary>
        /// Determines whether the user is allowed to delete a group.
        /// </summary>
        public bool CanDeleteGroup()
        {
            return _CheckDeleteGroup() == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to delete a group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        public void CheckDeleteGroup()
        {
            Exception ex = _CheckDeleteGroup();

            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The permission is passed with the name "CanDeleteGroups", so the refusal message uses
        /// that text.
        /// </summary>
        private Exception _CheckDeleteGroup()
        {
            Exception ex = this._CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckAllowVGGroup();
            if (ex != null)
            {
                return ex;
            }

            return this.CheckHasPermission(PermissionIdCanDeleteGroup, "CanDeleteGroups");
        }

        /// <summary>
        /// Determines whether the user is allowed to delete a group.
        /// </summary>
        public bool CanDeleteGroup(VGGroupInformation group)
        {
            return _CheckDeleteGroup(group) == null;
        }

        ///<summary>
        ///Checks whether the user is allowed to delete a group.
        ///If it is not the case, return a VGAdministrationException.
        ///</summary>
        /// <param name="group">The group to check.</param>
        public void CheckDeleteGroup(VGGroupInformation group)
        {
            Exception ex = _CheckDeleteGroup(group);
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The license and feature steps are repeated inside _CheckDeleteGroup, so the earlier
        /// calls here only decide which error is reported first. After the generic delete rule, the
        /// children hook and the per-group read hook get a chance to refuse this particular group.
        /// </summary>
        private Exception _CheckDeleteGroup(VGGroupInformation group)
        {
            Exception ex = this._CheckLicenseIsExpired();
            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckAllowVGGroup();
            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckDeleteGroup();
            if (ex != null)
            {
                return ex;
            }

            ex = this._CheckGroupNoChildren(group);
            if (ex != null)
            {
                return ex;
            }

            return this._CheckReadGroupCore(group);
        }
        /// <summary>
        /// This returns null here. Derived classes can override it to refuse deleting a group that
        /// still has children.
        /// </summary>
        protected virtual Exception _CheckGroupNoChildren(VGGroupInformation group)
        {
            return null;
        }

        /// <summary>
        /// Determines whether the user is allowed to create an application.
        /// </summary>
        public bool CanCreateAndReadApplication()
        {
            return this._CheckCreateAndReadApplication() == null;
        }
    }
}
