using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Request of the security (roles, groups, permissions) of an identity, or of an anonymous
    /// session, for one application.
    /// </summary>
    [Serializable]
    public class VGCraftAuthorizationRequest
    {
        /// <summary>Request for an authenticated identity.</summary>
        public VGCraftAuthorizationRequest(IIdentity identity, Guid appId, VGTokenDetailsInformation tokenDetails)
            : this(identity, appId, tokenDetails, Guid.Empty)
        {
        }

        /// <summary>
        /// Request for an authenticated identity, continuing the authentication request whose id
        /// is given (multi-factor authentication).
        /// </summary>
        public VGCraftAuthorizationRequest(IIdentity identity, Guid appId, VGTokenDetailsInformation tokenDetails, Guid authenticationRequestId)
        {
            Identity = identity;
            AppID = appId;
            TokenDetails = tokenDetails;
            AuthenticationRequestId = authenticationRequestId;
            IsAnnonymous = false;
        }

        /// <summary>Request for an anonymous session; the identity may be null.</summary>
        public static VGCraftAuthorizationRequest CreateAnonymous(IIdentity identity, Guid appId, VGTokenDetailsInformation tokenDetails)
        {
            VGCraftAuthorizationRequest request = new VGCraftAuthorizationRequest(identity, appId, tokenDetails);
            request.IsAnnonymous = true;
            return request;
        }

        public IIdentity Identity { get; private set; }
        public Guid AppID { get; private set; }
        public VGTokenDetailsInformation TokenDetails { get; private set; }
        public bool IsAnnonymous { get; private set; }
        public Guid AuthenticationRequestId { get; private set; }

        /// <summary>True when the request continues a stored authentication request.</summary>
        public bool IsAuthenticationRequestExists()
        {
            return AuthenticationRequestId != Guid.Empty;
        }
    }
}
