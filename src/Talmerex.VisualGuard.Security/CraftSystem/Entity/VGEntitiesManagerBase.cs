using System.Security.Principal;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Authentication;
using System.Reflection;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>
    /// Each manager is created on first access through its abstract factory and then reused. The
    /// check-then-assign is not locked, so concurrent first access can call a factory more than
    /// once.
    /// </summary>
    public abstract class VGEntitiesManagerBase<T> : VGIEntitiesManager where T : VGRepositoryConnectionBase
    {
        private T _conn;
        private VGIPermissionFolderEntityManager _permFolder;
        private VGIEntityManager<VGIApplicationInformation> _app;
        private VGIEntityManager<VGAdfsServerInformation> _adfs;
        private VGIEntityManager<VGICredentialInformation> _credential;
        private VGIEntityManager<VGWebPortalInformation> _webPortal;
        private VGIEntityManager<VGWebUserInterfaceInformation> _webUI;
        private VGIPermissionEntityManager _perm;
        private VGIPermissionSetEntityManager _permSet;
        private VGIGroupEntityManager _group;
        private VGITokenEntityManager _token;
        private VGIDomainEntityManager _domain;
        private VGIRoleEntityManager _role;
        private VGIRepositoryEntityManager _repostory;
        private VGIRepositoryDataInformationEntityManager _repositoryData;
        private VGILogEventEntityManager _logEvent;
        private VGIPrincipalEntityManager _principal;
        private VGIModuleEntityManager _module;
        private VGSecurityEntityManager _security;
        private VGIProfileEntityManager _profile;
        private VGIProfileMappingManager _profileMapping;
        private VGIProfileValueEntityManager _profileValue;
        private VGIRoleProfileEntityManager _roleProfile;
        private VGIGroupProfileEntityManager _groupProfile;
        private VGIWorkFlowEntityManager _workFlow;
        private VGIWorkFlowProcessInstanceEntityManager _workFlowProcessInstance;
        private VGIIdentityServerEntityManager _vgIdentityServer;
        private VGIIdentityAppClientEntityManager _vgIdentityAppClient;
        private VGIAuthenticationOptionEntityManager _vgAuthenticationOption;
        private VGIAuthenticationRequestEntityManager _vgAuthenticationRequest;
        private VGIDistributedTransientDataEntityManager _vgDistributedTransientData;

        /// <summary>
        /// Get the permission set manager.
        /// </summary>
        protected abstract VGIPermissionSetEntityManager GetPermissionSetManager();
        /// <summary>
        /// Get the application manager.
        /// </summary>
        protected abstract VGIEntityManager<VGIApplicationInformation> GetApplicationManager();
        /// <summary>
        /// Get the permission folder manager.
        /// </summary>
        protected abstract VGIPermissionFolderEntityManager GetPermissionFolderManager();
        /// <summary>
        /// Get the adfs manager.
        /// </summary>
        protected abstract VGIEntityManager<VGAdfsServerInformation> GetAdfsManager();
        /// <summary>
        /// Get the permission manager.
        /// </summary>
        protected abstract VGIPermissionEntityManager GetPermissionManager();
        /// <summary>
        /// Get the credential manager.
        /// </summary>
        protected abstract VGIEntityManager<VGICredentialInformation> GetCredentialManager();
        /// <summary>
        /// Get the Webportal Manager.
        /// </summary>
        protected abstract VGIEntityManager<VGWebPortalInformation> GetWebPortalManager();
        /// <summary>
        /// Get the web user interface Manager.
        /// </summary>
        protected abstract VGIEntityManager<VGWebUserInterfaceInformation> GetWebUserInterfaceManager();
        /// <summary>
        /// Get the group manager.
        /// </summary>
        protected abstract VGIGroupEntityManager GetGroupManager();
        /// <summary>
        /// Get the Token manager.
        /// </summary>
        protected abstract VGITokenEntityManager GetTokenManager();
        /// <summary>
        /// Get the domain manager.
        /// </summary>
        protected abstract VGIDomainEntityManager GetDomainManager();
        /// <summary>
        /// Get the role manager.
        /// </summary>
        protected abstract VGIRoleEntityManager GetRoleManager();
        /// <summary>
        /// Get the repository manager.
        /// </summary>
        protected abstract VGIRepositoryEntityManager GetRepositoryManager();
        /// <summary>
        /// Get the repository data manager.
        /// </summary>
        protected abstract VGIRepositoryDataInformationEntityManager GetRepositoryDataManager();
        /// <summary>
        /// Get the log event manager.
        /// </summary>
        protected abstract VGILogEventEntityManager GetLogEventManager();
        /// <summary>
        /// Get the principal manager.
        /// </summary>
        protected abstract VGIPrincipalEntityManager GetPrincipalManager();
        /// <summary>
        /// Get the module manager.
        /// </summary>
        protected abstract VGIModuleEntityManager GetModuleManager();
        /// <summary>
        /// Get the security manager.
        /// </summary>
        protected abstract VGSecurityEntityManager GetSecurityManager();
        /// <summary>
        /// Get the profile manager.
        /// </summary>
        protected abstract VGIProfileEntityManager GetProfileManager();
        /// <summary>
        /// Get the profile value manager.
        /// </summary>
        protected abstract VGIProfileValueEntityManager GetProfileValueManager();
        /// <summary>
        /// Get the profile mapping  manager.
        /// </summary>
        protected abstract VGIProfileMappingManager GetProfileMappingManager();
        /// <summary>
        /// Get the role profile manager.
        /// </summary>
        protected abstract VGIRoleProfileEntityManager GetRoleProfileManager();
        /// <summary>
        /// Get the group profile manager.
        /// </summary>
        protected abstract VGIGroupProfileEntityManager GetGroupProfileManager();
        /// <summary>
        /// Get the work flow manager.
        /// </summary>
        protected abstract VGIWorkFlowEntityManager GetWorkFlowManager();
        /// <summary>
        /// Get the work flow process instance manager.
        /// </summary>
        protected abstract VGIWorkFlowProcessInstanceEntityManager GetWorkFlowProcessInstanceManager();
        /// <summary>
        /// Get the IdentityServer manager.
        /// </summary>
        protected abstract VGIIdentityServerEntityManager GetVGIdentityServerManager();
        /// <summary>
        /// Get the IdentityAppClient Manager.
        /// </summary>
        protected abstract VGIIdentityAppClientEntityManager GetVGIdentityAppClientManager();
        /// <summary>
        /// Get the AuthenticationOption manager.
        /// </summary>
        protected abstract VGIAuthenticationOptionEntityManager GetVGAuthenticationOptionManager();
        /// <summary>
        /// Get the Token Request manager.
        /// </summary>
        protected abstract VGIAuthenticationRequestEntityManager GetVGAuthenticationRequestManager();
        /// <summary>
        /// Get the distributed transient data manager.
        /// </summary>
        protected abstract VGIDistributedTransientDataEntityManager GetVGDistributedTransientDataManager();

        /// <summary>
        /// The connection is stored as given and exposed to derived classes through Connection.
        /// </summary>
        protected VGEntitiesManagerBase(T vgRepository)
        {
            _conn = vgRepository;
        }

        protected T Connection
        {
            get { return _conn; }
        }

        /// <summary>
        /// Get the manager of application
        /// </summary>
        public VGIEntityManager<VGIApplicationInformation> Application
        {
            get
            {
                // A factory that returns null is called again on the next access, because null is
                // the "not yet created" marker.
                if (_app == null)
                {
                    _app = GetApplicationManager();
                }

                return _app;
            }
        }

        /// <summary>
        /// Get the manager of permissionFolder
        /// </summary>
        public VGIPermissionFolderEntityManager PermissionFolder
        {
            get
            {
                if (_permFolder == null)
                {
                    _permFolder = GetPermissionFolderManager();
                }

                return _permFolder;
            }
        }

        /// <summary>
        /// Get the manager of adfs
        /// </summary>
        public VGIEntityManager<VGAdfsServerInformation> Adfs
        {
            get
            {
                if (_adfs == null)
                {
                    _adfs = GetAdfsManager();
                }

                return _adfs;
            }
        }

        /// <summary>
        /// Get the manager of permission set
        /// </summary>
        public VGIPermissionSetEntityManager PermissionSet
        {
            get
            {
                if (_permSet == null)
                {
                    _permSet = GetPermissionSetManager();
                }

                return _permSet;
            }
        }

        /// <summary>
        /// Get the manager of permission
        /// </summary>
        public VGIPermissionEntityManager Permission
        {
            get
            {
                if (_perm == null)
                {
                    _perm = GetPermissionManager();
                }

                return _perm;
            }
        }

        /// <summary>
        /// Get the manager of credential
        /// </summary>
        public VGIEntityManager<VGICredentialInformation> Credential
        {
            get
            {
                if (_credential == null)
                {
                    _credential = GetCredentialManager();
                }

                return _credential;
            }
        }

        /// <summary>
        /// Get the manager of webportal
        /// </summary>
        public VGIEntityManager<VGWebPortalInformation> WebPortal
        {
            get
            {
                if (_webPortal == null)
                {
                    _webPortal = GetWebPortalManager();
                }

                return _webPortal;
            }
        }

        /// <summary>
        /// Get the manager of web user interface
        /// </summary>
        public VGIEntityManager<VGWebUserInterfaceInformation> WebUserInterface
        {
            get
            {
                if (_webUI == null)
                {
                    _webUI = GetWebUserInterfaceManager();
                }

                return _webUI;
            }
        }

        /// <summary>
        /// Get the manager of group
        /// </summary>
        public VGIGroupEntityManager Group
        {
            get
            {
                if (_group == null)
                {
                    _group = GetGroupManager();
                }

                return _group;
            }
        }

        /// <summary>
        /// Get the manager of token
        /// </summary>
        public VGITokenEntityManager Token
        {
            get
            {
                if (_token == null)
                {
                    _token = GetTokenManager();
                }

                return _token;
            }
        }


        /// <summary>
        /// Get the manager of domain
        /// </summary>
        public VGIDomainEntityManager Domain
        {
            get
            {
                if (_domain == null)
                {
                    _domain = GetDomainManager();
                }

                return _domain;
            }
        }

        /// <summary>
        /// Get the manager of profile
        /// </summary>
        public VGIProfileEntityManager Profile
        {
            get
            {
                if (_profile == null)
                {
                    _profile = GetProfileManager();
                }

                return _profile;
            }
        }

        /// <summary>
        /// Get the manager of profileMapping
        /// </summary>
        public VGIProfileMappingManager ProfileMapping
        {
            get
            {
                if (_profileMapping == null)
                {
                    _profileMapping = GetProfileMappingManager();
                }

                return _profileMapping;
            }
        }

        /// <summary>
        /// Get the manager of profileValue
        /// </summary>
        public VGIProfileValueEntityManager ProfileValues
        {
            get
            {
                if (_profileValue == null)
                {
                    _profileValue = GetProfileValueManager();
                }

                return _profileValue;
            }
        }

        /// <summary>
        /// Get the manager of role
        /// </summary>
        public VGIRoleEntityManager Role
        {
            get
            {
                if (_role == null)
                {
                    _role = GetRoleManager();
                }

                return _role;
            }
        }

        /// <summary>
        /// Get the manager of repository
        /// </summary>
        public VGIRepositoryEntityManager Repository
        {
            get
            {
                if (_repostory == null)
                {
                    _repostory = GetRepositoryManager();
                }

                return _repostory;
            }
        }

        /// <summary>
        /// Get the manager of logEvent
        /// </summary>
        public VGILogEventEntityManager LogEvent
        {
            get
            {
                if (_logEvent == null)
                {
                    _logEvent = GetLogEventManager();
                }

                return _logEvent;
            }
        }

        /// <summary>
        /// Get the manager of principal
        /// </summary>
        public VGIPrincipalEntityManager Principal
        {
            get
            {
                if (_principal == null)
                {
                    _principal = GetPrincipalManager();
                }

                return _principal;
            }
        }

        /// <summary>
        /// Get the manager of module
        /// </summary>
        public VGIModuleEntityManager Module
        {
            get
            {
                if (_module == null)
                {
                    _module = GetModuleManager();
                }

                return _module;
            }
        }

        /// <summary>
        /// Get the manager of security
        /// </summary>
        public VGSecurityEntityManager Security
        {
            get
            {
                if (_security == null)
                {
                    _security = GetSecurityManager();
                }

                return _security;
            }
        }

        /// <summary>
        /// Get the manager of repositoryData
        /// </summary>
        public VGIRepositoryDataInformationEntityManager RepositoryData
        {
            get
            {
                if (_repositoryData == null)
                {
                    _repositoryData = GetRepositoryDataManager();
                }

                return _repositoryData;
            }
        }

        /// <summary>
        /// Get the manager of roleProfile
        /// </summary>
        public VGIRoleProfileEntityManager RoleProfile
        {
            get
            {
                if (_roleProfile == null)
                {
                    _roleProfile = GetRoleProfileManager();
                }

                return _roleProfile;
            }
        }

        /// <summary>
        /// Get the manager of groupProfile
        /// </summary>
        public VGIGroupProfileEntityManager GroupProfile
        {
            get
            {
                if (_groupProfile == null)
                {
                    _groupProfile = GetGroupProfileManager();
                }

                return _groupProfile;
            }
        }

        /// <summary>
        /// Get the manager of work flow.
        /// </summary>
        public VGIWorkFlowEntityManager WorkFlow
        {
            get
            {
                if (_workFlow == null)
                {
                    _workFlow = GetWorkFlowManager();
                }

                return _workFlow;
            }
        }

        /// <summary>
        /// Get the manager of work flow process instance.
        /// </summary>
        public VGIWorkFlowProcessInstanceEntityManager WorkFlowProcessInstance
        {
            get
            {
                if (_workFlowProcessInstance == null)
                {
                    _workFlowProcessInstance = GetWorkFlowProcessInstanceManager();
                }

                return _workFlowProcessInstance;
            }
        }

        public VGIIdentityServerEntityManager VGIdentityServer
        {
            get
            {
                if (_vgIdentityServer == null)
                {
                    _vgIdentityServer = GetVGIdentityServerManager();
                }
                return _vgIdentityServer;
            }
        }

        public VGIIdentityAppClientEntityManager VGIdentityAppClient
        {
            get
            {
                if (_vgIdentityAppClient == null)
                {
                    _vgIdentityAppClient = GetVGIdentityAppClientManager();
                }
                return _vgIdentityAppClient;
            }
        }

        /// <summary>
        /// Get the Authentication Option Manager.
        /// </summary>
        public VGIAuthenticationOptionEntityManager VGAuthenticationOption
        {
            get
            {
                if (_vgAuthenticationOption == null)
                {
                    _vgAuthenticationOption = GetVGAuthenticationOptionManager();
                }
                return _vgAuthenticationOption;
            }
        }

        /// <summary>
        /// Get the Distributed Transient Data Manager.
        /// </summary>
        public VGIDistributedTransientDataEntityManager DistributedTransientData
        {
            get
            {
                if (_vgDistributedTransientData == null)
                {
                    _vgDistributedTransientData = GetVGDistributedTransientDataManager();
                }
                return _vgDistributedTransientData;
            }
        }

        /// <summary>
        /// Get the Token Request Manager.
        /// </summary>
        public VGIAuthenticationRequestEntityManager AuthenticationRequest
        {
            get
            {
                if (_vgAuthenticationRequest == null)
                {
                    _vgAuthenticationRequest = GetVGAuthenticationRequestManager();
                }
                return _vgAuthenticationRequest;
            }
        }
    }
}
