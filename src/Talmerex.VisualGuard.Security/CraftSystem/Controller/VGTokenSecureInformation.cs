using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Part of a token that only the craft system reads (stored encrypted with the token): the
    /// principal built for the session, the authorization status, the application and the
    /// selections of roles and groups made per application.
    /// </summary>
    [Serializable]
    internal sealed class VGTokenSecureInformation
    {
        public VGTokenSecureInformation()
        {
            AuthorizationSelectionInformation = new Dictionary<Guid, VGAuthorizationSelectionInformation>();
            ContextualGroupIds = new List<Guid>();
        }

        public VGPrincipal Principal { get; set; }

        public VGAuthorizationStatus AuthorizationStatus { get; set; }

        public Guid ApplicationId { get; set; }

        public string ApplicationName { get; set; }

        /// <summary>Selections of roles and groups, per application id.</summary>
        public Dictionary<Guid, VGAuthorizationSelectionInformation> AuthorizationSelectionInformation { get; set; }

        /// <summary>Ids of the contextual groups selected for the session.</summary>
        public List<Guid> ContextualGroupIds { get; set; }
    }
}
