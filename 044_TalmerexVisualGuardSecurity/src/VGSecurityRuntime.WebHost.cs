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
    /// Members the web console uses: authentication by request (multi-factor sign-in) and the
    /// instances it reaches through the runtime.
    /// </summary>
    public partial class VGSecurityRuntime
    {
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
