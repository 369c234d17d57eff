using System;
using Microsoft.Extensions.Configuration;
using System.Security;
using Talmerex.VisualGuard.Security.VGSecurityManager;
using VisualGuard.Security.Accesscontrollist;
using Talmerex.VisualGuard.WebConsole.Engine.Injector;
using Talmerex.VisualGuard.WebConsole.Helpers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.Security.VGSecurityManager.Instance;
using Talmerex.VisualGuard.WebConsole.Engine.Runtime.Application;
using Talmerex.VisualGuard.WebConsole.Models.Admin;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Accesscontrollist;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.ApplicationSource;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.WebConsole.Helpers.Localization;
using Talmerex.VisualGuard.Security.VGSecurityManager.Configuration;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// The VGSecurityInstance object let the user manage the Security and the administration option avaialble to the Manager
    /// </summary>
    public partial class VGSecurityInstance : VGIWebConsoleRuntime
    {
        #region Methods
        #region Login
        /// <summary>
        /// Returns null, without trying a login, when no configuration file location is set.
        /// Otherwise it returns whatever User the shared instance holds after Login.
        /// </summary>
        public VGSecurityManagerUser GetUserByName(string user,string password)
        {
            string _PBService = this.RuntimeEnvironment.ConfigFileLocation;

            if (string.IsNullOrEmpty(_PBService))
                return null;
            
            // The instance is looked up by the configuration path.
            // GetAuthenticatedUserFromVGSecurityManager uses the same path and reads the User set
            // here.
            VGSecurityManagerInstance VGSMInstance = VGSecurityManagerInstance.GetInstance(_PBService);

            // Login uses the current application and organization from RuntimeEnvironment, so
            // those must be set before calling this.
            VGSMInstance.Login(user, 
                                this.RuntimeEnvironment.CurrentVGApplication,
                                this.RuntimeEnvironment.CurrentVGOrganization,
                                password, 
                                this.RuntimeEnvironment.ClientType.ToString(),
                                "Talmerex.VisualGuard.Security.VGSecurityManager.Instance.VGSecurityManagerInstanceAuthenticationProcessor, Talmerex.VisualGuard.Security");

            return VGSMInstance.User;
        }

        /// <summary>
        /// Unlike the login path, this throws SecurityException when there is no user or no
        /// configuration location.
        /// </summary>
        public void Logout(VGSecurityManagerUser SMUser)
        {
            if (ReferenceEquals(SMUser, null))
                throw new SecurityException("Invalid instance to logout. Click -back- button");

            string _PBService = this.RuntimeEnvironment.ConfigFileLocation;

            if (string.IsNullOrEmpty(_PBService))
                throw new SecurityException("No configuration file could be found -while logout()-");

            VGSecurityManagerInstance.GetInstance(_PBService).LogoutUser(SMUser);
        }
        #endregion
        #region repository info
        public VGRepository0ServerInfo FindSecurityManager(string name)
        {
            return this.VGSecurity.FindSecurityManager(name);
        }


        #endregion

        #region SecurityManager
        /// <summary>
        /// Returns the ordered list of applications available in the specified SecurityManager
        /// </summary>
        /// <param name="name">Security Manager name</param>
        /// <returns>An orderer list of VGSecurityManagerApplication object</returns>
        public VGSecurityManagerApplicationList GetSMApplicationsOrdered(string name)
        {
            // An unknown server name throws here, while GetSMOrganizationsOrdered returns an empty
            // list for the same case.
            VGRepository0ServerInfo server = this.FindSecurityManager(name);
            if (server != null)
                return this.VGSecurity.GetSecurityManagerApplicationsOrdered(server);

            throw new VGInvalidActionException("There is no SecurityManager server with " + name + " Name. Please select a valid one");
        }

        /// <summary>
        /// Return a list of organizations available in the Specified SecurityManager server
        /// </summary>
        /// <param name="name">Security Manager name</param>
        /// <returns>A list strings</returns>
        public System.Collections.Generic.List<String> GetSMOrganizationsOrdered(string name)
        {
            VGRepository0ServerInfo server = this.FindSecurityManager(name);
            if (server != null)
                return this.VGSecurity.GetSecurityManagerOrganizationsOrdered(server);
            return new System.Collections.Generic.List<string>();
        }

		/// <summary>
		/// Sets the current SecurityManager for the application (to manage)
		/// </summary>
		/// <param name="serverName">Name of the SecurityManager to set</param>
        public void SetSecurityManager(string serverName)
        {            
            VGRepository0ServerInfo vgServer = this.FindSecurityManager(serverName);
            // An unknown server name is ignored and the current server stays in place.
            if (vgServer != null)
            {
                // The configuration file is switched before the server info is assigned, so both
                // point at the same server afterwards.
                this.RuntimeEnvironment.ChangeSMConfigurationFile(vgServer.ConfigurationFileLocation);
                this.VGSecurity.SecurityManagerServerInfo = vgServer;
            }
        }
        #endregion
        #region organization
        /// <summary>
		/// Sets the selected organization to the list of available ones
		/// </summary>
		/// <param name="organization">Name of the organization to set as current</param>
        public void SetOrganization(string organization)
        {
            // The runtime value is set first, then VGSecurity is switched. If the switch throws,
            // RuntimeEnvironment already holds the new organization.
            this.RuntimeEnvironment.CurrentVGOrganization = organization;
            this.VGSecurity.SwitchCurrentOrganization(organization);
        }
        #endregion
        #region application 
        /// <summary>
		/// Sets the  selected application to manage in this SecurityManager
		/// </summary>
		/// <param name="appId">ApplicationId to set as current application</param>
        public void SwitchCurrentApplication(string appId)
        {

            // Here VGSecurity is switched first, so an exception leaves CurrentVGApplication
            // unchanged.
            this.VGSecurity.SwitchCurrentApplication(appId);
            this.RuntimeEnvironment.CurrentVGApplication = appId;
        }

		/// <summary>
		/// Returns the SMApplication identified by its id
		/// </summary>
		/// <param name="appId">Application Id to retrieve</param>
		/// <returns>a SMApplication instance or null</returns>
        public VGSMApplication GetSMApplication(string appId)
        {            
            return this.VGSecurity.GetSMApplications(appId);
        }
        #endregion
        #region user
        /// <summary>
		/// Returns a string containing the current instance identity
		/// </summary>
		/// <returns>Returns user identity</returns>
		public string TraceSecurityInstance()
        {
            return this.VGSecurity.TraceUserIdentity();
        }

        /// <summary>
        /// Returns process information for the specified username
        /// </summary>
        public VGProcess GetUserInProcess(string username)
        {
            IVGPrincipal UserProcess = this.VGSecurity.GetUserInProcess(username);

            // Returns null when the user has no principal in process.
            if (ReferenceEquals(UserProcess, null))
                return null;

            return UserProcess.VGProcess;
        }

        /// <summary>
        /// Returns the applications a user has access to
        /// All returned values are id
        /// </summary>
        /// <returns>A list of Strings</returns>
        public List<string> GetAccessibleApplication()
        {            
            return this.VGSecurity.FindAllUserApplication(true);
        }

        /// <summary>
        /// Reads the user from the shared instance without logging in, so it returns whatever the
        /// last login for this configuration path left there.
        /// </summary>
        public VGSecurityManagerUser GetAuthenticatedUserFromVGSecurityManager()
        {
            string _PBService = this.RuntimeEnvironment.ConfigFileLocation;

            if (string.IsNullOrEmpty(_PBService))
                return null;

            VGSecurityManagerInstance VGSMInstance = VGSecurityManagerInstance.GetInstance(_PBService);

            return VGSMInstance.User;
        }

        #endregion
        #endregion
    }
}
