using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Membership
{
	using System;
    using System.Collections.Generic;
    using System.Linq;
	using Talmerex.VisualGuard.Security.IdentityServer;
	using Talmerex.VisualGuard.Security.Common;
	using Talmerex.VisualGuard.Security.CraftSystem;
	using Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity;
	using Talmerex.VisualGuard.Security.Repository;
    using System.Security.Cryptography.X509Certificates;


    /// <summary>
    /// Represents the identity server instance.
    /// </summary>
    public sealed class VGIdentityServerInstance : VGIMembershipInstance
	{
		#region Internal Fields/Properties

		/// <summary>
		/// The runtime
		/// </summary>
		private VGSecurityRuntime __runtime;

		/// <summary>
		/// Initializes a new instance of the <see cref="VGIdentityServerInstance"/> class.
		/// </summary>
		/// <param name="runtime">The runtime.</param>
		internal VGIdentityServerInstance(VGSecurityRuntime runtime)
		{
			// Every member of this class reads __runtime without a null check, so a null runtime
			// is refused here instead of failing on first use.
			VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            __runtime = runtime;
        }

		/// <summary>
		/// Gets the runtime.
		/// </summary>
		/// <value>The runtime.</value>
		public VGSecurityRuntime Runtime
		{
			get { return __runtime; }
		}

		#endregion

		#region Public Functions

		/// <summary>
		/// Creates the identity server.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="signingCertificate">The signing certificate.</param>
		/// <param name="certificatePassword">The  certificate password.</param>
		/// <param name="isOverwriteCertficateDetailsWhenDeployed">if set to <c>true</c> [is overwrite certificate details when deployed].</param>
		/// <returns> A new IdentityServer</returns>
		public VGIdentityServer CreateIdentityServer(string name, string description, X509Certificate2 signingCertificate, string certificatePassword, bool isOverwriteCertficateDetailsWhenDeployed)
		{
			// This is the shortest overload. It uses no clustering and an empty issuer URI, and
			// every later default comes from the overloads it chains through.
			return CreateIdentityServer(name, description, signingCertificate, certificatePassword, false, string.Empty, isOverwriteCertficateDetailsWhenDeployed);
		}

		/// <summary>
		/// Creates the identity server.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="signingCertificate">The signing certificate.</param>
		/// <param name="certificatePassword">The  certificate password.</param>
		/// <param name="isClustered">if set to <c>true</c> [is clustered].</param>
		/// <param name="issuerUri">The URI issuer.</param>
		/// <param name="isOverwriteCertficateDetailsWhenDeployed">if set to <c>true</c> [is overwrite certificate details when deployed].</param>
		/// <returns> A new IdentityServer</returns>
		public VGIdentityServer CreateIdentityServer(string name, string description, X509Certificate2 signingCertificate, string certificatePassword,
			bool isClustered, string issuerUri, bool isOverwriteCertficateDetailsWhenDeployed)
		{
			// When the caller does not choose them, automatic restart is off and the restart check
			// interval is 0 minutes.
			return CreateIdentityServer(name, description, signingCertificate, certificatePassword,
			  isClustered, issuerUri, isOverwriteCertficateDetailsWhenDeployed, false, 0);
		}

		/// <summary>
		/// Creates the identity server.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="signingCertificate">The signing certificate.</param>
		/// <param name="certificatePassword">The  certificate password.</param>
		/// <param name="isClustered">if set to <c>true</c> [is clustered].</param>
		/// <param name="issuerUri">The URI issuer.</param>
		/// <param name="isOverwriteCertficateDetailsWhenDeployed">if set to <c>true</c> [is overwrite certificate details when deployed].</param>
		/// <param name="allowedForAutoRestart">if set to <c>true</c> [is allowed for automatic restart].</param>
		/// <param name="checkForRestartAtEveryXMinutes">The check for restart every x minutes.</param>
		/// <returns> A new IdentityServer</returns>
		public VGIdentityServer CreateIdentityServer(string name, string description, X509Certificate2 signingCertificate, string certificatePassword,
			bool isClustered, string issuerUri, bool isOverwriteCertficateDetailsWhenDeployed, bool allowedForAutoRestart, int checkForRestartAtEveryXMinutes)
		{
			// When the caller does not choose them, there is no default domain and the
			// authentication mode is VGAuthenticationMode.None.
			return CreateIdentityServer(name, description, signingCertificate, certificatePassword,
			  isClustered, issuerUri, isOverwriteCertficateDetailsWhenDeployed, allowedForAutoRestart, checkForRestartAtEveryXMinutes, string.Empty, VGAuthenticationMode.None);
		}

		/// <summary>
		/// Creates the identity server.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="signingCertificate">The signing certificate.</param>
		/// <param name="certificatePassword">The  certificate password.</param>
		/// <param name="isClustered">if set to <c>true</c> [is clustered].</param>
		/// <param name="issuerUri">The URI issuer.</param>
		/// <param name="isOverwriteCertficateDetailsWhenDeployed">if set to <c>true</c> [is overwrite certificate details when deployed].</param>
		/// <param name="allowedForAutoRestart">if set to <c>true</c> [is allowed for automatic restart].</param>
		/// <param name="checkForRestartAtEveryXMinutes">The check for restart every x minutes.</param>
		/// <param name="defaultDomain">The default domain.</param>
		/// <param name="defaultAuthenticationMode">The default authentication mode.</param>
		/// <returns></returns>
		public VGIdentityServer CreateIdentityServer(string name, string description, X509Certificate2 signingCertificate, string certificatePassword,
			bool isClustered, string issuerUri, bool isOverwriteCertficateDetailsWhenDeployed, bool allowedForAutoRestart, int checkForRestartAtEveryXMinutes,
			string defaultDomain, VGAuthenticationMode defaultAuthenticationMode)
		{
			// gRPC and gRPC-Web are off with port 0, Windows authentication is on and automatic
			// Windows authentication is off. Every shorter overload therefore creates a server
			// with Windows authentication enabled.
			return CreateIdentityServer(name, description, signingCertificate, certificatePassword,
			  isClustered, issuerUri, isOverwriteCertficateDetailsWhenDeployed, allowedForAutoRestart, checkForRestartAtEveryXMinutes,
			  defaultDomain, defaultAuthenticationMode, false, false, 0, true, false);
		}

		/// <summary>
		/// Creates the identity server.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="signingCertificate">The signing certificate.</param>
		/// <param name="certificatePassword">The  certificate password.</param>
		/// <param name="isClustered">if set to <c>true</c> [is clustered].</param>
		/// <param name="issuerUri">The URI issuer.</param>
		/// <param name="isOverwriteCertficateDetailsWhenDeployed">if set to <c>true</c> [is overwrite certificate details when deployed].</param>
		/// <param name="allowedForAutoRestart">if set to <c>true</c> [is allowed for automatic restart].</param>
		/// <param name="checkForRestartAtEveryXMinutes">The check for restart every x minutes.</param>
		/// <param name="defaultDomain">The default domain.</param>
		/// <param name="defaultAuthenticationMode">The default authentication mode.</param>
		/// <param name="isEnableGrpc">if set to <c>true</c> [is enable GRPC].</param>
		/// <param name="isEnableGrpcWeb">if set to <c>true</c> [is enable GRPC web].</param>
		/// <param name="grpcPort">The GRPC port.</param>
		/// <param name="isWindowsAuthenticationEnabled">if set to <c>true</c> [is Windows authentication enabled].</param>
		/// <param name="isAutomaticWindowsAuthenticationEnabled">if set to <c>true</c> [is automatic Windows authentication enabled].</param>
		/// <returns></returns>
		public VGIdentityServer CreateIdentityServer(string name, string description, X509Certificate2 signingCertificate, string certificatePassword,
			bool isClustered, string issuerUri, bool isOverwriteCertficateDetailsWhenDeployed, bool allowedForAutoRestart, int checkForRestartAtEveryXMinutes,
			string defaultDomain, VGAuthenticationMode defaultAuthenticationMode, bool isEnableGrpc, bool isEnableGrpcWeb, int grpcPort, bool isWindowsAuthenticationEnabled,
			bool isAutomaticWindowsAuthenticationEnabled)
		{
			// Only the name, certificate and password are checked. Description, issuer URI,
			// domain, interval and port reach the store as given. The names used in the messages
			// ("serverName", "SigningCertificate") differ from the parameter names.
			VGArgumentValidation.CheckForEmptyString(name, "serverName");
			VGArgumentValidation.CheckForNullReference(signingCertificate, "SigningCertificate");
			VGArgumentValidation.CheckForEmptyString(certificatePassword, "certificatePassword");

			VGIdentityServerInformation information = new VGIdentityServerInformation();
			information.Name = name;
			information.Description = description;
			information.SigningCertificate = signingCertificate;
			information.SigningCertificatePassword = certificatePassword;
			information.IsOverwriteCertificateDetailsWhenDeployed = isOverwriteCertficateDetailsWhenDeployed;
			information.IsClustered = isClustered;
			information.IssuerUri = issuerUri;
			information.AllowAutoRestart = allowedForAutoRestart;
			information.CheckForRestartAtEveryMinutes = checkForRestartAtEveryXMinutes;
			information.DefaultDomain = defaultDomain;
			information.DefaultAuthenticationMode = defaultAuthenticationMode;
			information.IsEnableGrpc = isEnableGrpc;
			information.IsEnableGrpcWeb = isEnableGrpcWeb;
			information.IsWindowsAuthenticationEnabled = isWindowsAuthenticationEnabled;
			information.IsAutomaticWindowsAuthenticationEnabled = isAutomaticWindowsAuthenticationEnabled;
			information.GrpcPort = grpcPort;

			// The store's result replaces the local object, so the returned server reflects what
			// was saved, including any values the store fills in.
			information = __runtime.CraftSystem.CreateIdentityServer(information);

			// Every VGIdentityServer built in this class receives the same DiffTimeServer value
			// from the runtime cache.
			return new VGIdentityServer(information, this.__runtime.Cache.DiffTimeServer);
		}

		/// <summary>
		/// Updates the identity server.
		/// </summary>
		/// <param name="identityServer">The identity server.</param>
		/// <returns></returns>
		public VGIdentityServer UpdateIdentityServer(VGIdentityServer identityServer)
		{
			VGArgumentValidation.CheckForNullReference(identityServer, "identityServer");
			// The checks read the server's current Name, certificate and password. The object sent
			// to the store is IdentityServerBeforeUpdate, and the caller receives a new instance
			// built from the store's answer.
			VGArgumentValidation.CheckForEmptyString(identityServer.Name, "serverName");
			VGArgumentValidation.CheckForNullReference(identityServer.SigningCertificate, "SigningCertificate");
            VGArgumentValidation.CheckForEmptyString(identityServer.SigningCertificatePassword, "certificatePassword");

            VGIdentityServerInformation updatedInfo = __runtime.CraftSystem.UpdateIdentityServer(identityServer.IdentityServerBeforeUpdate);
			VGIdentityServer returnedIdentityServer = new VGIdentityServer(updatedInfo, this.__runtime.Cache.DiffTimeServer);

			return returnedIdentityServer;
		}

		/// <summary>
		/// Deletes the identity server.
		/// </summary>
		/// <param name="identityServer">The identity server to be deleted.</param>
		public void DeleteIdentityServer(VGIdentityServer identityServer)
		{
			VGArgumentValidation.CheckForNullReference(identityServer, "identityServer");
		    // The store is given IdentityServerOriginal, not the edited properties of the object.
		    __runtime.CraftSystem.DeleteIdentityServer(identityServer.IdentityServerOriginal);
		}


		/// <summary>
		/// Gets the idendtity server.
		/// </summary>
		/// <returns></returns>
		public List<VGIdentityServer> GetAllIdentityServers()
		{
			List<VGIdentityServer> serversList = new List<VGIdentityServer>();

			VGCraftFinderParams<VGIdentityServerFinder> identityServerFinderParams = 
				new VGCraftFinderParams<VGIdentityServerFinder>(VGIdentityServerFinder.LastModification);
			// Page 0 with a page size of int.MaxValue asks for every server in a single page.
			identityServerFinderParams.Set(VGCraftFinderSubParams.GetPageIndex(0));
			identityServerFinderParams.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));

			VGCraftList<VGIdentityServerInformation> identityServerInfoCraftList = __runtime.CraftSystem.FindAllIdentitySevers(identityServerFinderParams);
			// The list is sorted by Name here, whatever order the LastModification finder returns.
			// OrderBy is stable, so servers with equal names keep the store's order.
			foreach (VGIdentityServerInformation serverInfo in identityServerInfoCraftList.OrderBy(x => x.Name))
			{
				VGIdentityServer tmpServer = new VGIdentityServer(serverInfo, __runtime.Cache.DiffTimeServer);
				serversList.Add(tmpServer);
			}

			return serversList;
		}

        /// <summary>
        /// Get a VGIdentityServer.
        /// </summary>
        /// <param name="id">The requested VGIdentityServer Id.</param>
        /// <returns></returns>
        public VGIdentityServer GetVGIdentityServer(Guid id)
        {
            VGCraftFinderParams<VGIdentityServerFinder> identityServerFinderParams =
               new VGCraftFinderParams<VGIdentityServerFinder>(VGIdentityServerFinder.LastModification);
            identityServerFinderParams.Set(VGCraftFinderSubParams.GetPageIndex(0));
            identityServerFinderParams.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));
            // This is the same single-page query as GetAllIdentityServers, narrowed to the
            // requested id.
            identityServerFinderParams.Set(VGCraftFinderSubParams.GetVGIdentityServer(id));

            VGCraftList<VGIdentityServerInformation> identityServerInfoCraftList = __runtime.CraftSystem.FindAllIdentitySevers(identityServerFinderParams);

            // An empty result returns null, but a non-empty result with no matching Id throws
            // VGInvalidOperationException. Callers must handle both outcomes for a missing server.
            if (identityServerInfoCraftList.Count > 0)
            {
              VGIdentityServerInformation information = identityServerInfoCraftList.Find(x => x.Id == id);
              if (information == null)
                  throw new VGInvalidOperationException("Could not find VGIdentityServer with Id:" + id.ToString());

              VGIdentityServer tmpServer = new VGIdentityServer(information, __runtime.Cache.DiffTimeServer);
              return tmpServer;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the VGIdentityServer list resources
        /// </summary>
        public List<VGIdentityResource> GetAllVGIdentityResources()
        {
           // ToList hands the caller its own list, so adding to or removing from it does not
           // change the source sequence.
           var res = VGIdentityServerCommonFunctions.GetVGIdentityResources();
            return res.ToList();
        }
        /// <summary>
        /// Sets the identity server impersonated user identity.
        /// </summary>
        /// <param name="user">The user.</param>
        public void SetIdentityServerImpersonatedUserIdentity(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            // The permission check runs before the repository is read, so a refused user leaves
            // the repository untouched.
            __runtime.Administration.CheckCanAssignAsImpersonatedIdentityServerUser(user);

            VGIdentityServerImpersonatedUserInfo identityServerUserInfo = VGCommonHelper.GetIdentityServerImpersonatedUserIdentity(__runtime, user);

            // The whole repository record is read and written back, with only IdentityServerUser
            // replaced.
            VGIRepositoryInformation repository = __runtime.CraftSystem.GetRepository();
            repository.IdentityServerUser = identityServerUserInfo;

            __runtime.CraftSystem.UpdateRepository(repository);
        }

        /// <summary>
        /// Gets the identity server impersonated user identity.
        /// </summary>
        /// <returns></returns>
        internal VGIdentityServerIdentity GetIdentityServerImpersonatedUserIdentity()
        {
            VGIRepositoryInformation repositoryInformation = __runtime.CraftSystem.GetRepository();

            VGIdentityServerImpersonatedUserInfo identityServerUser = repositoryInformation.IdentityServerUser;
            // A missing stored user, a stored user without an identity, and an identity of any
            // other type all yield null.
            if (identityServerUser == null)
                return null;

            var userIdentity = identityServerUser.Identity;
            if (userIdentity == null)
                return null;

            // The Windows type is tested first and returned as it is, so it never reaches the
            // VGIdentity branch even if it also derives from VGIdentity. A plain VGIdentity is
            // wrapped together with its Name.
            if (userIdentity is VGIdentityServerWindowsIdentity)
            {
                return userIdentity as VGIdentityServerWindowsIdentity;
            }
            else if (userIdentity is VGIdentity)
            {
                return new VGIdentityServerIdentity(userIdentity, userIdentity.Name);
            }
            return null;
        }

        #endregion


    }
}
