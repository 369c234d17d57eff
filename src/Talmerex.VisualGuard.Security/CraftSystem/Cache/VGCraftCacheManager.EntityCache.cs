/*
 * Builds one typed sub-cache per kind of entity, keeps every one of them in a single list, and
 * exposes each through an internal property. The constructor runs Init. Init creates each
 * sub-cache with either the configured duration or an unlimited lifetime. It also links the
 * application cache so that every added application feeds the access-level cache, and it resets
 * the timestamps behind the refresh checks. Assigning Repository restamps the repository time,
 * drops a license with a different serial number and resizes the authorization cache from the
 * token duration. A stored offset between the server and local clocks converts times both ways
 * once Set has been called.
 */
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
using Talmerex.VisualGuard.Security.CraftSystem.Cache.SubCache;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Entra;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.MFA.Policy;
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
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    /// <summary>
    /// Each instance owns its own sub-caches and timestamps. The only static members are the
    /// duration constants and the server-offset sentinel.
    /// </summary>
    internal sealed class VGCraftCacheManager
    {
        /// <summary>
        /// Thirty seconds; used by the parameterless constructor and as the initial VGTokenDuration
        /// set in Init.
        /// </summary>
        public static readonly TimeSpan DurationDefault = new TimeSpan(0, 0, 30);
        /// <summary>
        /// One hour; NeedToCheckShemaVersion turns true once this much time has passed since
        /// SetCheckSchemaVersion.
        /// </summary>
        public static readonly TimeSpan DurationCheckerSchemaVersion = new TimeSpan(1, 0, 0);       

        /// <summary>
        /// TimeSpan.MaxValue marks that no server offset has been measured yet. GetServerTime and
        /// GetServerTimeFromLocalTime throw while _diffTimeServer still equals it, and GetLocalTime
        /// returns its input because subtracting MaxValue overflows.
        /// </summary>
        public static TimeSpan DiffTimeDefaultValue = TimeSpan.MaxValue;

        private VGRepositoryData _repositoryData;

        /// <summary>
        /// The constructor overwrites this with its argument before Init runs, so every sub-cache
        /// built in Init gets the caller's duration rather than this initializer.
        /// </summary>
        TimeSpan _duration = new TimeSpan(0, 0, 30);
        private VGIRepositoryInformation _repository;
        /// <summary>
        /// Time the repository was last assigned; DateTime.MinValue means never, which makes
        /// NeedToUpdateRepository read true.
        /// </summary>
        private DateTime _repositoryDate = DateTime.MinValue;
        
        /// <summary>
        /// Refresh window shared by the repository and online-flag checks; equal to _duration,
        /// except that a zero duration becomes 5 seconds in Init.
        /// </summary>
        private TimeSpan _repositoryDuration;

        /// <summary>
        /// Filled lazily by CurrentProcessName; null or empty means the name has not been read yet.
        /// </summary>
        private string _currenProcessName = null;

        /// <summary>
        /// Starts true, so the instance counts as online until IsOnline is assigned.
        /// </summary>
        bool _isOnline = true;
        VGPlatformPlugInsProviderManager _platformPlugInsProviderManager;

        
        /// <summary>
        /// Every sub-cache that Init registers, in creation order. CleanUpAllCache and
        /// ClearAllCache walk only this list, so a new cache field is cleaned or cleared only if
        /// Init also adds it here.
        /// </summary>
        private List<VGICraftCacheEntity> cacheEntities = new List<VGICraftCacheEntity>();


        private VGCraftCacheVGIInformation<VGAuthenticationOptionInformation> _authenticationOptionsCache = null;
        private VGCraftCacheVGIInformation<VGIdentityAppClientInformation> _identityAppClientsCache = null;
        private VGCraftCacheVGIInformation<VGIdentityServerInformation> _identityServersCache = null;
        private VGCraftCacheVGIInformation<VGAdfsServerInformation> _adfsServerCache = null;
        private VGCraftCacheVGIInformation<VGIApplicationInformation> _applicationCache = null;
        /// <summary>
        /// Filled from _applicationCache's Added event rather than loaded on its own; built with an
        /// unlimited lifetime.
        /// </summary>
        private VGCraftCacheGenericEntity<VGMembershipAccessLevel> _applicationLevelCache = null;
        private VGCraftCacheVGIInformation<VGIRepositoryInformation> _repositoryCache = null;

        private VGCraftCacheVGIInformation<VGIPrincipalInformation> _principalCache = null;

        private VGCraftCacheGenericEntity<string> _principalDontExistsCache = null;
        private VGCraftCacheVGIInformation<VGICredentialInformation> _credentialCache = null;
        private VGCraftCacheVGIInformation<VGGroupInformation> _groupCache = null;
        private VGCraftCacheVGIInformation<VGIRoleInformation> _roleCache = null;
        private VGCraftCacheVGIInformation<VGDomainInformation> _domainCache = null;
        private VGCraftCacheGenericEntity<VGActiveDirectoryDomain> _domainActiveCache = null;
        private VGCraftCacheGenericEntity<VGADConnectionParams> _ADConnectionParamsCache = null;
        private VGCraftCacheGenericEntity<VGEntraConnectionParams> _entraConnParams = null;
        private VGCraftCacheGenericEntity<VGIActiveDirectoryEntity> _activeDirectoryEntity = null;


        private VGCraftCacheVGIInformation<VGWebUserInterfaceInformation> _webUserInterfaceCache = null;
        private VGCraftCacheVGIInformation<VGWebPortalInformation> _webPortalCache = null;
        private VGCraftCacheVGIInformation<VGIPermissionInformation> _permissionCache = null;
        private VGCraftCacheVGIInformation<VGFolderInformation> _permissionFolderCache = null;
        private VGCraftCacheVGIInformation<VGPermissionSet> _permissionSetCache = null;

        private VGCraftCacheGenericEntity<VGModuleBase> _moduleCache = null;
        private VGCraftCacheGenericEntity<VGModuleInformation> _moduleInformationCache = null;   
        /// <summary>
        /// Boolean flags per key; the only sub-cache constructed without a storage kind or
        /// duration.
        /// </summary>
        private VGCraftMemoryCache<bool> _modulesLoaded = null;

        private VGCraftCacheVGIInformation<VGProfileAttributeInformation> _profileAttributes = null;
        private VGCraftCacheVGIInformation<VGProfileValue> _profileValues = null;
        private VGCraftCacheGenericEntity<VGCraftAuthorizationTransfer> _authorizationCache = null;
        private VGCraftCacheVGIInformation<VGRoleProfileAttributeInformation> _roleProfileAttributesCache = null;
        private VGCraftCacheVGIInformation<VGGroupProfileAttributeInformation> _groupProfileAttributesCache = null;
        private VGCraftCacheVGIInformation<VGWorkFlowProcessInformation> _workflowProcessCache = null;
        private VGCraftCacheGenericEntity<VGIMFAPolicyInformation> _mfaPolicies = null;

        private VGCraftCacheGenericEntity<VGMFAPolicyGlobal> _mfaGlobalPolicies = null;
        private VGCraftCacheGenericEntity<VGDistributedTransientDateCache> _distributedTransientDateCache = null;

        private VGCryptoManager _cryptoManager = null;
        private VGPerformanceTracingManager _performanceTracingManager = null;
        private VGCraftWebCache _webCache = null;

        private VGWorkFlowManager _workflowManager=null;

        internal VGCraftCacheManager() : this(DurationDefault) { }

        /// <summary>
        /// Init must run after _duration is assigned, because every sub-cache lifetime and
        /// _repositoryDuration are derived from it.
        /// </summary>
        internal VGCraftCacheManager(TimeSpan duration)
        {
            _duration = duration;
            Init();
        }

        public TimeSpan Duration => _duration;

        /// <summary>
        /// Created on first access. ClearAllCache reads this property, so clearing also creates the
        /// tracing manager if it did not exist yet.
        /// </summary>
        public VGPerformanceTracingManager PerformanceTracingManager
        {
            get {
                if (_performanceTracingManager == null)
                {
                    _performanceTracingManager = new VGPerformanceTracingManager();
                }
                return _performanceTracingManager;
            }
        }

        /// <summary>
        /// Calls CleanUp on each registered sub-cache; unlike ClearAllCache, it leaves the
        /// performance tracing data untouched.
        /// </summary>
        public void CleanUpAllCache()
        {
            foreach(var c in this.cacheEntities)
            {
                c.CleanUp();
            }
        }
        /// <summary>
        /// Calls Clear on each registered sub-cache and then on performance tracing. The web cache
        /// and workflow manager are not in cacheEntities, so this does not reach them.
        /// </summary>
        public void ClearAllCache()
        {
            foreach (var c in this.cacheEntities)
            {
                c.Clear();
            }
            PerformanceTracingManager.Clear();
        }

        private void Init()
        {
            // Emptying the list first guarantees that it holds only the caches created below.
            cacheEntities.Clear();
            _workflowManager = new VGWorkFlowManager();

            // Each sub-cache takes a storage kind and a lifetime. Several share a kind
            // (Application, Domain, MFA, Undefine), so the kind alone does not identify one cache.
            _repositoryCache= new VGCraftCacheVGIInformation<VGIRepositoryInformation>(VGEntityStorage.Repository, _duration);
            cacheEntities.Add(_repositoryCache);
            _identityServersCache= new VGCraftCacheVGIInformation<VGIdentityServerInformation> (VGEntityStorage.IdentityServers,_duration);
            cacheEntities.Add(_identityServersCache);
            _identityAppClientsCache= new VGCraftCacheVGIInformation<VGIdentityAppClientInformation>(VGEntityStorage.IdentityClients,_duration);
            cacheEntities.Add(_identityAppClientsCache);
            _authenticationOptionsCache= new VGCraftCacheVGIInformation<VGAuthenticationOptionInformation>(VGEntityStorage.AuthenticationOptions,_duration);
            cacheEntities.Add(_authenticationOptionsCache);
            _adfsServerCache = new VGCraftCacheVGIInformation<VGAdfsServerInformation>(VGEntityStorage.Adfs, _duration);
            cacheEntities.Add(_adfsServerCache);
            _applicationCache= new VGCraftCacheVGIInformation<VGIApplicationInformation>(VGEntityStorage.Application,_duration);
            cacheEntities.Add(_applicationCache);
            // Built with TimeSpan.MaxValue, which is no time limit. The same applies to the AD and
            // Entra connection parameters, the AD entity, module, module information and
            // distributed transient date caches below.
            _applicationLevelCache = new VGCraftCacheGenericEntity<VGMembershipAccessLevel>(VGEntityStorage.Application, TimeSpan.MaxValue);
            cacheEntities.Add(_applicationLevelCache);
            _principalCache = new VGCraftCacheVGIInformation<VGIPrincipalInformation>(VGEntityStorage.User, _duration);
            cacheEntities.Add(_principalCache);
            _principalDontExistsCache = new VGCraftCacheGenericEntity<string>(VGEntityStorage.Undefine, _duration);
            cacheEntities.Add(_principalDontExistsCache);
            _credentialCache = new VGCraftCacheVGIInformation<VGICredentialInformation>(VGEntityStorage.Credential, _duration);
            cacheEntities.Add(_credentialCache);
            _domainCache = new VGCraftCacheVGIInformation<VGDomainInformation>(VGEntityStorage.Domain, _duration);
            cacheEntities.Add(_domainCache);
            _domainActiveCache = new VGCraftCacheGenericEntity<VGActiveDirectoryDomain>(VGEntityStorage.Domain, _duration);
            cacheEntities.Add(_domainActiveCache);
            _ADConnectionParamsCache = new VGCraftCacheGenericEntity<VGADConnectionParams>(VGEntityStorage.Domain, TimeSpan.MaxValue);
            cacheEntities.Add(_ADConnectionParamsCache);
            _entraConnParams = new VGCraftCacheGenericEntity<VGEntraConnectionParams>(VGEntityStorage.Domain, TimeSpan.MaxValue);   
            cacheEntities.Add(_entraConnParams);
            _activeDirectoryEntity = new VGCraftCacheGenericEntity<VGIActiveDirectoryEntity>(VGEntityStorage.Domain, TimeSpan.MaxValue);
            cacheEntities.Add(_activeDirectoryEntity);
            _webUserInterfaceCache = new VGCraftCacheVGIInformation<VGWebUserInterfaceInformation>(VGEntityStorage.WebUserInterface, _duration);
            cacheEntities.Add(_webUserInterfaceCache);
            _webPortalCache = new VGCraftCacheVGIInformation<VGWebPortalInformation>(VGEntityStorage.Webportal, _duration);
            cacheEntities.Add(_webPortalCache);
            _roleCache = new VGCraftCacheVGIInformation<VGIRoleInformation>(VGEntityStorage.Role, _duration);
            cacheEntities.Add(_roleCache);
            _groupCache = new VGCraftCacheVGIInformation<VGGroupInformation>(VGEntityStorage.Group, _duration);
            cacheEntities.Add(_groupCache);
            _permissionCache = new VGCraftCacheVGIInformation<VGIPermissionInformation>(VGEntityStorage.Permission, _duration);
            cacheEntities.Add(_permissionCache);
            _permissionFolderCache = new VGCraftCacheVGIInformation<VGFolderInformation>(VGEntityStorage.Folder, _duration);
            cacheEntities.Add(_permissionFolderCache);
            _permissionSetCache = new VGCraftCacheVGIInformation<VGPermissionSet>(VGEntityStorage.PermissionSet, _duration);
            cacheEntities.Add(_permissionSetCache);
            _moduleCache = new VGCraftCacheGenericEntity<VGModuleBase>(VGEntityStorage.Module, System.TimeSpan.MaxValue);            
            cacheEntities.Add(_moduleCache);
            _moduleInformationCache = new VGCraftCacheGenericEntity<VGModuleInformation>(VGEntityStorage.ModuleInformation, System.TimeSpan.MaxValue);
            cacheEntities.Add(_moduleInformationCache);            
            // Starts with _duration, but the Repository setter replaces that lifetime with one
            // derived from the repository's token duration.
            _authorizationCache = new VGCraftCacheGenericEntity<VGCraftAuthorizationTransfer>(VGEntityStorage.Undefine, _duration);
            _authorizationCache.AutoCleanup = true;
            cacheEntities.Add(_authorizationCache);
            _profileAttributes = new VGCraftCacheVGIInformation<VGProfileAttributeInformation>(VGEntityStorage.ProfileAttribute, _duration);
            cacheEntities.Add(_profileAttributes);
            _profileValues = new VGCraftCacheVGIInformation<VGProfileValue>(VGEntityStorage.Undefine, _duration);
            cacheEntities.Add(_profileValues);
            _roleProfileAttributesCache = new VGCraftCacheVGIInformation<VGRoleProfileAttributeInformation>(VGEntityStorage.RoleProfileAttribute, _duration);
            cacheEntities.Add(_roleProfileAttributesCache);
            _groupProfileAttributesCache = new VGCraftCacheVGIInformation<VGGroupProfileAttributeInformation>(VGEntityStorage.GroupProfileAttribute, _duration);
            cacheEntities.Add(_groupProfileAttributesCache);
            _workflowProcessCache = new VGCraftCacheVGIInformation<VGWorkFlowProcessInformation>(VGEntityStorage.WorkflowProcess, _duration);
            cacheEntities.Add(_workflowProcessCache);
            _mfaPolicies = new VGCraftCacheGenericEntity<VGIMFAPolicyInformation>(VGEntityStorage.MFA, _duration);
            cacheEntities.Add(_mfaPolicies);
            _mfaGlobalPolicies = new VGCraftCacheGenericEntity<VGMFAPolicyGlobal>(VGEntityStorage.MFA, _duration);
            cacheEntities.Add(_mfaGlobalPolicies);
            _distributedTransientDateCache= new VGCraftCacheGenericEntity<VGDistributedTransientDateCache>(VGEntityStorage.DistributedTransient,System.TimeSpan.MaxValue);
            cacheEntities.Add(_distributedTransientDateCache); 
            // Registered like the others, so CleanUpAllCache and ClearAllCache also reach the
            // loaded-module flags.
            _modulesLoaded= new VGCraftMemoryCache<bool>();
            cacheEntities.Add(_modulesLoaded);

            // Built after all sub-caches exist and handed this manager; it is not registered in
            // cacheEntities.
            _webCache = new VGCraftWebCache(this);

            WorkFlowData = null;
            // Example: with the 30-second default, both refresh checks use 30 seconds. With a zero
            // duration they use 5 seconds instead, so NeedToUpdateRepository and
            // NeedToUpdateIsOnline stay false for 5 seconds after each update rather than reading
            // true almost at once.
            _repositoryDuration = _duration;
            if (_duration.TotalMilliseconds==0)
            {
                _repositoryDuration = new TimeSpan(0, 0, 5);
            }
            // MinValue stamps make both refresh checks report true until the first assignment of
            // Repository or IsOnline.
            _repositoryDate = DateTime.MinValue;
            IsOnlineLastUpdate = DateTime.MinValue;
            LastCleanupToken = DateTime.MinValue;
            VGTokenDuration = VGCraftCacheManager.DurationDefault;
            StoreLimitationChecked = false;
            // Subscribed last, once both _applicationCache and _applicationLevelCache exist,
            // because the handler writes into the level cache.
            _applicationCache.Added += _applicationCache_Added;
        }

        /// <summary>
        /// Only the concrete VGApplicationInformation carries MembershipAccessLevel, so other
        /// implementations of the interface are skipped and get no level entry. The level is passed
        /// to Set together with the application's Id.
        /// </summary>
        private void _applicationCache_Added(VGIApplicationInformation app) {
            if (!(app is VGApplicationInformation))
                return;
            var capp=(VGApplicationInformation)app;
            _applicationLevelCache.Set(capp.MembershipAccessLevel,capp.Id);
        }


        internal VGCraftWebCache WebCache
        {
            get
            {
                return _webCache;
            }
        }
        internal VGCraftCacheVGIInformation<VGIdentityServerInformation> IdentityServerCache
        {
            get { return _identityServersCache;}
        }
        internal VGCraftCacheVGIInformation<VGIdentityAppClientInformation> IdentityAppClientCache
        {
            get { return _identityAppClientsCache;}
        }
        internal VGCraftCacheVGIInformation<VGAuthenticationOptionInformation> AuthenticationOptionCache
        {
            get { return _authenticationOptionsCache; }
        }

        internal VGPlatformPlugInsProviderManager PlatformPlugInsProviderManager { get => _platformPlugInsProviderManager; set => _platformPlugInsProviderManager = value; }
        internal VGCryptoManager CryptoManager { get ; set; }
        internal Dictionary<Type, List<VGRuntimeModule>> VGRuntimeModules { get; set; }

        internal VGWorkFlowManager WorkFlowManager
        {
           get { return _workflowManager; }
        }
        internal VGCraftCacheGenericEntity<VGCraftAuthorizationTransfer> AuthorizationCache
        {
            get { return _authorizationCache; }
        }

        internal VGCraftCacheVGIInformation<VGPermissionSet> PermissionSet
        {
            get { return _permissionSetCache; }
        }

        internal VGCraftCacheVGIInformation<VGFolderInformation> PermissionFolder
        {
            get { return _permissionFolderCache; }
        }

        internal VGCraftCacheVGIInformation<VGIPermissionInformation> Permission
        {
            get { return _permissionCache; }
        }

        internal VGCraftCacheVGIInformation<VGWebPortalInformation> WebPortal
        {
            get { return _webPortalCache; }
        }

        internal VGCraftCacheVGIInformation<VGWebUserInterfaceInformation> WebUserInterface
        {
            get { return _webUserInterfaceCache; }
        }

        internal VGCraftCacheVGIInformation<VGDomainInformation> Domain
        {
            get { return _domainCache; }
        }
        internal VGCraftCacheGenericEntity<VGActiveDirectoryDomain> ActiveDomain
        {
            get { return _domainActiveCache; }
        }
        internal VGCraftCacheGenericEntity<VGADConnectionParams> ADConnectionParams
        {
            get { return _ADConnectionParamsCache; }
        }

        internal VGCraftCacheGenericEntity<VGEntraConnectionParams> EntraConnParams
        {
            get { return _entraConnParams; }
        }

        internal VGCraftCacheGenericEntity<VGIActiveDirectoryEntity> ActiveDirectoryEntity
        {
            get { return _activeDirectoryEntity; }
        }
        internal VGCraftCacheVGIInformation<VGIRoleInformation> Role
        {
            get { return _roleCache; }
        }

        internal VGCraftCacheVGIInformation<VGGroupInformation> Groups
        {
            get { return _groupCache; }
        }
        internal VGCraftCacheGenericEntity<VGModuleBase> Module
        {
            get { return _moduleCache; }
        }
        internal VGCraftCacheGenericEntity<VGModuleInformation> ModuleInformation
        {
            get { return _moduleInformationCache; }
        }
        
        internal VGCraftCacheVGIInformation<VGIPrincipalInformation> Principal
        {
            get { return _principalCache; }
        }
        internal VGCraftCacheGenericEntity<string> PrincipalDontExists
        {
            get { return _principalDontExistsCache; }
        }
        internal VGCraftCacheVGIInformation<VGProfileAttributeInformation> ProfileAttributes
        {
            get { return _profileAttributes; }
        }
        internal VGCraftCacheVGIInformation<VGRoleProfileAttributeInformation> RoleProfileAttributes
        {
            get { return _roleProfileAttributesCache; }
        }
        internal VGCraftCacheVGIInformation<VGGroupProfileAttributeInformation> GroupProfileAttributes
        {
            get { return _groupProfileAttributesCache; }
        }
        internal VGCraftCacheVGIInformation<VGProfileValue> ProfileValues
        {
            get { return _profileValues; }
        }
        internal VGCraftCacheVGIInformation<VGICredentialInformation> Credential
        {
            get { return _credentialCache; }
        }
        internal VGCraftCacheVGIInformation<VGAdfsServerInformation> AdfsServer
        {
            get { return _adfsServerCache; }
        }

        internal VGCraftCacheVGIInformation<VGIApplicationInformation> Application
        {
            get { return _applicationCache; }
        }
        internal VGCraftCacheGenericEntity<VGMembershipAccessLevel> ApplicationMemberShipLevel
        {
            get { return _applicationLevelCache; }
        }
        internal VGCraftCacheVGIInformation<VGWorkFlowProcessInformation> WorkFlowProcesses
        {
            get { return _workflowProcessCache; }
        }
     
        internal VGCraftCacheGenericEntity<VGDistributedTransientDateCache> DistributedTransientDate
        {
            get { return _distributedTransientDateCache; }
        }
        internal VGCraftMemoryCache<bool> ModulesLoaded
        {
            get { return _modulesLoaded; }
        }

        /// <summary>
        /// Starts at DurationDefault in Init and is overwritten with the repository's TokenDuration
        /// whenever Repository is assigned.
        /// </summary>
        internal TimeSpan VGTokenDuration { get; set; }
        internal VGLicense License { get; set; }

        /// <summary>
        /// Reads the process name once and reuses it. If reading fails, the exception is traced and
        /// a fixed marker string is stored. Because that marker is non-empty, the lookup is never
        /// retried.
        /// </summary>
        internal String CurrentProcessName
        {
            get
            {
                if (!string.IsNullOrEmpty(_currenProcessName))
                    return _currenProcessName;
                try
                {
                    _currenProcessName = Process.GetCurrentProcess().ProcessName;
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    _currenProcessName = "<Undefine>Error to process access";
                }
                return _currenProcessName;
            }
        }

        internal VGIRepositoryInformation Repository
        {
            get {
                return _repository;
            }
            // The value must not be null, because its TokenDuration is always read. Assigning
            // restamps _repositoryDate, so NeedToUpdateRepository stays false for
            // _repositoryDuration afterwards.
            set {
                _repository = value;
                _repositoryDate = DateTime.Now;
                // A loaded license whose serial number differs from the new repository's is
                // discarded; if no license is loaded, nothing changes.
                if (License !=null && License.SerialNumber != _repository.SerialNumber)
                {
                    License = null;
                }
                VGTokenDuration = _repository.TokenDuration;
                // The authorization cache lives half the token duration when the token lasts
                // longer than two minutes, and one minute otherwise. Example: a 60-minute token
                // gives 30 minutes; a token of exactly 2 minutes, or of 90 seconds, gives 1
                // minute.
                if (TimeSpan.FromMinutes(2) < _repository.TokenDuration)
                {
                    _authorizationCache.Duration = new TimeSpan( _repository.TokenDuration.Ticks/ 2);
                }
                else
                {
                    _authorizationCache.Duration = TimeSpan.FromMinutes(1);
                }
            }
        }

        internal bool NeedToUpdateRepository
        {
            // Example: with the repository set at 10:00:00 and a 30-second window, this reads
            // false until 10:00:30 and true after it.
            get { return _repositoryDate + _repositoryDuration < DateTime.Now; }
            // Assigning true rewinds the stamp to MinValue so that the next read is true;
            // assigning false does nothing.
            set
            {
                if (value)
                {
                    _repositoryDate = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// MinValue means never checked, so NeedToCheckShemaVersion reads true until
        /// SetCheckSchemaVersion is first called.
        /// </summary>
        DateTime _lastCheckSchemaVersion = DateTime.MinValue;
        internal void SetCheckSchemaVersion()
        {
            _lastCheckSchemaVersion = DateTime.Now;
        }
        internal bool NeedToCheckShemaVersion
        {
            // Example: after SetCheckSchemaVersion at 09:00, this reads false until 10:00 and true
            // after it.
            get {return _lastCheckSchemaVersion + DurationCheckerSchemaVersion < DateTime.Now; }
        }

        /// <summary>
        /// Server clock minus local clock; holds DiffTimeDefaultValue until Set records a
        /// measurement.
        /// </summary>
        TimeSpan _diffTimeServer=DiffTimeDefaultValue;
        internal TimeSpan DiffTimeServer
        {
            get { return _diffTimeServer; }
        }

        /// <summary>
        /// Converts a server timestamp to local time by removing the offset, and passes MinValue
        /// through unchanged. Example: with an offset of +10 s, 12:05:10 becomes 12:05:00. With no
        /// offset set, subtracting TimeSpan.MaxValue throws ArgumentOutOfRangeException, which is
        /// traced, and the server time is returned unadjusted. The same happens whenever the result
        /// would fall below DateTime.MinValue.
        /// </summary>
        internal DateTime GetLocalTime(DateTime serverTime)
        {
            if (serverTime == DateTime.MinValue)
            {
                return DateTime.MinValue;
            }
            try
            {
                return serverTime - DiffTimeServer;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                VGTrace.TraceException(ex);
                return serverTime;
            }
        }

        /// <summary>
        /// Records the offset against the local clock at the moment of the call. Example: if the
        /// server reports 12:00:10 while the local clock reads 12:00:00, the offset becomes +10
        /// seconds.
        /// </summary>
        internal void Set(DateTime setServerTime)
        {
            this._diffTimeServer = setServerTime - DateTime.Now;
        }

        /// <summary>
        /// Current local time shifted by the offset; throws InvalidOperationException until Set has
        /// been called.
        /// </summary>
        internal DateTime GetServerTime()
        {
            if (_diffTimeServer == DiffTimeDefaultValue)
                throw new InvalidOperationException("The server time is not define");
            return DateTime.Now + _diffTimeServer;
        }

        /// <summary>
        /// Applies the same shift to a caller-supplied local time, with the same requirement that
        /// Set has run.
        /// </summary>
        internal DateTime GetServerTimeFromLocalTime(DateTime localTime)
        {
            if (_diffTimeServer == DiffTimeDefaultValue)
                throw new InvalidOperationException("The server time is not define");
            return localTime + _diffTimeServer;
        }

        internal DateTime IsOnlineLastUpdate { get; set; }

        /// <summary>
        /// Every assignment, even of an unchanged value, restamps IsOnlineLastUpdate and so
        /// restarts the NeedToUpdateIsOnline window.
        /// </summary>
        internal bool IsOnline
        {
            get { return _isOnline; }
            set
            {
                IsOnlineLastUpdate = DateTime.Now;
                _isOnline = value;
            }
        }

        /// <summary>
        /// True once _repositoryDuration has passed since IsOnline was last assigned. Assigning
        /// true rewinds the stamp to MinValue so that the next read is true; assigning false is
        /// ignored.
        /// </summary>
        internal bool NeedToUpdateIsOnline
        {
            get { return IsOnlineLastUpdate + _repositoryDuration < DateTime.Now; }
            set
            {
                if (value)
                {
                    IsOnlineLastUpdate = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Reset to MinValue by Init; nothing in this class reads it.
        /// </summary>
        internal DateTime LastCleanupToken { get; set; }

        internal VGRepositoryStoreInformation VGRepositoryUniqueIdentifierInfo_CurrentConnection { get; set; }

        /// <summary>
        /// Reset to false by Init.
        /// </summary>
        internal bool StoreLimitationChecked { get; set; }
        internal Guid ComputerId { get; set; }
        internal VGCraftCacheGenericEntity<VGIMFAPolicyInformation> MFAPolicies { get => _mfaPolicies; }
        internal VGCraftCacheGenericEntity<VGMFAPolicyGlobal> MFAPolicyGlobal { get => _mfaGlobalPolicies; }
        /// <summary>
        /// Reset to null by Init; SMTPData below is not reset there.
        /// </summary>
        public VGWorkFlowDataInformation WorkFlowData { get; set; }
        public VGSmtpDataInformation SMTPData { get; set; }
    }
}
