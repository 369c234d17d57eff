/*
 * Keeps this process's in-memory caches for security data: one typed cache per kind of repository
 * entity, plus repository metadata, online status, the offset to the server clock, the token
 * duration and a few shared managers. The constructor stores the duration and calls Init. Init
 * builds each entity cache and adds it to cacheEntities, so that CleanUpAllCache and ClearAllCache
 * can sweep them all in one loop. Assigning Repository records the time, may drop the license and
 * sets the token and authorization-cache durations; NeedToUpdateRepository and
 * NeedToUpdateIsOnline check those times against _repositoryDuration. Set(DateTime) must run
 * before GetServerTime or GetServerTimeFromLocalTime, which throw until the offset is known.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.RuntimeModule;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.WorkFlow;

namespace Talmerex.VisualGuard.Security.CraftSystem.cache
{
    /// <summary>
    /// Gestionnaire de cache
    /// </summary>
    internal sealed class VGCraftCacheManager
    {
        // by default keep in cache
        public static readonly TimeSpan DurationDefault = new TimeSpan(0, 0, 30); // 30sec

        // check the schema version
        public static readonly TimeSpan DurationCheckerSchemaVersion = new TimeSpan(1, 0, 0); // 1 hours

        // duration of cache
        private TimeSpan _duration = new TimeSpan(0, 0, 30); // 30sec

        /// <summary>
        /// Time the Repository setter last ran. MinValue makes NeedToUpdateRepository true at once,
        /// so the first read always asks for a refresh; setting NeedToUpdateRepository to true puts
        /// it back to MinValue.
        /// </summary>
        private DateTime _repositoryDate = DateTime.MinValue;

        // default difference with the server time (not defined)
        public static TimeSpan DiffTimeDefaultValue = TimeSpan.MaxValue;

        #region cache of SecurityServer

        private VGRepositoryData _repositoryData;

        // List of cache
        private List<VGICraftCacheEntity> cacheEntities = new List<VGICraftCacheEntity>();

        /// <summary>
        /// Lazily filled by CurrentProcessName; once it holds any non-empty text, that text is
        /// returned from then on.
        /// </summary>
        private string _currenProcessName;
        /// <summary>
        /// Last repository assigned through the Repository property; its SerialNumber and
        /// TokenDuration drive the license and duration updates in the setter.
        /// </summary>
        private VGIRepositoryInformation _repository;
        /// <summary>
        /// Refresh interval shared by NeedToUpdateRepository and NeedToUpdateIsOnline. Init copies
        /// it from _duration, but raises it to 5 seconds when _duration is exactly zero.
        /// </summary>
        private TimeSpan _repositoryDuration;
        /// <summary>
        /// Starts true, so the process counts as online until the IsOnline setter is called with
        /// false.
        /// </summary>
        private bool _isOnline = true;

        #endregion

        #region IdentityServer

        /// <summary>
        /// MinValue makes NeedToCheckShemaVersion true on its first read; SetCheckSchemaVersion
        /// restarts the one-hour wait.
        /// </summary>
        private DateTime _lastCheckSchemaVersion = DateTime.MinValue;
        private VGCraftCacheVGIInformation<VGAuthenticationOptionInformation> _authenticationOptionsCache;
        private VGCraftCacheVGIInformation<VGIdentityAppClientInformation> _identityAppClientsCache;

        private VGCraftCacheVGIInformation<VGIdentityServerInformation> _identityServersCache;

        #endregion

        #region Adfs

        private VGCraftCacheVGIInformation<VGAdfsServerInformation> _adfsServerCache;
        #endregion

        #region Application

        private VGCraftCacheVGIInformation<VGIApplicationInformation> _applicationCache;
        private VGCraftCacheGenericEntity<VGMembershipAccessLevel> _applicationLevelCache;

        #endregion
        

        #region Repository

        private VGCraftCacheVGIInformation<VGIRepositoryInformation> _repositoryCache;

        #endregion

        #region Principal

        private VGCraftCacheVGIInformation<VGIPrincipalInformation> _principalCache;
        /// <summary>
        /// Cache of strings for principals, built in Init with the Undefine storage kind and the
        /// default duration, and reached through PrincipalDontExists.
        /// </summary>
        private VGCraftCacheGenericEntity<String> _principalDontExistsCache;
        private VGCraftCacheVGIInformation<VGICredentialInformation> _credentialCache;

        #endregion

        #region Group

        private VGCraftCacheVGIInformation<VGGroupInformation> _groupCache;
        /// <summary>
        /// Starts at the sentinel DiffTimeDefaultValue (TimeSpan.MaxValue). GetServerTime and
        /// GetServerTimeFromLocalTime test for this value to detect that Set(DateTime) has never
        /// run.
        /// </summary>
        private TimeSpan _diffTimeServer = DiffTimeDefaultValue;

        #endregion

        #region Role

        private VGCraftCacheVGIInformation<VGIRoleInformation> _roleCache;

        #endregion

        #region Domain

        private VGCraftCacheVGIInformation<VGDomainInformation> _domainCache;
        private VGCraftCacheGenericEntity<VGActiveDirectoryDomain> _domainActiveCache;
        private VGCraftCacheGenericEntity<VGADConnectionParams> _ADConnectionParamsCache;

        #endregion

        #region UserInterface

        private VGCraftCacheVGIInformation<VGWebUserInterfaceInformation> _webUserInterfaceCache;

        #endregion

        #region WebPortal

        private VGCraftCacheVGIInformation<VGWebPortalInformation> _webPortalCache;

        #endregion

        #region WebService

        private VGCraftCacheVGIInformation<VGIPermissionInformation> _permissionCache;
        private VGCraftCacheVGIInformation<VGFolderInformation> _permissionFolderCache;
        private VGCraftCacheVGIInformation<VGPermissionSet> _permissionSetCache;

        #endregion

        #region Module

        private VGCraftCacheGenericEntity<VGModuleBase> _moduleCache;
        private VGCraftCacheGenericEntity<VGModuleInformation> _moduleInformationCache;

        #endregion

        #region UserProfile

        private VGCraftCacheVGIInformation<VGProfileAttributeInformation> _profileAttributes;
        private VGCraftCacheVGIInformation<VGProfileValue> _profileValues;

        #endregion

        #region Authorization 

        private VGCraftCacheGenericEntity<VGCraftAuthorizationTransfer> _authorizationCache;
        private VGCraftCacheVGIInformation<VGRoleProfileAttributeInformation> _roleProfileAttributesCache;
        private VGCraftCacheVGIInformation<VGGroupProfileAttributeInformation> _groupProfileAttributesCache;

        #endregion

        #region WorkFlow

        /// <summary>
        /// Created in Init but not added to cacheEntities, so CleanUpAllCache and ClearAllCache do
        /// not touch it.
        /// </summary>
        private VGWorkFlowManager _workflowManager;
        private VGCraftCacheVGIInformation<VGWorkFlowProcessInformation> _workflowProcessCache;

        #endregion

        #region DistributedTransient

        private VGCraftCacheGenericEntity<VGDistributedTransientDateCache> _distributedTransientDateCache;

        #endregion

        #region Crypto

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2235:MarkAllNonSerializableFields")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA1801")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private VGCryptoManager _cryptoManager;

        #endregion

        #region PerformanceTracingManager

        private VGPerformanceTracingManager _performanceTracingManager;

        #endregion

        #region Web

        /// <summary>
        /// Built in Init with a reference back to this manager. It is not an entity cache and is
        /// not in cacheEntities, so the sweep methods skip it.
        /// </summary>
        private VGCraftWebCache _webCache;

        #endregion

        #region PlatformPlugIns
        /// <summary>
        /// Not created here; it stays null until a caller assigns it through
        /// PlatformPlugInsProviderManager.
        /// </summary>
        private VGPlatformPlugInsProviderManager _platformPlugInsProviderManager;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        internal VGCraftCacheManager()
            : this(VGCraftCacheManager.DurationDefault)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal VGCraftCacheManager(TimeSpan duration)
        {
            // Must be assigned before Init runs, because Init passes _duration to most caches and
            // derives _repositoryDuration from it.
            this._duration = duration;
            this.Init();
        }

        /// <summary>
        /// Duration of security server cache
        /// </summary>
        public TimeSpan Duration
        {
            get
            {
                return _duration;
            }
        }

        /// <summary>
        /// Performance Tracing Manager
        /// </summary>
        public VGPerformanceTracingManager PerformanceTracingManager
        {
            get
            {
                // Created on first access. ClearAllCache goes through this property, so a clear
                // also creates the tracing manager if nothing has used it yet.
                if (_performanceTracingManager == null)
                {
                    _performanceTracingManager = new VGPerformanceTracingManager();
                }

                return _performanceTracingManager;
            }
        }

        /// <summary>
        /// clean up all cache
        /// </summary>
        public void CleanUpAllCache()
        {
            // Calls CleanUp on every registered cache. Unlike ClearAllCache, it leaves the
            // performance tracing manager alone.
            foreach (VGICraftCacheEntity entities in this.cacheEntities)
            {
                entities.CleanUp();
            }
        }

        /// <summary>
        /// clear all cache
        /// </summary>
        public void ClearAllCache()
        {
            // Calls Clear on every registered cache, then clears the performance tracing data as
            // well.
            foreach (VGICraftCacheEntity entities in this.cacheEntities)
            {
                entities.Clear();
            }

            this.PerformanceTracingManager.Clear();
        }

        /// <summary>
        /// Init all cache
        /// </summary>
        private void Init()
        {
            // Empties the registry first, so cacheEntities holds exactly the caches built by this
            // call.
            cacheEntities.Clear();

            #region WorkFlow

            // The workflow manager is created before any cache and lives outside cacheEntities.
            _workflowManager = new VGWorkFlowManager();

            #endregion

            #region Repository

            // Like most caches below, it uses the configured _duration. The ones built with
            // TimeSpan.MaxValue are the membership-level, AD connection-parameter, module,
            // module-information and distributed-transient caches.
            _repositoryCache = new VGCraftCacheVGIInformation<VGIRepositoryInformation>(VGEntityStorage.Repository, _duration);
            cacheEntities.Add(_repositoryCache);

            #endregion

            #region IdentityServers

            _identityServersCache = new VGCraftCacheVGIInformation<VGIdentityServerInformation>(VGEntityStorage.IdentityServers,
                _duration);
            cacheEntities.Add(_identityServersCache);

            #endregion

            #region IdentityAppClients

            _identityAppClientsCache = new VGCraftCacheVGIInformation<VGIdentityAppClientInformation>(VGEntityStorage.IdentityClients,
                _duration);
            cacheEntities.Add(_identityAppClientsCache);

            #endregion

            #region AuthenticationOptions

            _authenticationOptionsCache = new VGCraftCacheVGIInformation<VGAuthenticationOptionInformation>(
                VGEntityStorage.AuthenticationOptions, _duration);
            cacheEntities.Add(_authenticationOptionsCache);

            #endregion

            #region Adfs

            _adfsServerCache = new VGCraftCacheVGIInformation<VGAdfsServerInformation>(VGEntityStorage.Adfs, _duration);
            cacheEntities.Add(_adfsServerCache);
            #endregion

            #region Application

            _applicationCache = new VGCraftCacheVGIInformation<VGIApplicationInformation>(VGEntityStorage.Application,
                _duration);
            cacheEntities.Add(_applicationCache);

            // Shares VGEntityStorage.Application with _applicationCache and gets its entries from
            // _applicationCache_Added, keyed by application Id, not from the repository directly.
            _applicationLevelCache = new VGCraftCacheGenericEntity<VGMembershipAccessLevel>(VGEntityStorage.Application,
                                                                                  TimeSpan.MaxValue);
            cacheEntities.Add(_applicationLevelCache);

            #endregion

            #region Principal

            _principalCache = new VGCraftCacheVGIInformation<VGIPrincipalInformation>(VGEntityStorage.User, _duration);
            cacheEntities.Add(_principalCache);

            // Uses VGEntityStorage.Undefine, as do the authorization and profile-value caches, so
            // the storage kind alone does not tell these caches apart.
            _principalDontExistsCache = new VGCraftCacheGenericEntity<string>(VGEntityStorage.Undefine, _duration);
            cacheEntities.Add(_principalDontExistsCache);

            _credentialCache = new VGCraftCacheVGIInformation<VGICredentialInformation>(VGEntityStorage.Credential, _duration);
            cacheEntities.Add(_credentialCache);

            #endregion

            #region Domain

            _domainCache = new VGCraftCacheVGIInformation<VGDomainInformation>(VGEntityStorage.Domain, _duration);
            cacheEntities.Add(_domainCache);

            // Three caches share VGEntityStorage.Domain: domain information, Active Directory
            // domains and AD connection parameters. Only the last is built with TimeSpan.MaxValue.
            _domainActiveCache = new VGCraftCacheGenericEntity<VGActiveDirectoryDomain>(VGEntityStorage.Domain, _duration);
            cacheEntities.Add(_domainActiveCache);

            _ADConnectionParamsCache = new VGCraftCacheGenericEntity<VGADConnectionParams>(VGEntityStorage.Domain, TimeSpan.MaxValue);
            cacheEntities.Add(_ADConnectionParamsCache);

            #endregion

            #region Ui

            _webUserInterfaceCache = new VGCraftCacheVGIInformation<VGWebUserInterfaceInformation>(VGEntityStorage.WebUserInterface, _duration);
            cacheEntities.Add(_webUserInterfaceCache);

            #endregion

            #region Webportal

            _webPortalCache = new VGCraftCacheVGIInformation<VGWebPortalInformation>(VGEntityStorage.Webportal, _duration);
            cacheEntities.Add(_webPortalCache);

            #endregion

            #region Role

            _roleCache = new VGCraftCacheVGIInformation<VGIRoleInformation>(VGEntityStorage.Role, _duration);
            cacheEntities.Add(_roleCache);

            #endregion

            #region Group

            _groupCache = new VGCraftCacheVGIInformation<VGGroupInformation>(VGEntityStorage.Group, _duration);
            cacheEntities.Add(_groupCache);

            #endregion

            #region Permission

            _permissionCache = new VGCraftCacheVGIInformation<VGIPermissionInformation>(VGEntityStorage.Permission, _duration);
            cacheEntities.Add(_permissionCache);

            _permissionFolderCache = new VGCraftCacheVGIInformation<VGFolderInformation>(VGEntityStorage.Folder, _duration);
            cacheEntities.Add(_permissionFolderCache);

            _permissionSetCache = new VGCraftCacheVGIInformation<VGPermissionSet>(VGEntityStorage.PermissionSet, _duration);
            cacheEntities.Add(_permissionSetCache);

            #endregion

            #region Module

            _moduleCache = new VGCraftCacheGenericEntity<VGModuleBase>(VGEntityStorage.Module, TimeSpan.MaxValue);
            cacheEntities.Add(_moduleCache);

            _moduleInformationCache = new VGCraftCacheGenericEntity<VGModuleInformation>(VGEntityStorage.ModuleInformation, TimeSpan.MaxValue);
            cacheEntities.Add(_moduleInformationCache);
            #endregion

            #region Authorization 

            // Its duration is set again each time Repository is assigned, based on the
            // repository's token duration. The value given here only holds until then.
            _authorizationCache = new VGCraftCacheGenericEntity<VGCraftAuthorizationTransfer>(VGEntityStorage.Undefine, _duration);

            // The only cache in Init that has AutoCleanup turned on.
            _authorizationCache.AutoCleanup = true;
            cacheEntities.Add(_authorizationCache);

            #endregion

            #region ProfileAttribute

            _profileAttributes = new VGCraftCacheVGIInformation<VGProfileAttributeInformation>(VGEntityStorage.ProfileAttribute, _duration);
            cacheEntities.Add(_profileAttributes);

            _profileValues = new VGCraftCacheVGIInformation<VGProfileValue>(VGEntityStorage.Undefine, _duration);
            cacheEntities.Add(_profileValues);

            _roleProfileAttributesCache = new VGCraftCacheVGIInformation<VGRoleProfileAttributeInformation>(VGEntityStorage.RoleProfileAttribute, _duration);
            cacheEntities.Add(_roleProfileAttributesCache);

            _groupProfileAttributesCache = new VGCraftCacheVGIInformation<VGGroupProfileAttributeInformation>(VGEntityStorage.GroupProfileAttribute, _duration);
            cacheEntities.Add(_groupProfileAttributesCache);
            #endregion

            #region WorkFlow

            _workflowProcessCache = new VGCraftCacheVGIInformation<VGWorkFlowProcessInformation>(VGEntityStorage.WorkflowProcess, _duration);
            cacheEntities.Add(_workflowProcessCache);
            #endregion

            #region DistributedTransient

            _distributedTransientDateCache = new VGCraftCacheGenericEntity<VGDistributedTransientDateCache>(VGEntityStorage.DistributedTransient, TimeSpan.MaxValue);
            cacheEntities.Add(_distributedTransientDateCache);
            #endregion

            #region Web
            // Built after all entity caches exist, because it receives this manager.
            _webCache = new VGCraftWebCache(this);

            #endregion

            #region WorkFlow Data
            // Resets the cached workflow data. SMTPData is not reset here.
            WorkFlowData = null;
            #endregion

            // Because repository and online-status checks share this interval, a zero cache
            // duration would make both checks report a need to update on nearly every read. The
            // 5-second floor applies only when the duration is exactly zero.
            this._repositoryDuration = this._duration;

            if (this._duration.TotalMilliseconds == 0)
            {
                this._repositoryDuration = new TimeSpan(0, 0, 5);
            }

            this._repositoryDate = DateTime.MinValue;

            // Together with the next lines, this resets the online timestamp, the token cleanup
            // time, the token duration and the store-limitation flag. NeedToUpdateIsOnline
            // therefore reports true until IsOnline is first set.
            this.IsOnlineLastUpdate = DateTime.MinValue;
            this.LastCleanupToken = DateTime.MinValue;

            // Default token duration of 30 seconds, used until a Repository assignment replaces it
            // with the repository's own TokenDuration.
            this.VGTokenDuration = VGCraftCacheManager.DurationDefault;

            this.StoreLimitationChecked = false;

            // Subscribed last, after _applicationLevelCache exists, because the handler writes
            // into that cache.
            this._applicationCache.Added += new VGCraftCacheGenericEntity<VGIApplicationInformation>.Obj(_applicationCache_Added);
        }

        /// <summary>
        /// Runs when an entry is added to the application cache and copies its membership access
        /// level into _applicationLevelCache.
        /// </summary>
        private void _applicationCache_Added(VGIApplicationInformation app)
        {
            // Only the concrete VGApplicationInformation type has MembershipAccessLevel; any other
            // implementation of VGIApplicationInformation is ignored and leaves no level entry.
            if( !(app is VGApplicationInformation) )
            {
                return;
            }

            VGApplicationInformation appInternal = (VGApplicationInformation)app;

            // Stored under the application's Id, so ApplicationMemberShipLevel can be looked up
            // with the same key as the Application cache.
            this._applicationLevelCache.Set(appInternal.MembershipAccessLevel, appInternal.Id);
        }

        #region Web
        /// <summary>
        /// Web Cache
        /// </summary>
        internal VGCraftWebCache WebCache
        {
            get
            {
                return this._webCache;
            }
        }

        #endregion

        #region IdentityServer


        /// <summary>
        /// IdentityServer Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGIdentityServerInformation> IdentityServerCache
        {
            get
            {
                return this._identityServersCache;
            }
        }

        /// <summary>
        /// IdentityAppClients Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGIdentityAppClientInformation> IdentityAppClientCache
        {
            get
            {
                return this._identityAppClientsCache;
            }
        }
        /// <summary>
        /// AuthenticationOptions Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGAuthenticationOptionInformation> AuthenticationOptionCache
        {
            get
            {
                return this._authenticationOptionsCache;
            }
        }

        #endregion

        #region PlatformPlugInsProviderManager
        /// <summary>
        /// Plain pass-through to _platformPlugInsProviderManager with no checks; it is null until
        /// assigned.
        /// </summary>
        internal VGPlatformPlugInsProviderManager PlatformPlugInsProviderManager
        {
            get
            {
                return _platformPlugInsProviderManager;
            }
            set
            {
                _platformPlugInsProviderManager = value;
            }
        }
        #endregion

        #region Crypto
        /// <summary>
        /// ICryptoEngine
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal VGCryptoManager CryptoManager
        {
            get;
            set;
        }
        #endregion

        #region RuntimeModuleManager
        /// <summary>
        /// Runtime modules by type
        /// </summary>
        internal Dictionary<Type, List<VGRuntimeModule>> VGRuntimeModules
        {
            // Not set anywhere in this class, so it stays null until assigned from outside.
            get;
            set;
        }
        #endregion

        #region WorkFlow
        /// <summary>
        /// WorkFlow manager
        /// </summary>
        internal VGWorkFlowManager WorkFlowManager
        {
            get
            {
                return _workflowManager;
            }
        }
        #endregion

        #region Authorization
        /// <summary>
        /// Authorization Cache
        /// </summary>
        internal VGCraftCacheGenericEntity<VGCraftAuthorizationTransfer> AuthorizationCache
        {
            get
            {
                return this._authorizationCache;
            }
        }
        #endregion 

        #region PermissionSet
        /// <summary>
        /// PermissionSet Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGPermissionSet> PermissionSet
        {
            get
            {
                return this._permissionSetCache;
            }
        }

        /// <summary>
        /// PermissionFolder Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGFolderInformation> PermissionFolder
        {
            get
            {
                return this._permissionFolderCache;
            }
        }

        /// <summary>
        /// Permission Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGIPermissionInformation> Permission
        {
            get
            {
                return this._permissionCache;
            }
        }

        #endregion

        #region WebPortal

        /// <summary>
        /// WebPortal Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGWebPortalInformation> WebPortal
        {
            get
            {
                return this._webPortalCache;
            }
        }

        #endregion

        #region UserInterface

        /// <summary>
        /// WebUserInterface Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGWebUserInterfaceInformation> WebUserInterface
        {
            get
            {
                return this._webUserInterfaceCache;
            }
        }

        #endregion

        #region Domain
        /// <summary>
        /// Domain Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGDomainInformation> Domain
        {
            get
            {
                return this._domainCache;
            }
        }

        /// <summary>
        /// Domain Cache
        /// </summary>
        internal VGCraftCacheGenericEntity<VGActiveDirectoryDomain> ActiveDomain
        {
            get
            {
                return this._domainActiveCache;
            }
        }

        /// <summary>
        /// Built with TimeSpan.MaxValue as its duration, unlike the domain and Active Directory
        /// domain caches next to it.
        /// </summary>
        internal VGCraftCacheGenericEntity<VGADConnectionParams> ADConnectionParams
        {
            get
            {
                return this._ADConnectionParamsCache;
            }
        }

        #endregion

        #region Role

        /// <summary>
        /// Role Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGIRoleInformation> Role
        {
            get
            {
                return this._roleCache;
            }
        }

        #endregion

        #region Group
        /// <summary>
        /// Groups Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGGroupInformation> Groups
        {
            get
            {
                return this._groupCache;
            }
        }

        #endregion

        #region Module

        /// <summary>
        /// Module Cache
        /// </summary>
        internal VGCraftCacheGenericEntity<VGModuleBase> Module
        {
            get
            {
                return this._moduleCache;
            }
        }

        /// <summary>
        /// ModuleInformation Cache
        /// </summary>
        internal VGCraftCacheGenericEntity<VGModuleInformation> ModuleInformation
        {
            get
            {
                return this._moduleInformationCache;
            }
        }

        #endregion

        #region Principal
        /// <summary>
        /// Principal Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGIPrincipalInformation> Principal
        {
            get
            {
                return this._principalCache;
            }
        }

        /// <summary>
        /// Principal Cache
        /// </summary>
        internal VGCraftCacheGenericEntity<String> PrincipalDontExists
        {
            get
            {
                return this._principalDontExistsCache;
            }
        }

        #endregion


        #region UserProfile

        /// <summary>
        /// ProfileAttributes Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGProfileAttributeInformation> ProfileAttributes
        {
            get
            {
                return this._profileAttributes;
            }
        }

        /// <summary>
        /// ProfileAttributes Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGRoleProfileAttributeInformation> RoleProfileAttributes
        {
            get
            {
                return this._roleProfileAttributesCache;
            }
        }

        /// <summary>
        /// ProfileAttributes Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGGroupProfileAttributeInformation> GroupProfileAttributes
        {
            get
            {
                return this._groupProfileAttributesCache;
            }
        }

        /// <summary>
        /// ProfileValue Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGProfileValue> ProfileValues
        {
            get
            {
                return this._profileValues;
            }
        }

        #endregion

        #region Credential
        /// <summary>
        /// Credential cache, built with the default duration under VGEntityStorage.Credential.
        /// </summary>
        internal VGCraftCacheVGIInformation<VGICredentialInformation> Credential
        {
            get
            {
                return this._credentialCache;
            }
        }

        #endregion

        #region Adfs

        /// <summary>
        /// ADFS server cache, built with the default duration under VGEntityStorage.Adfs.
        /// </summary>
        internal VGCraftCacheVGIInformation<VGAdfsServerInformation> AdfsServer
        {
            get
            {
                return this._adfsServerCache;
            }
        }

        #endregion

        #region Application

        /// <summary>
        /// Application Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGIApplicationInformation> Application
        {
            get
            {
                return this._applicationCache;
            }
        }

        /// <summary>
        /// Application Cache
        /// </summary>
        internal VGCraftCacheGenericEntity<VGMembershipAccessLevel> ApplicationMemberShipLevel
        {
            get
            {
                return this._applicationLevelCache;
            }
        }
        #endregion

        #region WorkFlow
        /// <summary>
        /// WorkFlowProcesses Cache
        /// </summary>
        internal VGCraftCacheVGIInformation<VGWorkFlowProcessInformation> WorkFlowProcesses
        {
            get
            {
                return this._workflowProcessCache;
            }
        }
        #endregion

        #region DistributedTransient
        /// <summary>
        /// Built with TimeSpan.MaxValue as its duration under VGEntityStorage.DistributedTransient.
        /// </summary>
        internal VGCraftCacheGenericEntity<VGDistributedTransientDateCache> DistributedTransientDate
        {
            get
            {
                return _distributedTransientDateCache;
            }
        }
        #endregion
        
        /// <summary>
        /// Duration of token
        /// </summary>
        internal TimeSpan VGTokenDuration
        {
            // Set to DurationDefault in Init and overwritten with the repository's TokenDuration
            // each time Repository is assigned.
            get;
            set;
        }

        /// <summary>
        /// License
        /// </summary>
        internal VGLicense License
        {
            // The Repository setter sets this to null when the new repository's serial number
            // differs from the license's serial number.
            get;
            set;
        }

        /// <summary>
        /// Current process name
        /// </summary>
        internal String CurrentProcessName
        {
            get
            {
                // Any non-empty stored value is returned, including the error text stored below,
                // so a failed lookup is not retried.
                if (!String.IsNullOrEmpty(_currenProcessName))
                {
                    return _currenProcessName;
                }

                try
                {
                    this._currenProcessName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                }
                catch( System.Exception e )
                {
                    VGTrace.TraceException( e );
                    // On failure the exception is traced and fixed placeholder text is stored in
                    // place of the name, so later reads return it without calling Process again.
                    this._currenProcessName = "<Undefine>Error to process access";
                }

                return this._currenProcessName;
            }
        }

        /// <summary>
        /// Assigning this has side effects on the refresh time, License, VGTokenDuration and the
        /// authorization cache duration.
        /// </summary>
        internal VGIRepositoryInformation Repository
        {
            get
            {
                return this._repository;
            }

            set
            {
                this._repository = value;
                // Restarts the refresh timer: NeedToUpdateRepository stays false until
                // _repositoryDuration has passed from this moment.
                this._repositoryDate = DateTime.Now;

                // on change le serial number
                if (this.License != null && this.License.SerialNumber != this._repository.SerialNumber)
                {
                    // The stored license belongs to a different serial number, so it is dropped; a
                    // license that is already null is left as it is.
                    this.License = null;
                }

                // The token duration always follows the repository, replacing the DurationDefault
                // set by Init.
                this.VGTokenDuration = _repository.TokenDuration;

                // Token durations above 2 minutes cut the authorization cache lifetime to half the
                // token duration; for example, a 20-minute token gives 10 minutes.
                if (TimeSpan.FromMinutes(2) < _repository.TokenDuration)
                {
                    // on redescends beaucoup
                    this._authorizationCache.Duration = new TimeSpan(_repository.TokenDuration.Ticks / 2);
                }
                else
                {
                    // Token durations of 2 minutes or less, exactly 2 minutes included, give a
                    // fixed 1-minute authorization cache lifetime; for example, a 90-second token
                    // still gives 1 minute.
                    this._authorizationCache.Duration = TimeSpan.FromMinutes(1);
                }
            }
        }

        /// <summary>
        /// True once _repositoryDuration has passed since the last Repository assignment. With the
        /// default 30 seconds and an assignment at 10:00:00, it turns true just after 10:00:30.
        /// </summary>
        internal bool NeedToUpdateRepository
        {
            get
            {
                return (this._repositoryDate + this._repositoryDuration) < DateTime.Now;
            }

            set
            {
                // Setting true forces a refresh by putting the date back to MinValue; setting
                // false does nothing.
                if (value)
                {
                    _repositoryDate = DateTime.MinValue;
                }
            }
        }

        internal void SetCheckSchemaVersion()
        {
            // Records when the schema version was last checked; call this after each check to
            // start the next one-hour wait.
            this._lastCheckSchemaVersion = DateTime.Now;
        }

        internal bool NeedToCheckShemaVersion
        {
            get
            {
                // Uses the fixed one-hour DurationCheckerSchemaVersion, not the cache duration.
                // After a check at 09:00, it turns true just after 10:00.
                return (this._lastCheckSchemaVersion + DurationCheckerSchemaVersion) < DateTime.Now;
            }
        }

        /// <summary>
        /// Get the diff between the server und current time
        /// </summary>
        internal TimeSpan DiffTimeServer
        {
            get
            {
                return this._diffTimeServer;
            }
        }

        /// <summary>
        /// Get the local time
        /// </summary>
        internal DateTime GetLocalTime(DateTime serverTime)
        {
            // MinValue is passed through unchanged and is not shifted by the offset.
            if (serverTime == DateTime.MinValue)
            {
                return DateTime.MinValue;
            }

            try
            {
                // Subtracts the server offset. With an offset of +5 s, a server time of 12:10:05
                // gives a local time of 12:10:00.
                return serverTime - this.DiffTimeServer;
            }
            catch (ArgumentOutOfRangeException e)
            {
                VGTrace.TraceException(e);
                // Before Set(DateTime) has run, the offset is still TimeSpan.MaxValue and the
                // subtraction goes out of range. The exception is traced and the server time is
                // returned unchanged.
                return serverTime;
            }
        }

        /// <summary>
        /// Set the difference 
        /// </summary>
        internal void Set(DateTime setServerTime)
        {
            // Offset = server time - local now. If the server reports 12:00:05 while the local
            // clock reads 12:00:00, the offset is +5 seconds.
            this._diffTimeServer = setServerTime - DateTime.Now;
        }

        /// <summary>
        /// get the server time
        /// </summary>
        /// <returns></returns>
        internal DateTime GetServerTime()
        {
            // The sentinel means Set(DateTime) has never run, so there is no offset to apply.
            if (_diffTimeServer == DiffTimeDefaultValue)
            {
                throw new InvalidOperationException("The server time is not define");
            }

            // Local now plus the offset. With a +5 s offset and a local clock at 12:30:00, it
            // returns 12:30:05.
            return DateTime.Now + _diffTimeServer;
        }

        /// <summary>
        /// get the server time from local time
        /// </summary>
        /// <param name="localTime"></param>
        /// <returns></returns>
        internal DateTime GetServerTimeFromLocalTime(DateTime localTime)
        {
            // Same guard as GetServerTime: callers must set the offset first.
            if (_diffTimeServer == DiffTimeDefaultValue)
            {
                throw new InvalidOperationException("The server time is not define");
            }

            // Shifts the given local time by the offset. With a +5 s offset, 08:00:00 local gives
            // 08:00:05 server time.
            return localTime + _diffTimeServer;
        }

        /// <summary>
        /// Last update 
        /// </summary>
        internal DateTime IsOnlineLastUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Is online
        /// </summary>
        internal bool IsOnline
        {
            get
            {
                return this._isOnline;
            }

            set
            {
                // Each assignment records the time, even when the value does not change, which
                // restarts the NeedToUpdateIsOnline interval.
                this.IsOnlineLastUpdate = DateTime.Now;
                this._isOnline = value;
            }
        }

        internal bool NeedToUpdateIsOnline
        {
            get
            {
                // Uses the same interval as repository refresh, or 5 seconds when the cache
                // duration is zero. After IsOnline is set at 10:00:00 with the default duration,
                // it turns true just after 10:00:30.
                return (this.IsOnlineLastUpdate + this._repositoryDuration) < DateTime.Now;
            }

            set
            {
                // Setting true forces a new online check by putting the timestamp back to
                // MinValue; setting false does nothing.
                if (value)
                {
                    this.IsOnlineLastUpdate = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// LastCleanupToken
        /// </summary>
        internal DateTime LastCleanupToken
        {
            // Init sets this to MinValue; nothing in this class updates it.
            get;
            set;
        }


        /// <summary>
        /// VGRepositoryUniqueIdentifierInfo_CurrentConnection
        /// </summary>
        internal VGRepositoryStoreInformation VGRepositoryUniqueIdentifierInfo_CurrentConnection
        {
            get;
            set;
        }

        /// <summary>
        /// Init sets this to false; nothing in this class sets it to true.
        /// </summary>
        internal bool StoreLimitationChecked
        {
            get;
            set;
        }

        /// <summary>
        /// ComputerId
        /// </summary>
        internal Guid ComputerId
        {
            get;
            set;
        }

        #region WorkFlow
        /// <summary>
        /// Cache of WorkFlowDataInformation
        /// </summary>
        public VGWorkFlowDataInformation WorkFlowData
        {
            // Init sets this to null, so it is empty after construction until assigned.
            get;
            set;
        }
        #endregion

        #region SMTP
        /// <summary>
        /// Cache of SMTPData
        /// </summary>
        public VGSmtpDataInformation SMTPData
        {
            // Unlike WorkFlowData, Init does not reset this.
            get;
            set;
        }
        #endregion
    }
}
