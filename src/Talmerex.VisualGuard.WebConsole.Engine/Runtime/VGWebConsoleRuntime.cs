using System;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    using Talmerex.VisualGuard.WebConsole.Engine.Cache;

    /// <summary>
    /// Proxy class for accessing control instance data.
    /// </summary>
    public sealed class VGWebConsoleRuntime
    {
        /// <summary>
        /// The vg memory cache
        /// </summary>
        private readonly VGICacheBase _vgMemoryCache;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWebConsoleRuntime"/> class.
        /// </summary>
        public VGWebConsoleRuntime()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWebConsoleRuntime"/> class.
        /// </summary>
        /// <param name="memoryCache">The memory cache.</param>
        public VGWebConsoleRuntime(VGICacheBase memoryCache)
        {
            // Only this constructor sets the cache; with the parameterless one, Cache stays null
            // and Domain gets a null cache.
            this._vgMemoryCache = memoryCache;

        }
        private VGRepositoryInstance vgRepositoryInstance = null;

        /// <summary>
        /// Gets the cache.
        /// </summary>
        public VGICacheBase Cache { get { return _vgMemoryCache; } }

        /// <summary>
        /// Gets the supported authentication modes.
        /// </summary>
        public VGAuthenticationMode SupportedAuthenticationModes
        {
            get
            {
                return VGSecurityManager.Runtime.SupportedAuthenticationModes;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a question and answer are required.
        /// </summary>
        public bool RequiresQuestionAndAnswer
        {
            get
            {
                return VGSecurityManager.Runtime.RequiresQuestionAndAnswer;
            }
        }

        /// <summary>
        /// Repository Instance singleton
        /// </summary>
        public VGRepositoryInstance Repository
        {
            get
            {
                // Lazy creation with no locking: concurrent first access from two threads can
                // build two instances and keep the last one. The same holds for every lazy
                // property below.
                if (vgRepositoryInstance == null)
                {
                    vgRepositoryInstance = new VGRepositoryInstance();
                }

                return vgRepositoryInstance;
            }
        }

        private MonitoringInstance monitoringInstance = null;
        /// <summary>
        /// Gets Monitoring instance.
        /// </summary>
        /// <returns></returns>
        public MonitoringInstance Monitoring
        {
            get
            {
                if (monitoringInstance == null)
                {
                    monitoringInstance = new MonitoringInstance();
                }
                return monitoringInstance;
            }
        }

        private VGTransientDataInstance distributedTransient = null;
        /// <summary>
        /// Gets DataInstance instance.
        /// </summary>
        /// <returns></returns>
        public VGTransientDataInstance DistributedTransient
        {
            get
            {
                if (distributedTransient == null)
                {
                    distributedTransient = new VGTransientDataInstance();
                }
                return distributedTransient;
            }
        }

        private VGWorkFlowInstance workFlowInstance = null;

        /// <summary>
        /// Gets WorkFlow instance.
        /// </summary>
        /// <returns></returns>
        public VGWorkFlowInstance WorkFlow
        {
            get
            {
                if (workFlowInstance == null)
                {
                    workFlowInstance = new VGWorkFlowInstance();
                }
                return workFlowInstance;
            }
        }

        private VGMFAInstance vgMFAInstance = null;
        /// <summary>
        /// Gets MFA instance.
        /// </summary>
        public VGMFAInstance MFA
        {
            get
            {
                if (vgMFAInstance == null)
                {
                    vgMFAInstance = new VGMFAInstance();
                }

                return vgMFAInstance;
            }
        }


        private EventInstance eventInstance = null;

        /// <summary>
        /// Gets Event instance.
        /// </summary>
        /// <returns></returns>
        public EventInstance Event
        {
            get
            {
                if (eventInstance == null)
                {
                    eventInstance = new EventInstance();
                }
                return eventInstance;
            }
        }

        private VGApplicationInstance _applicationInstance = null;
        /// <summary>
        /// Gets Application instance.
        /// </summary>
        /// <returns></returns>
        public VGApplicationInstance Application
        {
            get
            {
                if (_applicationInstance == null)
                {
                    _applicationInstance = new VGApplicationInstance();
                }
                return _applicationInstance;
            }
        }

        private VGMembershipInstance _membershipInstance = null;

        /// <summary>
        /// Gets Membership instance.
        /// </summary>
        /// <returns></returns>
        public VGMembershipInstance Membership
        {
            get
            {
                if (_membershipInstance == null)
                {
                    _membershipInstance = new VGMembershipInstance();
                }
                return _membershipInstance;
            }
        }

        private VGUserProfileAttributeInstance _profile = null;

        /// <summary>
        /// Gets UserProfileAttribute instance.
        /// </summary>
        /// <returns></returns>
        public VGUserProfileAttributeInstance Profile
        {
            get
            {
                if (_profile == null)
                {
                    _profile = new VGUserProfileAttributeInstance();
                }
                return _profile;
            }
        }

        private VGGroupInstance _group = null;

        /// <summary>
        /// Gets Group instance.
        /// </summary>
        /// <returns></returns>
        public VGGroupInstance Group
        {
            get
            {
                if (_group == null)
                {
                    _group = new VGGroupInstance();
                }
                return _group;
            }
        }

        private VGRoleInstance _role = null;

        /// <summary>
        /// Gets Role instance.
        /// </summary>
        /// <returns></returns>
        public VGRoleInstance Role
        {
            get
            {
                if (_role == null)
                {
                    _role = new VGRoleInstance();
                }
                return _role;
            }
        }

        private VGPermissionMatrixInstance _permissionMatrix = null;

        /// <summary>
        /// Gets PermissionMatrix instance.
        /// </summary>
        /// <returns></returns>
        public VGPermissionMatrixInstance PermissionMatrix
        {
            get
            {
                if (_permissionMatrix == null)
                {
                    _permissionMatrix = new VGPermissionMatrixInstance();
                }
                return _permissionMatrix;
            }
        }

        private VGPermissionInstance _permission = null;

        /// <summary>
        /// Gets Permission instance.
        /// </summary>
        /// <returns></returns>
        public VGPermissionInstance Permission
        {
            get
            {
                if (_permission == null)
                {
                    _permission = new VGPermissionInstance();
                }
                return _permission;
            }
        }

        private VGModuleInstance _module = null;

        /// <summary>
        /// Gets Module instance.
        /// </summary>
        /// <returns></returns>
        public VGModuleInstance Module
        {
            get
            {
                if (_module == null)
                {
                    _module = new VGModuleInstance();
                }
                return _module;
            }
        }

        private VGDomainInstance _domain = null;

        /// <summary>
        /// Gets Domain instance.
        /// </summary>
        /// <returns></returns>
        public VGDomainInstance Domain
        {
            get
            {
                if (_domain == null)
                {
                    // Domain is the only child instance handed the memory cache.
                    _domain = new VGDomainInstance(this._vgMemoryCache);
                }
                return _domain;
            }
        }

        private VGGroupProfileAttributeInstance _groupProfile = null;

        /// <summary>
        /// Gets GroupProfileAttribute instance.
        /// </summary>
        /// <returns></returns>
        public VGGroupProfileAttributeInstance GroupProfile
        {
            get
            {
                if (_groupProfile == null)
                {
                    _groupProfile = new VGGroupProfileAttributeInstance();
                }
                return _groupProfile;
            }
        }

        private VGRoleProfileAttributeInstance _roleProfile = null;

        /// <summary>
        /// Gets RoleProfileAttribute instance.
        /// </summary>
        /// <returns></returns>
        public VGRoleProfileAttributeInstance RoleProfile
        {
            get
            {
                if (_roleProfile == null)
                {
                    _roleProfile = new VGRoleProfileAttributeInstance();
                }
                return _roleProfile;
            }
        }

        private VGPermissionSetInstance _permissionSet = null;

        /// <summary>
        /// Gets PermissionSet instance.
        /// </summary>
        /// <returns></returns>
        public VGPermissionSetInstance PermissionSet
        {
            get
            {
                if (_permissionSet == null)
                {
                    _permissionSet = new VGPermissionSetInstance();
                }
                return _permissionSet;
            }
        }

        private VGUserInterfaceInstance _userInterface = null;

        /// <summary>
        /// Gets UserInterface instance.
        /// </summary>
        /// <returns></returns>
        public VGUserInterfaceInstance UserInterface
        {
            get
            {
                if (_userInterface == null)
                {
                    _userInterface = new VGUserInterfaceInstance();
                }
                return _userInterface;
            }
        }

        private VGAuditingInstance _auditing = null;
        /// <summary>
        /// Gets Auditing instance.
        /// </summary>
        /// <returns></returns>
        public VGAuditingInstance Auditing
        {
            get
            {
                if (_auditing == null)
                {
                    _auditing = new VGAuditingInstance();
                }
                return _auditing;
            }
        }

        private VGLicenseInstance _license = null;
        /// <summary>
        /// Gets License instance.
        /// </summary>
        /// <returns></returns>
        public VGLicenseInstance License
        {
            get
            {
                if (_license == null)
                {
                    _license = new VGLicenseInstance();
                }
                return _license;
            }
        }

        private VGPowerBuilderInstance _powerbuilder = null;
        /// <summary>
        /// Gets Powerbuilder instance.
        /// </summary>
        /// <returns></returns>
        public VGPowerBuilderInstance Powerbuilder
        {
            get
            {
                if (_powerbuilder == null)
                {
                    _powerbuilder = new VGPowerBuilderInstance();
                }
                return _powerbuilder;
            }
        }

        /// <summary>
        /// Administration.
        /// </summary>
        /// <returns></returns>
        public VGAdministrationInstance Administration
        {
            get
            {
                // Not cached here; every read goes to the security runtime.
                return VGSecurityManager.Runtime.Administration;
            }
        }
        private VGIdentityAppClientInstance _identityAppClientInstance;
        /// <summary>
        /// Gets IdentityAppClient instance.
        /// </summary>
        /// <returns></returns>
        public VGIdentityAppClientInstance IdentityAppClient
        {
            get
            {
                if (_identityAppClientInstance == null)
                {
                    _identityAppClientInstance = new VGIdentityAppClientInstance();
                }
                return _identityAppClientInstance;
            }
        }
        /// <summary>
        /// Gets the principal.
        /// </summary>
        /// <returns></returns>
        public VGIPrincipal Principal
        {
            get
            {
                return VGSecurityManager.Runtime.Principal;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance requires unique email.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance requires unique email; otherwise, <c>false</c>.
        /// </value>
        public bool RequiresUniqueEmail
        {
            get
            {
                return VGSecurityManager.Runtime.RequiresUniqueEmail;
            }
        }

        /// <summary>
        /// Determines whether the specified user name, password and
        /// authentication mode is authenticated.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="mode">The mode.</param>
        public VGAuthenticationResponse Authenticate(string userName, string password, VGAuthenticationMode mode)
        {
            // Only the password is trimmed; the user name goes through as given.
            if (password != null)
            {
                password = password.Trim();
            }

            VGICredential credential = null;

            if (mode == VGAuthenticationMode.Database)
            {
                credential = new VGDatabaseCredential(userName, password);
            }
            else if (mode == VGAuthenticationMode.Windows)
            {
                // Windows mode ignores the supplied name and password and uses the parameterless
                // credential.
                credential = new VGWindowsCredential();
            }
            else if (mode == VGAuthenticationMode.WindowsByCredential)
            {
                // PluggedIn mode reuses the Windows credential type, but with the supplied name
                // and password.
                credential = new VGWindowsCredential(userName, password);
            }
            else if (mode == VGAuthenticationMode.VisualGuard)
            {
                credential = new VGNamePasswordCredential(userName, password);
            }
            else if (mode == VGAuthenticationMode.OKTA)
            {
                credential = new VGOktaCredential(userName, password);
            }
            else if (mode == VGAuthenticationMode.Passwordless)
            {
                // Password-less sign-in uses only the user name; the password is dropped.
                credential = new VGPasswordLessCredential(userName);
            }
            else
            {
                // Any mode not listed, including combined flag values, throws before
                // authentication is attempted.
                throw new VGInvalidOperationException("Does not support identity mode");
            }
            return Authenticate(credential);
        }

        /// <summary>
        /// Determines whether the specified module credential is authenticated.
        /// </summary>
        /// <param name="moduleCredential">The module credential.</param>
        /// <returns>
        /// If the authentication is successfull, return an VGAuthenticationStatus.
        /// </returns>
        public VGAuthenticationResponse Authenticate(VGICredential moduleCredential)
        {
            VGAuthenticationRequest request = new VGAuthenticationRequest(moduleCredential);
            return VGSecurityManager.Runtime.Authenticate(request);
        }

        /// <summary>
        /// Gets the authentication response by request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public VGAuthenticationResponse Authenticate(VGAuthenticationRequest request)
        {
            return VGSecurityManager.Runtime.Authenticate(request);
        }

        /// <summary>
        /// Gets the storage time.
        /// </summary>
        /// <returns>The storage time.</returns>
        public DateTime GetStorageTime()
        {
            return VGSecurityManager.Runtime.Repository.GetStorageTime();
        }
    }
}
