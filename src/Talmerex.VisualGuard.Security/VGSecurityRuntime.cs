using System;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem.Action;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Security context of one application: the repository it reads (through the craft
    /// system), the current principal and the administration instances that
    /// VGSecurityManager hands out.
    /// </summary>
    public partial class VGSecurityRuntime : IDisposable
    {
        private static int _initialized;

        private readonly object _syncRoot = new object();
        private readonly VGSecurityRuntime _parent;
        private VGRepositoryData _repositoryData;
        private Guid _applicationId;

        private VGICraftConnection _craftSystem;
        private VGModuleManager _moduleManager;
        private VGIPrincipal _principal;
        private VGAuthenticationState _authenticationState = new VGAuthenticationState(VGAuthenticationStatus.Failure | VGAuthenticationStatus.ProcessCanceled);
        private VGAuthorizationState _authorizationState = new VGAuthorizationState(VGAuthorizationStatus.InProgress);
        private string _configurationFile;
        private bool _enabled = true;
        private bool _replaceCurrentPrincipal = true;
        private bool _performanceTracing;
        private IVGAdfsService _adfsService;

        private VGMembershipInstance _membership;
        private VGRolesInstance _roles;
        private VGGroupsInstance _groups;
        private VGApplicationInstance _application;
        private VGProfileInstance _profile;
        private VGPermissionSetsInstance _permissionSets;
        private VGPermissionInstance _permissions;
        private VGAdministrationInstance _administration;
        private VGIdentityModuleInstance _identityModules;
        private VGModuleInstance _modules;
        private VGRuntimeModuleInstance _runtimeModules;
        private VGRepositoryInstance _repository;
        private VGPasswordPolicyInstance _passwordPolicy;
        private VGWorkFlowInstance _workFlow;
        private VGEventLogInstance _eventLogs;
        private VGDomainInstance _domains;

        /// <summary>Raised before a new password is accepted; a handler may refuse it.</summary>
        public event VGValidatePasswordEventHandler ValidatingPassword;

        /// <summary>Raised while the permissions of the principal are loaded.</summary>
        public event VGPermissionsLoadingEventHandler PermissionsLoading;

        /// <summary>Runtime of the application configured in the repository data.</summary>
        public VGSecurityRuntime(VGRepositoryData repositoryData)
        {
            VGArgumentValidation.CheckForNullReference(repositoryData, "repositoryData");
            _repositoryData = repositoryData;
            _applicationId = repositoryData.ApplicationId;
        }

        /// <summary>
        /// Runtime of an application of the repository of the process (VGSecurityManager.Runtime).
        /// </summary>
        public VGSecurityRuntime(Guid appId)
            : this(VGSecurityManager.Runtime, appId)
        {
        }

        /// <summary>
        /// Runtime of another application of the same repository: it shares the repository data
        /// (and so the cache) of its parent.
        /// </summary>
        public VGSecurityRuntime(VGSecurityRuntime parent, Guid appId)
        {
            VGArgumentValidation.CheckForNullReference(parent, "parent");
            VGArgumentValidation.CheckForEmptyGuid(appId, "appId");
            _parent = parent;
            _repositoryData = parent.RepositoryData;
            _applicationId = appId;
            _configurationFile = parent.ConfigurationFile;
        }

        /// <summary>Process-wide set-up done once, before the first runtime is used.</summary>
        public static void Init()
        {
            if (Interlocked.Exchange(ref _initialized, 1) == 1)
                return;
            VGTrace.WriteLineIf(VGTrace.TraceVerbose, "VGSecurityRuntime initialization");
        }

        /// <summary>Bytes of a text as the runtime stores texts (UTF-8).</summary>
        public static byte[] GetBytes(string text)
        {
            VGArgumentValidation.CheckForNullReference(text, "text");
            return Encoding.UTF8.GetBytes(text);
        }

        #region Configuration

        public VGRepositoryData RepositoryData { get { return _repositoryData; } }

        public Guid ApplicationId { get { return _applicationId; } set { _applicationId = value; } }

        // The runtime reads its own application without the administration read check (the
        // craft system's unsecure read): it is the application the client runs, not an
        // administration request.
        public string ApplicationName
        {
            get
            {
                VGIApplicationInformation app = CraftSystem.GetApplication(_applicationId, true);
                return app == null ? null : app.Name;
            }
        }

        public VGApplicationType ApplicationType
        {
            get
            {
                VGIApplicationInformation app = CraftSystem.GetApplication(_applicationId, true);
                return app == null ? VGApplicationType.Neutral : app.ApplicationType;
            }
        }

        /// <summary>
        /// Configuration file of the runtime. A runtime created without repository data reads its
        /// repository configuration (the default repository of the file) when the file is set.
        /// </summary>
        public string ConfigurationFile
        {
            get { return _configurationFile; }
            set
            {
                _configurationFile = value;
                if (_repositoryData == null && !string.IsNullOrEmpty(value) && System.IO.File.Exists(value))
                {
                    VGRepositoryData data = new Talmerex.VisualGuard.Security.Configuration.VGSecurityConfigurationView(new Talmerex.VisualGuard.Security.EntLib.Configuration.ConfigurationContext(value)).GetRepositoryData();
                    _repositoryData = data;
                    _applicationId = data.ApplicationId;
                }
            }
        }

        public VGAuthenticationMode SupportedAuthenticationModes
        {
            get { return _repositoryData.SupportedAuthenticationModes; }
        }

        public bool IncludeWindowsGroups
        {
            get { return _repositoryData.IncludeWindowsGroups; }
            set { _repositoryData.IncludeWindowsGroups = value; }
        }

        public bool IsAnonymousSessionSupported()
        {
            return _repositoryData.IsAnonymousSessionSupported;
        }

        /// <summary>When false, every check of the principal grants access (security switched off).</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>When true, a loaded principal also becomes the principal of the thread.</summary>
        public bool ReplaceCurrentPrincipal
        {
            get { return _replaceCurrentPrincipal; }
            set { _replaceCurrentPrincipal = value; }
        }

        #endregion

        #region Repository, cache and modules

        /// <summary>The craft system (repository protocol) of the runtime, created on first use.</summary>
        internal VGICraftConnection CraftSystem
        {
            get
            {
                if (_craftSystem == null)
                {
                    lock (_syncRoot)
                    {
                        if (_craftSystem == null)
                        {
                            VGICraftConnection craft = VGCraftFactory.Get(this, _repositoryData);
                            VGICraftCustomAction<VGCraftCustomInitialize> init = craft.Initialize(new VGCraftCustomAction<VGCraftCustomInitialize>(VGCraftCustomInitialize.Init));
                            // A remote repository (VGServer) hands back the communication key its
                            // replies are encrypted with: the client's cache decrypts with it.
                            if (Cache.CryptoManager == null && init != null && init.ParamsReturn.HasParam(VGCraftFinderParamType.VGInitInternal))
                                Cache.CryptoManager = new Talmerex.VisualGuard.Security.Common.Crypto.VGCryptoManager(init.ParamsReturn.Get<Talmerex.VisualGuard.Security.Common.Crypto.VGICryptoKeyInformation>(VGCraftFinderParamType.VGInitInternal));
                            _craftSystem = craft;
                        }
                    }
                }
                return _craftSystem;
            }
        }

        /// <summary>Cache shared by the runtimes that use the same storage.</summary>
        internal VGCraftCacheManager Cache
        {
            get { return VGSecurityManager.GetCache(_repositoryData.GetCode(), TimeSpan.FromSeconds(_repositoryData.CacheDuration)); }
        }

        internal VGCraftCacheManager CacheManager
        {
            get { return Cache; }
        }

        internal VGModuleManager ModuleManager
        {
            get
            {
                if (_moduleManager == null)
                {
                    lock (_syncRoot)
                    {
                        if (_moduleManager == null)
                            _moduleManager = VGModuleManager.GetModuleManager(this);
                    }
                }
                return _moduleManager;
            }
        }

        /// <summary>Licence stored in the repository.</summary>
        internal VGLicense Licence
        {
            get { return CraftSystem.GetRepository().License; }
        }

        /// <summary>Licence of the multi-factor authentication stored in the repository.</summary>
        internal VGMFALicense MFALicence
        {
            get { return CraftSystem.GetRepository().MFALicense; }
        }

        /// <summary>Identity of the storage recorded in the repository information.</summary>
        internal VGRepositoryStoreInfo VGRepositoryIdentifierInfo
        {
            get { return CraftSystem.GetRepository().RepositoryStoreInfo; }
        }

        public bool LogEnabled
        {
            get { return CraftSystem.GetRepository().LogEnabled; }
        }

        internal IVGAdfsService ADFSAuthenticateService
        {
            get
            {
                if (_adfsService == null)
                    _adfsService = new ProxyAdfsService();
                return _adfsService;
            }
        }

        internal bool IsPerformanceTracingActivated
        {
            get { return _performanceTracing; }
        }

        /// <summary>
        /// Turns performance tracing on (the craft system is wrapped in a VGCraftConnectionTimer
        /// that times every call) or off (the wrapped craft system is used again).
        /// </summary>
        internal void ActivatePerformanceTracing(bool value)
        {
            lock (_syncRoot)
            {
                _performanceTracing = value;
                VGICraftConnection current = CraftSystem;
                VGCraftConnectionTimer timer = current as VGCraftConnectionTimer;
                if (value && timer == null)
                    _craftSystem = new VGCraftConnectionTimer(current);
                else if (!value && timer != null)
                    _craftSystem = timer.InnerConnection;
            }
        }

        /// <summary>Writes an entry in the event log of the repository.</summary>
        public void WriteLog(VGLogEntry log)
        {
            VGArgumentValidation.CheckForNullReference(log, "log");
            VGLogWritingEventArgs args = new VGLogWritingEventArgs(log);
            VGSecurityManager.OnWriteLog(this, args);
            if (args.Cancel)
                return;
            CraftSystem.WriteLog(log);
        }

        /// <summary>Clears what the runtime keeps between calls (cache and loaded modules).</summary>
        internal void CleanUpApi(bool clearModules)
        {
            Cache.ClearAllCache();
            if (clearModules)
                _moduleManager = null;
        }

        /// <summary>Ends the session and releases the connection to the repository.</summary>
        public void Dispose()
        {
            lock (_syncRoot)
            {
                _principal = null;
                IDisposable craft = _craftSystem as IDisposable;
                _craftSystem = null;
                if (craft != null)
                    craft.Dispose();
            }
        }

        #endregion

        #region Administration instances

        public VGMembershipInstance Membership { get { return _membership ?? (_membership = new VGMembershipInstance(this)); } }
        public VGRolesInstance Roles { get { return _roles ?? (_roles = new VGRolesInstance(this)); } }
        public VGGroupsInstance Groups { get { return _groups ?? (_groups = new VGGroupsInstance(this)); } }
        public VGApplicationInstance Application { get { return _application ?? (_application = new VGApplicationInstance(this)); } }
        public VGProfileInstance Profile { get { return _profile ?? (_profile = new VGProfileInstance(this)); } }
        public VGPermissionSetsInstance PermissionSets { get { return _permissionSets ?? (_permissionSets = new VGPermissionSetsInstance(this)); } }
        public VGPermissionInstance Permissions { get { return _permissions ?? (_permissions = new VGPermissionInstance(this)); } }
        public VGAdministrationInstance Administration { get { return _administration ?? (_administration = new VGAdministrationInstance(this)); } }
        public VGIdentityModuleInstance IdentityModules { get { return _identityModules ?? (_identityModules = new VGIdentityModuleInstance(this)); } }
        public VGModuleInstance Modules { get { return _modules ?? (_modules = new VGModuleInstance(this)); } }
        public VGRuntimeModuleInstance RuntimeModules { get { return _runtimeModules ?? (_runtimeModules = new VGRuntimeModuleInstance(this)); } }
        public VGRepositoryInstance Repository { get { return _repository ?? (_repository = new VGRepositoryInstance(this)); } }
        public VGPasswordPolicyInstance PasswordPolicy { get { return _passwordPolicy ?? (_passwordPolicy = new VGPasswordPolicyInstance(this)); } }
        public VGWorkFlowInstance WorkFlow { get { return _workFlow ?? (_workFlow = new VGWorkFlowInstance(this)); } }
        public VGEventLogInstance EventLogs { get { return _eventLogs ?? (_eventLogs = new VGEventLogInstance(this)); } }
        public VGDomainInstance Domains { get { return _domains ?? (_domains = new VGDomainInstance(this)); } }

        /// <summary>Default role of the current application, given to the accounts created at logon.</summary>
        internal VGRoleId DefaultRole
        {
            get
            {
                VGIApplicationInformation app = CraftSystem.GetApplication(_applicationId, true);
                return app == null ? null : app.DefaultRole;
            }
        }

        #endregion

        #region Password policy

        private VGPasswordPolicyData PolicyData
        {
            get { return CraftSystem.GetRepository().PasswordPolicy; }
        }

        public bool EnablePasswordReset { get { return PolicyData.EnablePasswordReset; } }
        public int MaxInvalidPasswordAttempts { get { return PolicyData.ConsecutiveBadLoginsAllowed; } }
        public int MinRequiredNonAlphanumericCharacters { get { return PolicyData.MinRequiredNonAlphanumericCharacters; } }
        public int MinRequiredPasswordLength { get { return PolicyData.MinRequiredPasswordLength; } }
        public int PasswordAttemptWindow { get { return PolicyData.PasswordAttemptWindow; } }
        public string PasswordStrengthRegularExpression { get { return PolicyData.PasswordValidation; } }
        public bool RequiresQuestionAndAnswer { get { return PolicyData.RequiresQuestionAndAnswer; } }
        public bool RequiresUniqueEmail { get { return PolicyData.RequiresUniqueEmail; } }
        public string PasswordPolicyMessage { get { return PolicyData.PasswordPolicyMessage; } }

        /// <summary>Raises ValidatingPassword on this runtime, then on VGSecurityManager.</summary>
        internal void OnValidatingPassword(object sender, VGValidatePasswordEventArgs e)
        {
            VGValidatePasswordEventHandler handler = ValidatingPassword;
            if (handler != null)
                handler(sender, e);
            if (!e.Cancel)
                VGSecurityManager.OnValidatingPassword(sender, e);
        }

        /// <summary>Raises PermissionsLoading on this runtime, then on VGSecurityManager.</summary>
        internal void OnPermissionsLoading(object sender, VGPermissionsLoadingEventArgs e)
        {
            VGPermissionsLoadingEventHandler handler = PermissionsLoading;
            if (handler != null)
                handler(sender, e);
            VGSecurityManager.OnPermissionsLoading(sender, e);
        }

        #endregion
    }
}
