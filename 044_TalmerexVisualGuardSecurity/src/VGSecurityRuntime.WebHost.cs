using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.MelviBex.Security.Membership;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Members the web hosts use: a runtime per request built from the application's runtime,
    /// its lock, and loading the security with the details of the calling client.
    /// </summary>
    public partial class VGSecurityRuntime
    {
        /// <summary>
        /// A runtime of the same application and repository (sharing its cache), with its own
        /// principal: the web hosts give one to each request.
        /// </summary>
        public VGSecurityRuntime(VGSecurityRuntime runtime)
            : this(runtime, runtime.ApplicationId)
        {
        }

        /// <summary>Lock of the session state of this runtime.</summary>
        public object SyncRoot
        {
            get { return _syncRoot; }
        }

        /// <summary>Loads the security of an identity, the token being given for the client the details describe.</summary>
        public VGAuthorizationState LoadSecurity(IIdentity identity, VGTokenDetailsInformation details, VGAuthenticationResponse response)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            if (details == null)
                return LoadSecurity(identity, response);
            details.AppId = _applicationId;
            Guid authenticationRequestId = response == null ? Guid.Empty : response.AuthenticationRequestId;
            VGCraftAuthorizationRequest request = new VGCraftAuthorizationRequest(identity, _applicationId, details, authenticationRequestId);
            return ApplyAuthorization(CraftSystem.GetAuthorization(request));
        }
    
        /// <summary>
        /// Authenticates a request (credential, and the authentication request of a multi-factor
        /// sign-in) and loads the security of the authenticated identity; the response tells the
        /// caller what the sign-in still needs.
        /// </summary>
        public VGAuthenticationResponse Authenticate(VGAuthenticationRequest request)
        {
            VGArgumentValidation.CheckForNullReference(request, "request");
            ModuleManager.LoadAllModule(false);
            VGAuthenticationResponse response = new VGAuthenticationResponse(CraftSystem.Authentication(request));
            _authenticationState = response;
            VGSecurityManager.OnAuthenticationSucceeded(this, new VGAuthenticationResponseEventArgs(response, this));
            if (!response.IsFailed && (response.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
            {
                VGAuthorizationState authorization = LoadSecurity(response.Identity, response);
                if (authorization.IsFailed)
                    _authenticationState = new VGAuthenticationState(authorization.ConvertToAuthenticationStatus());
            }
            return response;
        }

        public VGPowerBuilderInstance PowerBuilder { get { return new VGPowerBuilderInstance(this); } }

        public VGIdentityAppClientInstance IdentityAppClients { get { return new VGIdentityAppClientInstance(this); } }

        public VGWebUserInterfaceInstance WebUserInterfaces { get { return new VGWebUserInterfaceInstance(this); } }

        internal VGDistributedTransientDataInstance DistributedTransientData { get { return new VGDistributedTransientDataInstance(this); } }

        public VGMonitoringInstance Monitoring { get { return new VGMonitoringInstance(this); } }
    }
}
