/*
 * Decides whether the current principal may perform each administration action: identity servers
 * and app clients, repository and policy changes, deployment, event logs, documentation, key
 * operations, modules, profile attributes, profile mappings and groups. Each rule lives in a
 * private _Check method that returns null when the action is allowed, or else an Exception that
 * explains the refusal. A public Can method turns that result into a bool, and a public Check
 * method throws the exception. Most rules test in a fixed order and return the first failure:
 * license expiry, then a feature check such as _CheckAllowVGModule, then one or more
 * CheckHasPermission calls. Rules reuse one another, so changing one (for example
 * _CheckUpdateModule) also changes every rule built on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.User;
using Talmerex.VisualGuard.Security.Extension;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    internal partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Runtime this administration object serves. It is set once by the constructor and reached
        /// by derived classes only through the Runtime property.
        /// </summary>
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// Returns the console application's id. _CheckReadRepository uses the same id, so
        /// repository read access is the same thing as read access on this application.
        /// </summary>
        public Guid ConsoleManagerId
        {
            get { return VGApplicationInformation.VisualGuardConsoleId; }
        }

        /// <summary>
        /// Per-application Guid-to-bool maps, one for each permission-set or permission action. In
        /// this part of the class their only use is being emptied by ResetSecurity, so any code
        /// that fills them must accept that they can be wiped at any moment.
        /// </summary>
        private Dictionary<Guid, bool> _canCreatePermissionSetForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canReadPermissionSetForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canReadPermissionForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canUpdatePermissionForApp = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> _canDeletePermissionForApp = new Dictionary<Guid, bool>();

        private bool _licenseExpired = false;
        /// <summary>
        /// DateTime.MinValue is the starting value, and ResetSecurity puts it back together with
        /// clearing the caches.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;

        internal VGSecurityAdministrationBase(VGSecurityRuntime runtime)

        {
            _runtime = runtime;
        }

        /// <summary>
        /// Returns the object to its starting state: _lastRefresh goes back to MinValue and all
        /// five per-application maps are emptied. A refresh or a new principal then starts from no
        /// cached answers.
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

        protected VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }

        /// <summary>
        /// Create, update and delete of identity servers all resolve to
        /// _CheckCanManageVGIdentityServer, so these three answers, and CanManageIdentityServer,
        /// are always equal.
        /// </summary>
        public bool CanCreateVGIdentityServer()
        {
            return _CheckCanCreateVGIdentityServer() == null;
        }

        public bool CanUpdateVGIdentityServer()
        {
            return _CheckCanUpdateVGIdentityServer() == null;
        }

        public bool CanDeleteVGIdentityServer()
        {
            return _CheckCanDeleteVGIdentityServer() == null;
        }

        public bool CanReadAllVGIdentityServers()
        {
            return _CheckCanReadAllVGIdentityServers() == null;
        }

        public bool CanManageIdentityServer()
        {
            Exception result = _CheckCanManageVGIdentityServer();
            return result == null;
        }

        /// <summary>
        /// Throws the exception built by the manage rule, such as the NoAccess
        /// VGAdministrationException, instead of returning false. Callers that only need a yes or
        /// no should use CanManageIdentityServer.
        /// </summary>
        public void CheckManageIdentityServer()
        {
            Exception result = this._CheckCanManageVGIdentityServer();
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckCanCreateIdentityServer()
        {
            Exception result = this._CheckCanCreateVGIdentityServer();
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckCanUpdateVGIdentityServer()
        {
            Exception result = this._CheckCanUpdateVGIdentityServer();
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckCanDeleteVGIdentityServer()
        {
            Exception result = this._CheckCanDeleteVGIdentityServer();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Throws when the identity-server read-all rule fails. Only the read-all permission is
        /// tested here, not any delete permission.
        /// </summary>
        public void CheckCanReadAllDeleteVGIdentityServer()
        {
            Exception result = this._CheckCanReadAllVGIdentityServers();
            if (result != null)
            {
                throw result;
            }
        }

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
        /// Gets the principal through TryGetPrincipal and returns that method's exception if it
        /// reports one, before HasPermission is reached. A principal that lacks
        /// PermissionIdCanReadAllIdentityServers gets a NoAccess VGAdministrationException;
        /// otherwise the result is null.
        /// </summary>
        private Exception _CheckCanReadAllVGIdentityServers()
        {
            Exception exception = this._CheckLicenseIsExpired();
            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }
            if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanReadAllIdentityServers, true))
            {
                return new VGAdministrationException("You need CanReadAllVGIdentityServer permission", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        /// <summary>
        /// Shared by the create, update, delete and manage entry points for identity servers. It
        /// gets the principal first, then requires PermissionIdCanManageIdentityServer and returns
        /// a NoAccess exception naming CanManageVGIdentityServer if the permission is missing.
        /// </summary>
        private Exception _CheckCanManageVGIdentityServer()
        {
            Exception exception = this._CheckLicenseIsExpired();
            VGPrincipal principal = this.TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }
            if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanManageIdentityServer, true))
            {
                return new VGAdministrationException("You need CanManageVGIdentityServer permission", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        /// <summary>
        /// As with identity servers, create, update and delete of app clients all go through
        /// _CheckCanManageVGIdentityAppClient, so they always give the same answer.
        /// </summary>
        public bool CanCreateVGIdentityAppClient()
        {
            return _CheckCanCreateVGIdentityAppClient() == null;
        }

        public bool CanUpdateVGIdentityAppClient()
        {
            return _CheckCanUpdateVGIdentityAppClient() == null;
        }

        public bool CanDeleteVGIdentityAppClient()
        {
            return _CheckCanDeleteVGIdentityAppClient() == null;
        }

        public bool CanReadAllVGIdentityAppClients()
        {
            return _CheckCanReadAllVGIdentityAppClients() == null;
        }

        /// <summary>
        /// Reading one app client depends on the application it belongs to, not on a permission id.
        /// See _CheckCanReadVGIdentityAppClient.
        /// </summary>
        public bool CanReadVGIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            return _CheckCanReadVGIdentityAppClient(appClientInformation) == null;
        }

        public void CheckCanCreateVGIdentityAppClient()
        {
            Exception result = this._CheckCanCreateVGIdentityAppClient();
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckCanUpdateVGIdentityAppClient()
        {
            Exception result = this._CheckCanUpdateVGIdentityAppClient();
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckCanDeleteVGIdentityAppClient()
        {
            Exception result = this._CheckCanDeleteVGIdentityAppClient();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Throws when the app-client read-all rule fails. Only the read-all permission is tested,
        /// not any delete permission.
        /// </summary>
        public void CheckCanReadAllDeleteVGIdentityAppClient()
        {
            Exception result = this._CheckCanReadAllVGIdentityAppClients();
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckCanReadVGIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            Exception result = this._CheckCanReadVGIdentityAppClient(appClientInformation);
            if (result != null)
            {
                throw result;
            }
        }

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

        /// <summary>
        /// Same shape as the identity-server read-all rule: the principal must be obtainable, and
        /// then PermissionIdCanReadAllIdentityAppClients must be held.
        /// </summary>
        private Exception _CheckCanReadAllVGIdentityAppClients()
        {
            Exception exception = this._CheckLicenseIsExpired();
            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }
            if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanReadAllIdentityAppClients, true))
            {
                return new VGAdministrationException("You need CanReadAllVGIdentityClients permission", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        /// <summary>
        /// Shared by the app-client create, update and delete rules. It needs an obtainable
        /// principal holding PermissionIdCanManageIdentityAppClient.
        /// </summary>
        private Exception _CheckCanManageVGIdentityAppClient()
        {
            Exception exception = this._CheckLicenseIsExpired();
            VGPrincipal principal = this.TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }
            if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanManageIdentityAppClient, true))
            {
                return new VGAdministrationException("You need CanManageVGIdentityAppClient permission", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        /// <summary>
        /// No permission id is tested here. Access depends only on whether the client's AppId is
        /// among the ApplicationId values of principal.GrantedApplications. Example: granted
        /// applications A and B with a client AppId of B gives null, while a client AppId of C
        /// gives a NoAccess exception whose message includes C.
        /// </summary>
        private Exception _CheckCanReadVGIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            Exception exception = this._CheckLicenseIsExpired();
            VGPrincipal principal = this.TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }

            // Collects the granted application ids into a list so that Contains can compare the
            // Guids directly against the client's AppId.
            var appIdsGrantedToUser = new List<Guid>();
            principal.GrantedApplications.ForEach(x => appIdsGrantedToUser.Add(x.ApplicationId));
            if (!appIdsGrantedToUser.Contains(identityAppClientInformation.AppId))
            {
                return new VGAdministrationException($"You need atleast one role of the application - {identityAppClientInformation.AppId.ToString()} to access this appClient", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        public bool CanReadRepository()
        {
            return _CheckReadRepository() == null;
        }

        public void CheckReadRepository()
        {
            Exception result = this._CheckReadRepository();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// The repository has no read permission of its own. Reading it means read access on the
        /// console application, whose fixed id comes from
        /// VGApplicationInformation.VisualGuardConsoleId.
        /// </summary>
        private Exception _CheckReadRepository()
        {
            return _CheckReadApplication(VGApplicationInformation.VisualGuardConsoleId);
        }

        public bool CanUpdateRepository()
        {
            return _CheckUpdateRepository() == null;
        }

        public void CheckUpdateRepository()
        {
            Exception result = this._CheckUpdateRepository();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry is checked first, so an expired license refuses the action even when the
        /// principal holds CanUpdateRepository. Other rules reuse this one, including the
        /// repository-wide MFA update.
        /// </summary>
        private Exception _CheckUpdateRepository()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanUpdateRepository, "CanUpdateRepository");
        }

        public bool CanDeleteRepository()
        {
            return _CheckDeleteRepository() == null;
        }

        public void CheckDeleteRepository()
        {
            Exception result = this._CheckDeleteRepository();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Only the CanDeleteRepository permission is tested, with no license or feature step in
        /// front of it.
        /// </summary>
        private Exception _CheckDeleteRepository()
        {
            return CheckHasPermission(PermissionIdCanDeleteRepository, "CanDeleteRepository");
        }

        public bool CanUpdatePasswordPolicy()
        {
            return _CheckUpdatePasswordPolicy() == null;
        }

        public void CheckUpdatePasswordPolicy()
        {
            Exception result = this._CheckUpdatePasswordPolicy();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Two steps in order: license expiry, then the CanUpdatePasswordPolicy permission.
        /// </summary>
        private Exception _CheckUpdatePasswordPolicy()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanUpdatePasswordPolicy, "CanUpdatePasswordPolicy");
        }

        /// <summary>
        /// The parameterless overloads pass Guid.Empty, which _CheckReadMFAPolicy treats as the
        /// repository-wide policy instead of the policy of one application.
        /// </summary>
        public bool CanReadMFAPolicy()
        {
            return _CheckReadMFAPolicy(Guid.Empty) == null;
        }

        public bool CanReadMFAPolicy(Guid appId)
        {
            return _CheckReadMFAPolicy(appId) == null;
        }

        public void CheckReadMFAPolicy()
        {
            Exception result = this._CheckReadMFAPolicy(Guid.Empty);
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckReadMFAPolicy(Guid appId)
        {
            Exception result = this._CheckReadMFAPolicy(appId);
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Guid.Empty selects the repository-wide policy and is checked as repository read access.
        /// Any other id is checked as read access on that application. Example: appId Empty calls
        /// _CheckReadRepository, and appId X calls _CheckReadApplication(X). No MFA-specific
        /// permission is needed to read.
        /// </summary>
        private Exception _CheckReadMFAPolicy(Guid appId)
        {
            if (Guid.Empty == appId)
            {
                return _CheckReadRepository();
            }
            else
            {
                return _CheckReadApplication(appId);
            }
        }

        public bool CanUpdateMFAPolicy()
        {
            return _CheckUpdateMFAPolicy(Guid.Empty) == null;
        }

        public bool CanUpdateMFAPolicy(Guid appId)
        {
            return _CheckUpdateMFAPolicy(appId) == null;
        }

        public void CheckUpdateMFAPolicy()
        {
            Exception result = this._CheckUpdateMFAPolicy(Guid.Empty);
            if (result != null)
            {
                throw result;
            }
        }

        public void CheckUpdateMFAPolicy(Guid appID)
        {
            Exception result = this._CheckUpdateMFAPolicy(appID);
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Three gates in order, first failure wins: the MFA license check, then update rights on
        /// the target, then the CanUpdateMFAPolicy permission. For Guid.Empty the target rights
        /// come from _CheckUpdateRepository, which also runs the general license check. For any
        /// other id they come from _CheckUpdateApplicationCore. Example: valid licenses and
        /// repository update rights but no CanUpdateMFAPolicy, with appId Empty, returns that
        /// permission's exception.
        /// </summary>
        private Exception _CheckUpdateMFAPolicy(Guid appId)
        {
            Exception exception = _CheckMFALicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            else
            {
                if (Guid.Empty == appId)
                {
                    exception=_CheckUpdateRepository();
                    if (exception != null)
                    {
                        return exception;
                    }
                }
                else
                {
                    exception=_CheckUpdateApplicationCore(appId);
                    if (exception != null)
                    {
                        return exception;
                    }
                }
                return CheckHasPermission(PermissionIdCanUpdateMFAPolicy, "CanUpdateMFAPolicy");
            }
        }

        public bool CanDeployRepository()
        {
            return _CheckDeployRepository() == null;
        }

        public void CheckDeployRepository()
        {
            Exception result = this._CheckDeployRepository();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Four gates, first failure wins: license expiry, _CheckAllowDeployment,
        /// _CheckIsDeployedLicense, and last the CanDeployRepository permission. A principal
        /// holding the permission is still refused while any earlier gate fails.
        /// </summary>
        private Exception _CheckDeployRepository()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            else
            {
                exception = _CheckAllowDeployment();
                if (exception != null)
                {
                    return exception;
                }
                else
                {
                    exception = _CheckIsDeployedLicense();
                    if (exception != null)
                    {
                        return exception;
                    }
                    return CheckHasPermission(PermissionIdCanDeployRepository, "CanDeployRepository");
                }
            }
        }

        public bool CanImportDeployment()
        {
            return _CheckImportDeployment() == null;
        }

        public void CheckImportDeployment()
        {
            Exception result = this._CheckImportDeployment();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Importing a deployment uses the same permission id as deploying, but skips the license,
        /// deployment-allowed and deployed-license gates that _CheckDeployRepository applies first.
        /// </summary>
        private Exception _CheckImportDeployment()
        {
            return CheckHasPermission(PermissionIdCanDeployRepository, "CanDeployRepository");
        }

        public bool CanForcePassword()
        {
            return _CheckForcePassword() == null;
        }

        public void CheckForcePassword()
        {
            Exception result = this._CheckForcePassword();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A single permission test with no license step.
        /// </summary>
        public Exception _CheckForcePassword()
        {
            return CheckHasPermission(PermissionIdCanForcePassword, "CanForcePassword");
        }

        public bool CanGetPassword(string userId)
        {
            return _CheckGetPassword(userId) == null;
        }

        public void CheckGetPassword(string userId)
        {
            Exception result = this._CheckGetPassword(userId);
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A principal asking about its own user id is allowed at once, before any read or
        /// permission test. For any other user id, read access to that user is needed, and then
        /// CanGetPasswordUser. Example: own id gives null; another id with read rights but no
        /// CanGetPasswordUser gives the permission exception.
        /// </summary>
        public Exception _CheckGetPassword(string userId)
        {
            VGPrincipal principal = null;
            Exception exception = this._CheckIsCurrentPrincipal(userId, out principal);
            if (exception == null)
            {
                return null;
            }
            exception = this._CheckReadUser(userId);
            if (exception != null)
            {
                return exception;
            }
            return this.CheckHasPermission(PermissionIdCanGetPasswordUser, "CanGetPasswordUser");
        }

        public bool CanReadEventLog()
        {
            return _CheckReadEventLog() == null;
        }

        public void CheckReadEventLog()
        {
            Exception result = this._CheckReadEventLog();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// The unscoped event log needs three things: the auditing feature, CanReadEventLog, and
        /// read access to every application through _CheckReadAllApplication. Read access to only
        /// some applications is therefore not enough here; use the Guid overload for one
        /// application.
        /// </summary>
        private Exception _CheckReadEventLog()
        {
            Exception exception = _CheckAllowAuditing();
            if (exception != null)
            {
                return exception;
            }
            else
            {
                exception = CheckHasPermission(PermissionIdCanReadEventLog, "CanReadEventLog");
                if (exception != null)
                {
                    return exception;
                }
                return _CheckReadAllApplication();
            }
        }

        public bool CanReadEventLog(Guid AppId)
        {
            return _CheckReadEventLog(AppId) == null;
        }

        public void CheckReadEventLog(Guid AppId)
        {
            Exception result = this._CheckReadEventLog(AppId);
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Same first two steps as the unscoped rule. The last step needs read access to only the
        /// given application, so a principal can see one application's log without rights over all
        /// of them.
        /// </summary>
        private Exception _CheckReadEventLog(Guid AppId)
        {
            Exception exception = _CheckAllowAuditing();
            if (exception != null)
            {
                return exception;
            }
            else
            {
                exception = CheckHasPermission(PermissionIdCanReadEventLog, "CanReadEventLog");
                if (exception != null)
                {
                    return exception;
                }
                return _CheckReadApplication(AppId);
            }
        }

        public bool CanEditEventLogCategory()
        {
            return _CheckEditEventLogCategory() == null;
        }

        public void CheckEditEventLogCategory()
        {
            Exception result = this._CheckEditEventLogCategory();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry first, then the CanEditEventLogCategory permission.
        /// </summary>
        private Exception _CheckEditEventLogCategory()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanEditEventLogCategory, "CanEditEventLogCategory");
        }

        public bool CanCleanEventLog()
        {
            return _CheckCleanEventLog() == null;
        }

        public void CheckCleanEventLog()
        {
            Exception result = this._CheckCleanEventLog();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Fails first when TryGetPrincipal reports an exception, and returns that exception.
        /// Otherwise the answer depends only on the CanCleanEventLog permission, with no license or
        /// auditing step.
        /// </summary>
        private Exception _CheckCleanEventLog()
        {
            Exception exception=null;
            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanCleanEventLog, "CanCleanEventLog");
        }

        public bool CanGenerateDocumentation()
        {
            return _CheckGenerateDocumentation() == null;
        }

        public void CheckGenerateDocumentation()
        {
            Exception result = this._CheckGenerateDocumentation();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, then the reporting feature check, then CanGenerateDocumentation. The
        /// first failure is returned.
        /// </summary>
        private Exception _CheckGenerateDocumentation()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            else
            {
                exception = _CheckAllowReporting();
                if (exception != null) return exception;

                return CheckHasPermission(PermissionIdCanGenerateDocumentation, "CanGenerateDocumentation");
            }
        }

        public bool CanGenerateDocumentation(Guid appId)
        {
            return _CheckGenerateDocumentation(appId) == null;
        }

        public void CheckGenerateDocumentation(Guid appId)
        {
            Exception result = this._CheckGenerateDocumentation(appId);
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Same three gates as the unscoped overload, followed by read access on the given
        /// application. Documentation for one application also requires being able to read that
        /// application.
        /// </summary>
        private Exception _CheckGenerateDocumentation(Guid appId)
         {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            else
            {
                exception = _CheckAllowReporting();
                if (exception != null) return exception;
                exception = CheckHasPermission(PermissionIdCanGenerateDocumentation, "CanGenerateDocumentation");
                if (exception != null)
                {
                    return exception;
                }
                return _CheckReadApplication(appId);
            }
        }

        public bool CanMakeMaintenanceOperation()
        {
            return _CheckMakeMaintenanceOperation() == null;
        }

        public void CheckMakeMaintenanceOperation()
        {
            Exception result = this._CheckMakeMaintenanceOperation();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Maintenance operations rest only on _CheckHasMasterRole, with no license or
        /// permission-id step.
        /// </summary>
        private Exception _CheckMakeMaintenanceOperation()
        {
            return _CheckHasMasterRole();
        }

        /// <summary>
        /// Replacing the communication key, replacing the storage key, activating a key and backing
        /// up a key all share _CheckCrypto. They are granted or refused together.
        /// </summary>
        public bool CanReplaceCommunicationKey()
        {
            return _CheckCrypto() == null;
        }

        public void CheckReplaceCommunicationKey()
        {
            Exception result = this._CheckCrypto();
            if (result != null)
            {
                throw result;
            }
        }

        public bool CanReplaceStorageKey()
        {
            return _CheckCrypto() == null;
        }

        public void CheckReplaceStorageKey()
        {
            Exception result = this._CheckCrypto();
            if (result != null)
            {
                throw result;
            }
        }

        public bool CanActiveKey()
        {
            return _CheckCrypto() == null;
        }

        public void CheckActiveKey()
        {
            Exception result = this._CheckCrypto();
            if (result != null)
            {
                throw result;
            }
        }

        public bool CanBackupKey()
        {
            return _CheckCrypto() == null;
        }

        public void CheckBackupKey()
        {
            Exception result = this._CheckCrypto();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Decided only by HasMasterRoleAdmin. No permission id is consulted. When the master role
        /// is missing, the result is a NoAccess exception saying a master role is needed.
        /// </summary>
        private Exception _CheckCrypto()
        {
            if (!HasMasterRoleAdmin())
            {
                return new VGAdministrationException("You need a master role.", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        public bool CanReadAllModules()
        {
            return _CheckReadAllModules() == null;
        }

        public void CheckReadAllModules()
        {
            Exception result = this._CheckReadAllModules();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A single permission test against PermissionIdCanReadAllModules. The mapping rule also
        /// uses it as a shortcut.
        /// </summary>
        private Exception _CheckReadAllModules()
        {
            return this.CheckHasPermission(PermissionIdCanReadAllModules, "CanReadModule");
        }

        public bool CanAddModule()
        {
            return _CheckAddModule() == null;
        }

        public void CheckAddModule()
        {
            Exception result = this._CheckAddModule();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, then the VGModule feature check, then CanAddModule. The first failure is
        /// returned.
        /// </summary>
        private Exception _CheckAddModule()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowVGModule();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanAddModule, "CanAddModule");
        }

        public void CheckAddModuleIdentity()
        {
            Exception result = this._CheckAddModuleIdentity();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Same as adding a module, except the feature step is _CheckAllowVGModuleIdentity. Both
        /// kinds of module share the CanAddModule permission.
        /// </summary>
        private Exception _CheckAddModuleIdentity()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowVGModuleIdentity();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanAddModule, "CanAddModule");
        }

        public bool CanConfigureModule()
        {
            return _CheckConfigureModule() == null;
        }

        public void CheckConfigureModule()
        {
            Exception result = this._CheckConfigureModule();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Configuring a module uses exactly the same gates and permission as updating one, so
        /// CanConfigureModule and CanUpdateModule always agree.
        /// </summary>
        private Exception _CheckConfigureModule()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowVGModule();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanUpdateModule, "CanUpdateModule");
        }

        public bool CanUpdateModule()
        {
            return _CheckUpdateModule() == null;
        }

        public void CheckUpdateModule()
        {
            Exception result = this._CheckUpdateModule();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, VGModule feature, then CanUpdateModule. Profile-mapping creation and
        /// deletion are also built on this rule.
        /// </summary>
        private Exception _CheckUpdateModule()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowVGModule();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanUpdateModule, "CanUpdateModule");
        }

        public bool CanDeleteModule()
        {
            return _CheckDeleteModule() == null;
        }

        public void CheckDeleteModule()
        {
            Exception result = this._CheckDeleteModule();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, VGModule feature, then CanDeleteModule.
        /// </summary>
        private Exception _CheckDeleteModule()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowVGModule();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanDeleteModule, "CanDeleteModule");
        }

        /// <summary>
        /// Create, update and delete of profile attributes all go through
        /// _CheckManageProfileAttribute, so all three answers match CheckManageProfileAttribute.
        /// </summary>
        public bool CanCreateProfileAttribute()
        {
            return _CheckManageProfileAttribute() == null;
        }

        public bool CanUpdateProfileAttribute()
        {
            return _CheckManageProfileAttribute() == null;

        }

        public bool CanDeleteProfileAttribute()
        {
            return _CheckManageProfileAttribute() == null;
        }

        public void CheckManageProfileAttribute()
        {
            Exception result = this._CheckManageProfileAttribute();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, then the user-profile feature, then CanManageProfileAttribute.
        /// </summary>
        private Exception _CheckManageProfileAttribute()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowUserProfile();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanManageProfileAttribute, "CanManageProfileAttribute");
        }

        public bool CanManageMappingProfileAttribute()
        {
            return _CheckManageMappingProfileAttribute() == null;
        }

        /// <summary>
        /// After the license and user-profile checks, read access to all modules is enough on its
        /// own. CanManageProfileAttribute is tried only when that read test fails, and its
        /// exception is the one returned. Example: a principal with CanReadAllModules but without
        /// CanManageProfileAttribute gets null.
        /// </summary>
        private Exception _CheckManageMappingProfileAttribute()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowUserProfile();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckReadAllModules();
            if (exception == null)
            {
                return null;
            }
            return CheckHasPermission(PermissionIdCanManageProfileAttribute, "CanManageProfileAttribute");
        }

        public bool CanReadProfileAttribute()
        {
            return _CheckReadProfileAttribute() == null;
        }

        public void CheckReadProfileAttribute()
        {
            Exception result = this._CheckReadProfileAttribute();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Read access to users grants access. The permission is checked only when that read test
        /// fails.
        /// </summary>
        private Exception _CheckReadProfileAttribute()
        {
            Exception exception = _CheckReadUser();
            if (exception == null)
            {
                return null;
            }
            return CheckHasPermission(PermissionIdCanReadProfileAttribute, "CanReadProfileAttribute");
        }

        public bool CanCreateProfileMapping()
        {
            return _CheckCreateProfileMapping() == null;
        }

        public void CheckCreateProfileMapping()
        {
            Exception result = this._CheckCreateProfileMapping();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// Creation needs the license and the user-profile feature, then the whole module-update
        /// rule. That rule checks license expiry again and adds the VGModule feature and the
        /// CanUpdateModule permission.
        /// </summary>
        private Exception _CheckCreateProfileMapping()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowUserProfile();
            if (exception != null)
            {
                return exception;
            }
            return _CheckUpdateModule();
        }

        /// <summary>
        /// Deleting a profile mapping is decided by the module-update rule alone, without the
        /// user-profile feature check that creation adds in front of it.
        /// </summary>
        public bool CanDeleteProfileMapping()
        {
            return _CheckUpdateModule() == null;
        }

        public void CheckDeleteProfileMapping()
        {
            Exception result = this._CheckUpdateModule();
            if (result != null)
            {
                throw result;
            }
        }

        public bool CanReadProfileMapping()
        {
            return _CheckReadProfileMapping() == null;
        }

        public void CheckReadProfileMapping()
        {
            Exception result = this._CheckReadProfileMapping();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A single permission test with no license or feature step.
        /// </summary>
        private Exception _CheckReadProfileMapping()
        {
            return CheckHasPermission(PermissionIdCanReadProfileMapping, "CanReadProfileMapping");
        }

        /// <summary>
        /// Create, update and delete of role profile attributes share
        /// _CheckManageRoleProfileAttribute and always agree.
        /// </summary>
        public bool CanCreateRoleProfileAttribute()
        {
            return _CheckManageRoleProfileAttribute() == null;
        }

        public bool CanUpdateRoleProfileAttribute()
        {
            return _CheckManageRoleProfileAttribute() == null;
        }

        public bool CanDeleteRoleProfileAttribute()
        {
            return _CheckManageRoleProfileAttribute() == null;
        }

        /// <summary>
        /// Always true. Reading role profile attributes is not restricted by this class, whatever
        /// the principal or license.
        /// </summary>
        public bool CanReadAllRoleProfileAttributes()
        {
            return true;
        }

        public void CheckManageRoleProfileAttribute()
        {
            Exception result = this._CheckManageRoleProfileAttribute();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, then CanManageRoleProfileAttribute. Unlike user profile attributes,
        /// there is no feature check.
        /// </summary>
        private Exception _CheckManageRoleProfileAttribute()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanManageRoleProfileAttribute, "CanManageRoleProfileAttribute");
        }

        /// <summary>
        /// Create, update and delete of group profile attributes share
        /// _CheckManageGroupProfileAttribute and always agree.
        /// </summary>
        public bool CanCreateGroupProfileAttribute()
        {
            return _CheckManageGroupProfileAttribute() == null;
        }

        public bool CanUpdateGroupProfileAttribute()
        {
            return _CheckManageGroupProfileAttribute() == null;
        }

        public bool CanDeleteGroupProfileAttribute()
        {
            return _CheckManageGroupProfileAttribute() == null;
        }

        /// <summary>
        /// Always true, as for role profile attributes. Reading group profile attributes is not
        /// restricted here.
        /// </summary>
        public bool CanReadAllGroupProfileAttributes()
        {
            return true;
        }

        public void CheckManageGroupProfileAttribute()
        {
            Exception result = this._CheckManageGroupProfileAttribute();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, then CanManageGroupProfileAttribute, with no feature check.
        /// </summary>
        private Exception _CheckManageGroupProfileAttribute()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanManageGroupProfileAttribute, "CanManageGroupProfileAttribute");
        }

        public bool CanCreateRootGroup()
        {
            return _CheckCreateRootGroup() == null;
        }

        public void CheckCreateRootGroup()
        {
            Exception result = this._CheckCreateRootGroup();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A root group needs license expiry to pass, the group feature, CanCreateGroup and also
        /// CanReadAllGroups. Example: a principal with CanCreateGroup but not CanReadAllGroups gets
        /// the CanReadAllGroups exception, because creation rights alone are not enough at the top
        /// level.
        /// </summary>
        private Exception _CheckCreateRootGroup()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            exception = _CheckAllowVGGroup();
            if (exception != null)
            {
                return exception;
            }
            exception = CheckHasPermission(PermissionIdCanCreateGroup, "CanCreateGroup");
            if (exception != null)
            {
                return exception;
            }
            return CheckHasPermission(PermissionIdCanReadAllGroups, "CanReadAllGroups");
        }

        public bool CanCreateSubGroup()
        {
            return _CheckCreateSubGroup() == null;
        }

        public void CheckCreateSubGroup()
        {
            Exception result = this._CheckCreateSubGroup();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A principal that passes the root-group rule passes here at once. Otherwise the group
        /// feature is checked, then the principal must be obtainable, hold CanCreateGroup and
        /// belong to at least one group. Example: CanCreateGroup without CanReadAllGroups and two
        /// entries in GroupIds gives null; the same principal with zero GroupIds gets the exception
        /// saying it must be assigned to a group.
        /// </summary>
        private Exception _CheckCreateSubGroup()
        {
            Exception exception = _CheckLicenseIsExpired();
            if (exception != null)
            {
                return exception;
            }
            else if (CanCreateRootGroup()) return null;
            exception = _CheckAllowVGGroup();
            if (exception != null)
            {
                return exception;
            }
            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
            {
                return exception;
            }
            exception = CheckHasPermission(PermissionIdCanCreateGroup, "CanCreateGroup");
            if (exception != null)
            {
                return exception;
            }
            // Membership in at least one group is the only condition tied to the principal's own
            // place in the hierarchy; which group will be the parent is not examined here.
            if (principal.GroupIds.Count == 0)
            {
                return new VGAdministrationException("Your Principal needs to be assigned to a group", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        public bool CanCreateGroup()
        {
            return _CheckCreateGroup() == null;
        }

        public void CheckCreateGroup()
        {
            Exception result = this._CheckCreateGroup();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// License expiry, then the root-group rule, then the sub-group rule. Because
        /// _CheckCreateSubGroup already tries the root rule first, the result matches
        /// _CheckCreateSubGroup, with the license refusal returned up front.
        /// </summary>
        private Exception _CheckCreateGroup()
        {
            Exception result = this._CheckLicenseIsExpired();
            if (result != null)
            {
                return result;
            }
            else if (CanCreateRootGroup()) return null;
            else return this._CheckCreateSubGroup();
        }

        public bool CanCreateGroup(VGGroupInformation groupParent)
        {
            return _CheckCreateGroup(groupParent) == null;
        }

        public void CheckCreateGroup(VGGroupInformation groupParent)
        {
            Exception result = this._CheckCreateGroup(groupParent);
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A null parent means a root group, so the stricter root rule applies. Any non-null parent
        /// uses the sub-group rule, which still accepts anyone allowed to create root groups. Only
        /// whether the parent is null matters; its contents are not read.
        /// </summary>
        private Exception _CheckCreateGroup(VGGroupInformation groupParent)
        {
            Exception exception;
            if (groupParent == null)
            {
                exception = _CheckCreateRootGroup();
            }
            else
            {
                exception = _CheckCreateSubGroup();
            }
            return exception;
        }

        public bool CanReadGroup()
        {
            return _CheckReadGroup() == null;
        }

        public void CheckReadGroup()
        {
            Exception result = this._CheckReadGroup();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// CanReadAllGroups grants access on its own. Otherwise the narrower CanReadGroup
        /// permission is required, and its exception is returned when it is missing.
        /// </summary>
        private Exception _CheckReadGroup()
        {
            if (CanReadAllGroups()) return null;

            return CheckHasPermission(PermissionIdCanReadGroup, "CanReadGroup");
        }

        /// <summary>
        /// Hook for derived classes to refuse reading one specific group. This base version allows
        /// every group by returning null.
        /// </summary>
        protected virtual Exception _CheckReadGroupCore(VGGroupInformation group)
        {
            return null;
        }

        public bool CanReadAllGroups()
        {
            return _CheckReadAllGroups() == null;
        }

        public void CheckReadAllGroups()
        {
            Exception result = this._CheckReadAllGroups();
            if (result != null)
            {
                throw result;
            }
        }

        /// <summary>
        /// A single permission test, protected so that derived classes can combine it with their
        /// own group rules. _CheckCreateRootGroup and _CheckReadGroup depend on the same
        /// permission.
        /// </summary>
        protected Exception _CheckReadAllGroups()
        {
            return CheckHasPermission(PermissionIdCanReadAllGroups, "CanReadAllGroups");
        }

        /// <summary>
        /// Bool form of the group update rule in _CheckUpdateGroup. Null means the given group may
        /// be updated.
        /// </summary>
        public bool CanUpdateGroup(VGGroupInformation group)
        {
            return _CheckUpdateGroup(group) == null;
        }

        public void CheckUpdateGroup(VGGroupInformation group)
        {
            Exception result = this._CheckUpdateGroup(group);
            if (result != null)
            {
                throw result;
            }
        }
    }
}
