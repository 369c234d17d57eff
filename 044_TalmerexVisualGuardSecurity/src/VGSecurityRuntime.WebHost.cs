using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Token;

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
    }
}
