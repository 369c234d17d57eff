/*
 * Wraps a craft connection so the security runtime can keep answering some calls when the server
 * cannot be reached. Every mode check asks the base whether it is online, and ConnectionType turns
 * a negative answer into Offline. While online, calls go to the base, and a few results are also
 * handed to an OfflineHelper built from the runtime: credentials from successful logins,
 * authorizations, repository, schema version, module list and server clock offset. While offline,
 * those same methods answer from the helper, many list queries return empty lists, log entries go
 * to the helper, and many other operations throw VGOfflineModeException through CheckOffline.
 * ImportLog lets holders of this concrete type ask the helper to import its log, and it does so
 * only while online.
 */
using System;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Permission;

using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.OfflineMode;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Passes the wrapped connection to the base constructor and also keeps it for Clone, so both
    /// the base calls and the clone start from the same inner connection.
    /// </summary>
    internal class VGCraftConnectionOfflineMode : VGCraftConnectionClientBase
    {
        #region Member
        /// <summary>
        /// Taken from connection.Cache rather than created here; GetAuthorization fills its
        /// Application part and GetApplication reads it first.
        /// </summary>
        private VGCraftCacheManager _cacheManager = null;
        private VGSecurityRuntime _runtime = null;
        /// <summary>
        /// Holds what online calls captured and offline calls replay; each instance builds its own
        /// from the runtime, so a clone gets a separate helper object.
        /// </summary>
        private OfflineHelper _offlineHelper = null;
        /// <summary>
        /// Kept only so Clone can clone the inner connection.
        /// </summary>
        private VGICraftConnection _connection = null;
        #endregion

        internal VGCraftConnectionOfflineMode(VGSecurityRuntime runtime, VGICraftConnection connection)
            : base(connection)
        {
            _connection = connection;
            _runtime = runtime;
            _cacheManager = connection.Cache;
            _offlineHelper = new OfflineHelper(_runtime);
        }

        public override VGICraftConnection Clone(VGSecurityRuntime runtime)
        {
            // Clones the inner connection for the new runtime and wraps it again, so the copy gets
            // a new OfflineHelper bound to that runtime rather than sharing this one.
            return new VGCraftConnectionOfflineMode(runtime, _connection.Clone(runtime));
        }

        /// <summary>
        /// Get the cache manager
        /// </summary>
        public VGCraftCacheManager Cache
        {
            get
            {
                return _cacheManager;
            }
        }

        /// <summary>
        /// Goes through ConnectionType on every access, so online status is checked again each
        /// time; two calls in a row can see different modes if the base's answer changes between
        /// them.
        /// </summary>
        bool IsOfflineMode
        {
            get
            {
                return (ConnectionType == VGConnectionType.Offline);
            }
        }

        /// <summary>
        /// Guard for operations with no offline fallback: offline it throws before the base is
        /// reached, so nothing is attempted against the server.
        /// </summary>
        void CheckOffline()
        {
            if (IsOfflineMode)
            {
                throw new VGOfflineModeException();
            }
        }

        #region Connection
        public override VGICraftConnectionLink GetConnectionLink()
        {
            throw new NotImplementedException();
        }

        public override VGConnectionType ConnectionType
        {
            get
            {
                // Calls base.IsOnline directly, not this class's IsOnline override, so changing
                // that override does not change how the mode is detected. When online, the base's
                // own connection type is kept; otherwise Offline is returned, the only value
                // IsOfflineMode tests for.
                if (base.IsOnline())
                    return base.ConnectionType;
                else
                    return VGConnectionType.Offline;
            }
        }
        #endregion

        #region Authentication methods

        public override VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest request)
        {
            VGAuthentificationCraftResponse res = null;
            VGICredential credential = request.Credential;
            if (!IsOfflineMode)
            {
                res = base.Authentication(request);

                // Status is treated as a flag set, so only the Success bit is tested; a status
                // that combines Success with other flags still counts, and the credential is
                // stored.
                if ((res.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
                {
                    // Failed online attempts are not passed to the helper; only a successful
                    // response is saved with the credential that produced it.
                    _offlineHelper.SaveCredential(credential, res);
                }
            }
            else
            {
                // Offline, the answer is whatever the helper returns for this credential, so a
                // user can only be answered here if the helper has an entry for that credential.
                res = _offlineHelper.GetCredentialInStore(credential);
                // A missing entry becomes a response built from the request id with nulls and 0
                // for the other arguments, so callers get an object instead of null.
                if (res == null)
                    res = new VGAuthentificationCraftResponse(request.RequestId, null, null, 0);
            }

            return res;
        }

        public override bool ValidateCredential(VGCredentialData credential)
        {
            // No offline check here; behaviour without a server is whatever the base does.
            return base.ValidateCredential(credential);
        }

        public override VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            string username = "<Anno>";
            if (!authorizationRequest.IsAnnonymous)
            {
                IIdentity identity = authorizationRequest.Identity;
                username = (identity.AuthenticationType + identity.Name);
            }

            if (IsOfflineMode)
            {
                // Offline, the stored authorization for this key is the answer, with no call to
                // the base.
                VGCraftAuthorizationTransfer response = _offlineHelper.GetAuthorization(username);
                // A missing entry becomes a UserNotFound response instead of null, so the status
                // checks below and the callers can always read AuthorizationStatus.
                if (response == null)
                {
                    response = new VGCraftAuthorizationTransfer(null, VGAuthorizationStatus.UserNotFound, null);
                }

                if (response.AuthorizationStatus == VGAuthorizationStatus.Success)
                {
                    // A successful offline authorization is still logged as a successful logon;
                    // WriteLog is this class's override, so while offline the entry goes to the
                    // helper rather than the server.
                    string tokenInformation = VGLogEntry.GetTokenInformationForLog(authorizationRequest);
                    // The account name comes from the stored principal, while username here is the
                    // composite lookup key built above; a Success response is expected to carry a
                    // principal with an identity.
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForSuccessfullLogonAttempt(response.Principal.Identity.Name, username, string.Empty, VGAuthenticationStatus.Success, tokenInformation);
                    logEntry.SetApplicationId(_runtime.ApplicationId);
                    WriteLog(logEntry);
                }

                if (response.Application != null)
                {
                    // Putting the application into the cache lets GetApplication answer for it
                    // offline, because GetApplication reads the cache before calling CheckOffline.
                    this.Cache.Application.Set(response.Application);
                }

                return response;
            }
            else
            {
                // Online, the base result is returned unchanged after being handed to the helper.
                VGCraftAuthorizationTransfer response = base.GetAuthorization(authorizationRequest);

                // Every online response is handed over under the same key whatever its status;
                // what the helper keeps from it is decided there.
                _offlineHelper.SetAuthorization(username, response);

                return response;
            }
        }

        public override VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            CheckOffline();
            return base.MakeCustomAction(action);
        }
        #endregion

        #region Common

        /// <summary>
        /// Deployment needs the server, so it throws offline.
        /// </summary>
        public override VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams)
        {
            CheckOffline();
            return base.DeployAction(deployParams);
        }

        /// <summary>
        /// Offline, the helper's Repository value is returned as is, null included, without calling
        /// the base.
        /// </summary>
        public override VGIRepositoryInformation GetRepository()
        {
            if (IsOfflineMode)
            {
                return _offlineHelper.Repository;
            }

            VGIRepositoryInformation repo = base.GetRepository();
            // The helper is given a repository only while its Repository is null, so after the
            // first online fetch later online calls return fresh data but leave the stored copy
            // unchanged. GetSchemaVersion, by contrast, overwrites on every call.
            if (_offlineHelper.Repository == null)
            {
                _offlineHelper.Repository = repo;
            }

            return repo;
        }

        /// <summary>
        /// Even online, the updated repository returned here is not written to the helper, so the
        /// offline copy from GetRepository can lag behind an update.
        /// </summary>
        public override VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            CheckOffline();
            return base.UpdateRepository(repository);
        }

        /// <summary>
        /// Like UpdateRepository, the repository returned after a policy change is not stored for
        /// offline use.
        /// </summary>
        public override VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            CheckOffline();
            return base.UpdatePasswordPolicy(passwordPolicy);
        }

        public override void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type)
        {
            CheckOffline();
            base.DeleteRepository(repository, type);
        }

        /// <summary>
        /// Version checks and migration throw offline rather than reporting a cached version.
        /// </summary>
        public override VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            CheckOffline();
            return base.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        public override void MigrateRepository()
        {
            CheckOffline();
            base.MigrateRepository();
        }

        public override Version GetSchemaVersion()
        {
            // Offline, the last schema version stored by the online branch, or whatever the helper
            // holds, is returned.
            if (IsOfflineMode)
            {
                return _offlineHelper.SchemaVersion;
            }

            Version version = base.GetSchemaVersion();
            // Overwritten on every online call, so the offline value is the most recent version
            // read.
            _offlineHelper.SchemaVersion = version;

            return version;
        }

        public override void ResetSecurity()
        {
            // Offline, a reset is skipped silently instead of throwing as CheckOffline would.
            if (IsOfflineMode)
            {
                return;
            }
            base.ResetSecurity();
        }

        public override bool IsOnline()
        {
            // Only delegates to the base; ConnectionType does not go through this override.
            bool isonline = base.IsOnline();
            return isonline;
        }

        /// <summary>
        /// Offline, the server clock is estimated from local UTC minus the saved offset. That offset
        /// is stored as local minus server, so it is subtracted here; with the sign as saved, a server
        /// running 5 seconds ahead gives an offset of -5 s. Whether GetTimeDiff applies its own
        /// sign cannot be seen here, so check both methods together before changing either.
        /// </summary>
        public override DateTime GetNow()
        {
            if (IsOfflineMode)
            {
                return DateTime.UtcNow - _offlineHelper.GetTimeDiff();
            }

            DateTime res = base.GetNow();
            // The offset is handed to the helper only while Cache.DiffTimeServer still equals
            // DiffTimeDefaultValue; once it holds any other value, later online calls leave the
            // helper's offset as it is.
            if (VGCraftCacheManager.DiffTimeDefaultValue == Cache.DiffTimeServer)
            {
                // Local minus server: a local clock at 10:00:07 with a server reply of 10:00:02
                // stores +5 s, so if GetTimeDiff returns that value, a later offline GetNow at
                // local 10:30:07 gives 10:30:02.
                _offlineHelper.SetTimeDiff(DateTime.UtcNow - res);
            }

            return res;

        }

        public override VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            // Offline, this listing returns a new empty list instead of throwing, so paging
            // callers see zero items rather than an error.
            if (IsOfflineMode)
            {
                return new VGCraftList<VGDBUser>();
            }
            return base.GetAllDBUser(pageIndex, pageSize);
        }


        /// <summary>
        /// Table statistics need the server, so they throw offline.
        /// </summary>
        public override VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            CheckOffline();
            return base.GetStatistic(entity);
        }
        #endregion

        #region Module
        /// <summary>
        /// Module metadata listing throws offline, unlike GetAllModules, which has a stored copy.
        /// </summary>
        public override VGCraftList<VGModuleInfo> GetAllModuleInfos()
        {
            CheckOffline();
            return base.GetAllModuleInfos();
        }

        public override VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
        {
            // Offline, the list stored by the last online call is returned whatever
            // isModuleDataNeeded is now, so it carries module data only if that online call asked
            // for it.
            if (IsOfflineMode)
            {
                return _offlineHelper.Modules;
            }
            VGCraftList<VGModuleInformation> res = base.GetAllModules(isModuleDataNeeded);
            // Each online call replaces the stored list, so the offline answer is always the
            // latest online result.
            _offlineHelper.Modules = res;
            return res;
        }

        public override VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> roleParam)
        {
            // Searches are not answered from the stored module list; offline they return an empty
            // list.
            if (IsOfflineMode)
            {
                return new VGCraftList<VGModuleInformation>();
            }
            return base.FindModules(roleParam);
        }

        /// <summary>
        /// Creating, updating or deleting a module does not touch the stored list; it changes only
        /// on the next online GetAllModules.
        /// </summary>
        public override VGModuleInformation CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            CheckOffline();
            return base.CreateModule(moduleFile, isCreationMode);
        }

        public override VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            CheckOffline();
            return base.UpdateModule(updateModuleParam);
        }

        public override void DeleteModule(VGModuleInformation module)
        {
            CheckOffline();
            base.DeleteModule(module);
        }

        public override VGModuleAction MakeCustomModuleAction(VGModuleAction action)
        {
            CheckOffline();
            return base.MakeCustomModuleAction(action);
        }
        #endregion

        #region Token
        /// <summary>
        /// Token checks need the server; offline ValidateToken throws rather than returning false,
        /// and the other token operations throw the same way.
        /// </summary>
        public override bool ValidateToken(VGToken token)
        {
            CheckOffline();
            return base.ValidateToken(token);
        }

        public override VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            CheckOffline();
            return base.MakeCustomActionToken(customAction);
        }

        public override string GetUserIdByToken(VGToken token)
        {
            CheckOffline();
            return base.GetUserIdByToken(token);
        }

        public override void DeleteToken(VGToken token)
        {
            CheckOffline();
            base.DeleteToken(token);
        }

        public override void DeleteAllTokenByUserId(string userId)
        {
            CheckOffline();
            base.DeleteAllTokenByUserId(userId);
        }

        #endregion

        #region ADFS

        /// <summary>
        /// ADFS server management and lookups all throw offline.
        /// </summary>
        public override VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            CheckOffline();
            return base.CreateAdfsServer(adfsServer);
        }

        public override VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            CheckOffline();
            return base.UpdateAdfsServer(adfsServer);
        }

        public override void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            CheckOffline();
            base.DeleteAdfsServer(adfsServer);
        }

        public override VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            CheckOffline();
            return base.GetAdfsServer(id);
        }

        /// <summary>
        /// This listing throws offline instead of returning an empty list, as do the web portal and
        /// web user interface listings.
        /// </summary>
        public override VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            CheckOffline();
            return base.GetAllAdfsServer(pageIndex, pageSize);
        }
        #endregion

        #region WebPortal

        /// <summary>
        /// Web portal operations throw offline, reads included.
        /// </summary>
        public override VGWebPortalInformation CreateWebPortal(string name, string url)
        {
            CheckOffline();
            return base.CreateWebPortal(name, url);
        }

        public override VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation webPortal)
        {
            CheckOffline();
            return base.UpdateWebPortal(webPortal);
        }

        public override void DeleteWebPortal(VGWebPortalInformation webPortal)
        {
            CheckOffline();
            base.DeleteWebPortal(webPortal);
        }

        public override VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            CheckOffline();
            return base.GetAllWebPortal(pageIndex, pageSize);
        }

        public override VGWebPortalInformation GetWebPortal(Guid id)
        {
            CheckOffline();
            return base.GetWebPortal(id);
        }

        #endregion


        #region Permission

        /// <summary>
        /// Creating or changing permissions throws offline; there is no local copy to change.
        /// </summary>
        public override VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
        {
            CheckOffline();
            return base.CreatePermission(permParam);
        }

        public override VGIPermissionInformation GetPermissionById(Guid id)
        {
            CheckOffline();
            return base.GetPermissionById(id);
        }

        public override VGIPermissionInformation UpdatePermission(VGIPermissionInformation perm)
        {
            CheckOffline();
            return base.UpdatePermission(perm);
        }

        public override void DeletePermission(VGIPermissionInformation perm)
        {
            CheckOffline();
            base.DeletePermission(perm);
        }

        /// <summary>
        /// The unscoped listing returns empty offline, while GetAllPermissionByAppId below throws,
        /// so callers must handle both outcomes.
        /// </summary>
        public override VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGIPermissionInformation>();
            return base.GetAllPermission(pageIndex, pageSize);
        }

        public override VGCraftList<VGIPermissionInformation> GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            CheckOffline();
            return base.GetAllPermissionByAppId(appId, pageIndex, pageSize);
        }

        /// <summary>
        /// Permission folder changes and single-folder reads throw offline, while the folder
        /// listings below return empty lists.
        /// </summary>
        public override VGFolderInformation CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
        {
            CheckOffline();
            return base.CreatePermissionFolder(appId, parent, name, description);
        }


        public override VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            CheckOffline();
            return base.UpdatePermissionFolder(folder);
        }

        public override void DeletePermissionFolder(VGFolderInformation folder)
        {
            CheckOffline();
            base.DeletePermissionFolder(folder);
        }

        public override VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            CheckOffline();
            return base.GetPermissionFolder(folderId);
        }

        public override VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGFolderInformation>();
            return base.GetAllFolder(pageIndex, pageSize);
        }

        public override VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGFolderInformation>();
            return base.GetAllFolderByAppId(app, pageIndex, pageSize);
        }
        #endregion


        #region PermissionSet

        public override VGCraftList<VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            // Permission set searches and listings return empty offline; single-set reads and
            // changes throw.
            if (IsOfflineMode)
                return new VGCraftList<VGPermissionSet>();
            return base.FindPermissionSet(permSetParam);
        }

        public override VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            CheckOffline();
            return base.CreatePermissionSet(permSetParam);
        }

        public override VGPermissionSet UpdatePermissionSet(VGPermissionSet permSet)
        {
            CheckOffline();
            return base.UpdatePermissionSet(permSet);
        }

        public override void DeletePermissionSet(VGPermissionSet permSet)
        {
            CheckOffline();
            base.DeletePermissionSet(permSet);
        }

        public override VGPermissionSet GetPermissionSetById(Guid permId)
        {
            CheckOffline();
            return base.GetPermissionSetById(permId);
        }

        public override VGCraftList<VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGPermissionSet>();
            return base.GetAllPermissionSet(pageIndex, pageSize);
        }

        public override VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            CheckOffline();
            return base.MakeCustomActionPermissionSet(customAction);
        }
        #endregion


        #region Role

        /// <summary>
        /// Role changes and single-role reads throw offline.
        /// </summary>
        public override VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            CheckOffline();
            return base.CreateRole(role);
        }

        public override VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            CheckOffline();
            return base.UpdateRole(role);
        }

        public override void DeleteRole(VGIRoleInformation role)
        {
            CheckOffline();
            base.DeleteRole(role);
        }

        public override VGIRoleInformation GetRole(Guid roleId)
        {
            CheckOffline();
            return base.GetRole(roleId);
        }

        public override VGCraftList<VGIRoleInformation> GetAllRoleByApplication(Guid appId)
        {
            // Role listings and searches return empty lists offline, so a caller cannot tell an
            // offline answer from an application with no roles.
            if (IsOfflineMode)
                return new VGCraftList<VGIRoleInformation>();
            return base.GetAllRoleByApplication(appId);
        }

        public override VGCraftList<VGIRoleInformation> GetAllRole()
        {
            if (IsOfflineMode)
                return new VGCraftList<VGIRoleInformation>();
            return base.GetAllRole();
        }

        public override VGCraftList<VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGIRoleInformation>();
            return base.FindRoles(roleParam);
        }

        public override VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            CheckOffline();
            return base.MakeCustomActionRole(customAction);
        }
        #endregion


        #region Application

        /// <summary>
        /// Application changes throw offline; offline reads come only from GetApplication's cache.
        /// </summary>
        public override VGIApplicationInformation CreateApplication(VGIApplicationInformation application)
        {
            CheckOffline();
            return base.CreateApplication(application);
        }

        public override VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            // Offline, no applications are listed, even those already held in Cache.Application.
            if (IsOfflineMode)
                return new VGCraftList<VGIApplicationInformation>();
            return base.GetAllApplication(pageIndex, pageSize);
        }

        public override void DeleteApplicationById(Guid appId)
        {
            CheckOffline();
            base.DeleteApplicationById(appId);
        }



        public override VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            CheckOffline();
            return base.UpdateApplication(app);
        }

        public override VGIApplicationInformation GetApplication(Guid appid, bool useUnsecure)
        {
            // The cache is read before the offline check, so an application cached by an offline
            // GetAuthorization, or by anything else that fills Cache.Application, is returned even
            // without a server. Online, a cached entry is also returned without calling the base,
            // and useUnsecure has no effect on such a hit.
            if (this.Cache.Application.KeyExist(appid))
            {
                return this.Cache.Application.Get(appid);
            }

            // Only a cache miss reaches this check, so a missing application throws offline.
            CheckOffline();
            return base.GetApplication(appid, useUnsecure);
        }

        public override VGIApplicationInformation CreateApplicationNewVersion(VGIApplicationInformation application, Version version)
        {
            CheckOffline();
            return base.CreateApplicationNewVersion(application, version);
        }
        #endregion

        #region Principal

        /// <summary>
        /// Principal changes throw offline; offline principal data comes only from the stored
        /// authorizations in GetAuthorization.
        /// </summary>
        public override VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, VGGroupInformation group)
        {
            CheckOffline();
            return base.CreatePrincipal(principal, group);
        }

        public override VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal principal)
        {
            CheckOffline();
            return base.UpdatePrincipal(principal);
        }

        /// <summary>
        /// Direct principal lookups throw offline, even for a user whose authorization is stored.
        /// </summary>
        public override VGCraftPrincipal GetPrincipal(string userId, bool withCredential)
        {
            CheckOffline();
            return base.GetPrincipal(userId, withCredential);
        }

        public override void DeletePrincipal(VGCraftPrincipal principal)
        {
            CheckOffline();
            base.DeletePrincipal(principal);
        }

        public override VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param)
        {
            // User searches return empty offline.
            if (IsOfflineMode)
                return new VGCraftList<VGCraftPrincipal>();
            return base.FindUsers(param);
        }

        public override VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            CheckOffline();
            return base.MakeCustomActionUser(customActionUser);
        }

        /// <summary>
        /// Counting users needs the server and throws offline.
        /// </summary>
        public override int GetNumberOfUser()
        {
            CheckOffline();
            return base.GetNumberOfUser();
        }
        #endregion

        #region Group


        public override VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            CheckOffline();
            return base.CreateGroup(group);
        }

        public override VGCraftList<VGGroupInformation> GetAllGroup(int pageIndex, int pageSize)
        {
            // Unfiltered group listings return empty offline, while group lookups by user or by
            // parent below throw.
            if (IsOfflineMode)
                return new VGCraftList<VGGroupInformation>();
            return base.GetAllGroup(pageIndex, pageSize);
        }

        public override VGCraftList<VGGroupInformation> GetRootGroups()
        {
            if (IsOfflineMode)
                return new VGCraftList<VGGroupInformation>();
            return base.GetRootGroups();
        }


        public override VGCraftList<VGGroupInformation> GetAllGroupsByUser(VGIPrincipalInformation user)
        {
            CheckOffline();
            return base.GetAllGroupsByUser(user);
        }

        public override VGCraftList<VGGroupInformation> GetGroupsByUser(VGIPrincipalInformation user)
        {
            CheckOffline();
            return base.GetGroupsByUser(user);
        }

        public override VGCraftList<VGGroupInformation> GetDescendantGroupsFromGroup(VGGroupInformation group)
        {
            CheckOffline();
            return base.GetDescendantGroupsFromGroup(group);
        }

        public override VGCraftList<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
        {
            CheckOffline();
            return base.GetAllDescendantGroupsFromGroup(group);
        }

        public override VGGroupInformation GetGroup(Guid groupId)
        {
            CheckOffline();
            return base.GetGroup(groupId);
        }

        public override VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            CheckOffline();
            return base.UpdateGroup(group);
        }

        public override void DeleteGroup(VGGroupInformation group)
        {
            CheckOffline();
            base.DeleteGroup(group);
        }

        public override VGGroupInformation RefreshGroup(VGGroupInformation group)
        {
            // Offline, the group passed in is returned unchanged, so callers keep its current
            // values instead of getting an exception.
            if (IsOfflineMode)
                return group;
            return base.RefreshGroup(group);
        }

        public override VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            CheckOffline();
            return base.MakeCustomActionGroup(customAction);
        }


        #endregion

        #region Domain

        /// <summary>
        /// Domain changes and single-domain reads throw offline; the domain listings return empty
        /// lists.
        /// </summary>
        public override VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            CheckOffline();
            return base.CreateDomain(domain);
        }


        public override VGDomainInformation GetDomain(Guid domainId)
        {
            CheckOffline();
            return base.GetDomain(domainId);
        }


        public override VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            CheckOffline();
            return base.UpdateDomain(domain);
        }


        public override VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGDomainInformation>();
            return base.GetAllDomains(pageIndex, pageSize);
        }

        public override VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGDomainInformation>();
            return base.GetRecentDomains(pageIndex, pageSize);
        }


        public override void DeleteDomain(VGDomainInformation domain)
        {
            CheckOffline();
            base.DeleteDomain(domain);
        }

        #endregion

        #region WebUserInterface

        public override VGWebUserInterfaceInformation CreateWebUserInterface(VGUserInterfaceType userInterfaceType)
        {
            CheckOffline();
            return base.CreateWebUserInterface(userInterfaceType);
        }


        public override VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            CheckOffline();
            return base.UpdateWebUserInterface(userInterface);
        }

        public override void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            CheckOffline();
            base.DeleteWebUserInterface(userInterface);
        }

        public override VGWebUserInterfaceInformation GetWebUserInterfaceById(Guid id)
        {
            CheckOffline();
            return base.GetWebUserInterfaceById(id);
        }

        /// <summary>
        /// This listing throws offline instead of returning an empty list like most other listings
        /// here.
        /// </summary>
        public override VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            CheckOffline();
            return base.GetAllWebUserInterface(pageIndex, pageSize);
        }


        #endregion

        #region Events

        /// <summary>
        /// Clearing needs the server and throws offline; it does not touch entries held by the
        /// helper.
        /// </summary>
        public override void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
        {
            CheckOffline();
            base.ClearLog(param);
        }

        public override VGCraftList<VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
        {
            // Offline, no entries are searched, including those the helper received through
            // WriteLog.
            if (IsOfflineMode)
                return new VGCraftList<VGLogEntry>();
            return base.FindEventLog(param);
        }

        internal void ImportLog()
        {
            // Does nothing offline; only while online is the helper asked to import its log. Being
            // internal and not an override, it is reached only by callers holding this concrete
            // type.
            if (!IsOfflineMode)
                _offlineHelper.ImportLog();
        }


        public override void WriteLog(VGLogEntry log)
        {
            // The route is chosen by the mode at the moment of the call: offline entries go to the
            // helper, online ones to the base.
            if (IsOfflineMode)
            {
                _offlineHelper.WriteLog(log);
            }
            else
            {
                base.WriteLog(log);
            }
        }

        #endregion

        #region Active Directory

        public override VGActiveDirectoryForest GetCurrentForest()
        {
            // Reading the current forest throws offline, while the directory searches below return
            // empty lists.
            CheckOffline();
            return base.GetCurrentForest();
        }

        public override VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGActiveDirectoryDomain>();
            return base.FindActiveDirectoryDomains(param);
        }

        public override VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            if (IsOfflineMode)
                return new VGCraftList<VGActiveDirectoryEntity>();
            return base.FindActiveDirectoryEntries(param);
        }

        #endregion

        #region ProfileAttribute

        /// <summary>
        /// Profile attribute reads have no offline check or fallback here; their behaviour without
        /// a server is whatever the base does.
        /// </summary>
        public override VGProfileAttributeInformation GetProfileAttributeById(Guid profileAttributeId)
        {
            return base.GetProfileAttributeById(profileAttributeId);
        }

        public override VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            return base.GetAllProfileAttributes(pageIndex, pageSize);
        }

        public override VGProfileAttributeInformation GetProfileAttributeByName(string profileAttributeName)
        {
            return base.GetProfileAttributeByName(profileAttributeName);
        }
        #endregion
    }
}
