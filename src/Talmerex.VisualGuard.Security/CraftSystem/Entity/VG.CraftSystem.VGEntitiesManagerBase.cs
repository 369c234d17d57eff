/*
 * Gives one object access to every entity manager for a repository connection of type T. The
 * constructor only stores the connection, which derived classes read through the protected
 * Connection property when they build their managers. Each public property creates its manager on
 * first read by calling the matching abstract Get...Manager factory, keeps it in a private field
 * and returns that same instance on later reads. A derived class therefore decides how each
 * manager is built, while this base decides when. VGGroupStruct is a separate plain holder for a
 * group Id and its HierarchyCode.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem.cache;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Repository.License;

namespace Talmerex.VisualGuard.Security.CraftSystem.entity
{
    #region VGEntitiesManagerBase
    /// <summary>
    /// EntitiesManager
    /// Correct name : Object Manger
    /// Management of all DB Object : Configuration, Server...
    /// </summary>
    public abstract class VGEntitiesManagerBase<T> : VGIEntitiesManager where T : VGRepositoryConnectionBase
    {
        #region Constructor

        protected VGEntitiesManagerBase(T vgRepository)
        {
            // The connection is only stored here and no manager is created yet, so a factory may
            // run long after construction, the first time its property is read, and it reads this
            // stored value through Connection.
            _conn = vgRepository;
        }
        #endregion
        #region members

        /// <summary>
        /// Set once in the constructor and never reassigned in this class, so every manager a
        /// derived factory builds is handed the same connection object.
        /// </summary>
        private T _conn;

        /// <summary>
        /// Every manager field starts as null and acts as a one-slot cache: null means the matching
        /// factory has not been called yet, or returned null the last time it was called.
        /// </summary>
        private VGIPermissionFolderEntityManager _permFolder = null;
        private VGIEntityManager<VGIApplicationInformation> _app = null;
        private VGIEntityManager<ADFS.VGAdfsServerInformation> _adfs = null;
        private VGIEntityManager<VGICredentialInformation> _credential = null;
        private VGIEntityManager<VGWebPortalInformation> _webPortal = null;
        private VGIEntityManager<VGWebUserInterfaceInformation> _webUI = null;
        private VGIPermissionEntityManager _perm = null;
        private VGIPermissionSetEntityManager _permSet = null;
        private VGIGroupEntityManager _group = null;
        private VGITokenEntityManager _token = null;
        private VGIDomainEntityManager _domain = null;
        private VGIRoleEntityManager _role = null;
        private VGIRepositoryEntityManager _repostory = null;
        private VGIRepositoryDataInformationEntityManager _repositoryData = null;
        private VGILogEventEntityManager _logEvent = null;
        private VGIPrincipalEntityManager _principal = null;
        private VGIModuleEntityManager _module = null;
        private VGSecurityEntityManager _security = null;
        private VGIProfileEntityManager _profile = null;
        private VGIProfileMappingManager _profileMapping = null;
        private VGIProfileValueEntityManager _profileValue = null;
        private VGIRoleProfileEntityManager _roleProfile = null;
        private VGIGroupProfileEntityManager _groupProfile = null;
        private VGIWorkFlowEntityManager _workFlow = null;
        private VGIWorkFlowProcessInstanceEntityManager _workFlowProcessInstance = null;
        private VGIIdentityServerEntityManager _vgIdentityServer = null;
        private VGIIdentityAppClientEntityManager _vgIdentityAppClient = null;
        private VGIAuthenticationOptionEntityManager _vgAuthenticationOption = null;
        private VGIDistributedTransientDataEntityManager _vgDistributedTransientData = null;
        #endregion

        /// <summary>
        /// Protected so that derived factories, and not outside callers, can pass the repository
        /// connection to the managers they build.
        /// </summary>
        protected T Connection
        {
            get { return _conn; }
        }
        #region Manager
        #region abstract
        /// <summary>
        /// Factory hooks the derived class must implement, one per manager property below; each is
        /// called by its property only while the cached field is still null.
        /// </summary>
        protected abstract VGIPermissionSetEntityManager GetPermissionSetManager();     
        protected abstract VGIEntityManager<VGIApplicationInformation> GetApplicationManager();
        protected abstract VGIPermissionFolderEntityManager GetPermissionFolderManager();
        protected abstract VGIEntityManager<ADFS.VGAdfsServerInformation> GetAdfsManager();
        protected abstract VGIPermissionEntityManager GetPermissionManager();
        protected abstract VGIEntityManager<VGICredentialInformation> GetCredentialManager();
        protected abstract VGIEntityManager<VGWebPortalInformation> GetWebPortalManager();
        protected abstract VGIEntityManager<VGWebUserInterfaceInformation> GetWebUserInterfaceManager();
        protected abstract VGIGroupEntityManager GetGroupManager();
        protected abstract VGITokenEntityManager GetTokenManager();
        protected abstract VGIDomainEntityManager GetDomainManager();
        protected abstract VGIRoleEntityManager GetRoleManager();
        protected abstract VGIRepositoryEntityManager GetRepositoryManager();
        protected abstract VGIRepositoryDataInformationEntityManager GetRepositoryDataManager();
        protected abstract VGILogEventEntityManager GetLogEventManager();
        protected abstract VGIPrincipalEntityManager GetPrincipalManager();
        protected abstract VGIModuleEntityManager GetModuleManager();
        protected abstract VGSecurityEntityManager GetSecurityManager();
        protected abstract VGIProfileEntityManager GetProfileManager();
        protected abstract VGIProfileValueEntityManager GetProfileValueManager();
        protected abstract VGIProfileMappingManager GetProfileMappingManager();
        protected abstract VGIRoleProfileEntityManager GetRoleProfileManager();
        protected abstract VGIGroupProfileEntityManager GetGroupProfileManager();
        protected abstract VGIWorkFlowEntityManager GetWorkFlowManager();
        protected abstract VGIWorkFlowProcessInstanceEntityManager GetWorkFlowProcessInstanceManager();
        protected abstract VGIIdentityServerEntityManager GetVGIdentityServerManager();
        protected abstract VGIIdentityAppClientEntityManager GetVGIdentityAppClientManager();
        protected abstract VGIAuthenticationOptionEntityManager GetVGAuthenticationOptionManager();
        protected abstract VGIDistributedTransientDataEntityManager GetVGDistributedTransientDataManager();
        #endregion


        #region Rule
        /// <summary>
        /// After GetApplicationManager returns a non-null manager, every later read gives back that
        /// stored instance without calling the factory again.
        /// </summary>
        public VGIEntityManager<VGIApplicationInformation> Application
        {
            get
            {
                // If the factory returns null, _app stays null and the next read calls
                // GetApplicationManager again, so a null result is never cached.
                if (_app == null)
                    _app = this.GetApplicationManager();
                return _app;
            }
        }

        /// <summary>
        /// The same lazy pattern, backed by _permFolder and filled by GetPermissionFolderManager on
        /// the first read.
        /// </summary>
        public VGIPermissionFolderEntityManager PermissionFolder
        {
            get
            {
                if (_permFolder == null)
                    _permFolder = this.GetPermissionFolderManager();
                return _permFolder;
            }
        }


    
        /// <summary>
        /// The element type is reached through the ADFS namespace as VGAdfsServerInformation; the
        /// manager is built lazily by GetAdfsManager and kept in _adfs.
        /// </summary>
        public VGIEntityManager<ADFS.VGAdfsServerInformation> Adfs
        {
            get
            {
                if (_adfs == null)
                    _adfs = this.GetAdfsManager();
                return _adfs;
            }
        }

        /// <summary>
        /// PermissionSet and Permission below are separate caches with separate factories; reading
        /// one never fills the other.
        /// </summary>
        public VGIPermissionSetEntityManager PermissionSet
        {
            get
            {
                if (_permSet == null)
                    _permSet = this.GetPermissionSetManager();
                return _permSet;
            }
        }
        public VGIPermissionEntityManager Permission
        {
            get
            {
                if (_perm == null)
                    _perm = this.GetPermissionManager();
                return _perm;
            }
        }
        /// <summary>
        /// Calls GetCredentialManager without the this qualifier, unlike most properties here; it
        /// still resolves to the derived override, so the behaviour is the same.
        /// </summary>
        public VGIEntityManager<VGICredentialInformation> Credential
        {
            get
            {
                if (_credential == null)
                    _credential = GetCredentialManager();
                return _credential;
            }
        }

        public VGIEntityManager<VGWebPortalInformation> WebPortal
        {
            get
            {
                if (_webPortal == null)
                    _webPortal = this.GetWebPortalManager();
                return _webPortal;
            }
        }

        public VGIEntityManager<VGWebUserInterfaceInformation> WebUserInterface
        {
            get
            {
                if (_webUI == null)
                    _webUI = this.GetWebUserInterfaceManager();
                return _webUI;
            }
        }

        /// <summary>
        /// Group, Token and Domain follow the same rule: one factory call on the first read that
        /// returns non-null, then the cached instance on every read after it.
        /// </summary>
        public VGIGroupEntityManager Group
        {
            get
            {
                if (_group == null)
                    _group = this.GetGroupManager();
                return _group;
            }
        }
        public VGITokenEntityManager Token
        {
            get
            {
                if (_token == null)
                    _token = this.GetTokenManager();
                return _token;
            }
        }
        public VGIDomainEntityManager Domain
        {
            get
            {
                if (_domain == null)
                    _domain = this.GetDomainManager();
                return _domain;
            }
        }

        /// <summary>
        /// Profile, ProfileMapping and ProfileValues each own a field and a factory; filling the
        /// profile manager does not build the mapping or value managers.
        /// </summary>
        public VGIProfileEntityManager Profile
        {
            get
            {
                if (_profile == null)
                    _profile = this.GetProfileManager();
                return _profile;
            }
        }

        public VGIProfileMappingManager ProfileMapping
        {
            get
            {
                if (_profileMapping == null)
                    _profileMapping = this.GetProfileMappingManager();
                return _profileMapping;
            }
        }

        /// <summary>
        /// The property name is plural while its field _profileValue and its factory
        /// GetProfileValueManager use the singular; every read returns the instance held in
        /// _profileValue.
        /// </summary>
        public VGIProfileValueEntityManager ProfileValues
        {
            get
            {
                if (_profileValue == null)
                    _profileValue = GetProfileValueManager();
                return _profileValue;
            }
        }
 
        public VGIRoleEntityManager Role
        {
            get
            {
                if (_role == null)
                    _role = GetRoleManager();
                return _role;
            }
        }
        /// <summary>
        /// Backed by the field spelled _repostory; reading this property is the only place in this
        /// class where that field is assigned.
        /// </summary>
        public VGIRepositoryEntityManager Repository
        {
            get
            {
                if (_repostory == null)
                    _repostory = GetRepositoryManager();
                return _repostory;
            }
        }
        public VGILogEventEntityManager LogEvent
        {
            get
            {
                if (_logEvent == null)
                    _logEvent = GetLogEventManager();
                return _logEvent;
            }
        }
        public VGIPrincipalEntityManager Principal
        {
            get
            {
                if (_principal == null)
                    _principal = GetPrincipalManager();
                return _principal;
            }
        }
        public VGIModuleEntityManager Module
        {
            get
            {
                if (_module == null)
                    _module = GetModuleManager();
                return _module;
            }
        }
        /// <summary>
        /// Typed as the class VGSecurityEntityManager instead of an interface like the other
        /// managers here, so a derived GetSecurityManager must return that class or a subclass of
        /// it.
        /// </summary>
        public VGSecurityEntityManager Security
        {
            get
            {
                if (_security == null)
                    _security = GetSecurityManager();
                return _security;
            }
        }

        /// <summary>
        /// Kept apart from Repository: the two have different manager types, fields and factories,
        /// and each is built only when it is itself read.
        /// </summary>
        public VGIRepositoryDataInformationEntityManager RepositoryData
        {
            get
            {
                if (_repositoryData == null)
                    _repositoryData = GetRepositoryDataManager();
                return _repositoryData;
            }
        }

        public VGIRoleProfileEntityManager RoleProfile
        {
            get
            {
                if (_roleProfile == null)
                    _roleProfile = GetRoleProfileManager();
                return _roleProfile;
            }
        }

        public VGIGroupProfileEntityManager GroupProfile
        {
            get
            {
                if (_groupProfile == null)
                    _groupProfile = GetGroupProfileManager();
                return _groupProfile;
            }
        }

        /// <summary>
        /// WorkFlow and WorkFlowProcessInstance are built independently; reading one does not call
        /// the other's factory.
        /// </summary>
        public VGIWorkFlowEntityManager WorkFlow
        {
            get
            {
                if (_workFlow == null)
                    _workFlow = GetWorkFlowManager();
                return _workFlow;
            }
        }
        public VGIWorkFlowProcessInstanceEntityManager WorkFlowProcessInstance
        {
            get
            {
                if (_workFlowProcessInstance == null)
                    _workFlowProcessInstance = GetWorkFlowProcessInstanceManager();
                return _workFlowProcessInstance;
            }
        }

        /// <summary>
        /// From here on the factory names carry a VG prefix; the property still returns whatever
        /// GetVGIdentityServerManager produced on the first non-null call.
        /// </summary>
        public VGIIdentityServerEntityManager VGIdentityServer
        {
            get
            {
                if (_vgIdentityServer == null)
                    _vgIdentityServer = GetVGIdentityServerManager();
                return _vgIdentityServer;
            }
        }
        public VGIIdentityAppClientEntityManager VGIdentityAppClient
        {
            get
            {
                if (_vgIdentityAppClient == null)
                    _vgIdentityAppClient = GetVGIdentityAppClientManager();
                return _vgIdentityAppClient;
            }
        }
        public VGIAuthenticationOptionEntityManager VGAuthenticationOption
        {
            get
            {
                if (_vgAuthenticationOption == null)
                    _vgAuthenticationOption = GetVGAuthenticationOptionManager();
                return _vgAuthenticationOption;
            }
        }

        /// <summary>
        /// The property name drops the VG prefix that its field _vgDistributedTransientData and its
        /// factory GetVGDistributedTransientDataManager both carry.
        /// </summary>
        public VGIDistributedTransientDataEntityManager DistributedTransientData
        {
            get
            {
                if (_vgDistributedTransientData == null)
                    _vgDistributedTransientData = GetVGDistributedTransientDataManager();
                return _vgDistributedTransientData;
            }
        }

        #endregion
        #endregion
    }
    #endregion


    /// <summary>
    /// Plain data holder with settable Id and HierarchyCode and no behaviour of its own.
    /// </summary>
    public class VGGroupStruct
    {
        public Guid Id { get; set; }
        public string HierarchyCode { get; set; }
    }

}
