using System;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Raised while the security of a user is loaded: the host may change the roles granted
    /// and the status of the loading.
    /// </summary>
    public class VGPermissionsLoadingEventArgs : EventArgs
    {
        public VGPermissionsLoadingEventArgs(IIdentity identity, VGGrantedRole[] roles, VGAuthorizationStatus status, string principalName)
        {
            Identity = identity;
            Roles = roles ?? new VGGrantedRole[0];
            Status = status;
            PrincipalName = principalName;
        }

        public IIdentity Identity { get; private set; }

        /// <summary>Set by a host that refuses the contextual roles offered (the identity server's token request).</summary>
        public bool Cancel { get; set; }

        public string PrincipalName { get; private set; }

        /// <summary>Roles granted to the user; a handler may replace them.</summary>
        public VGGrantedRole[] Roles { get; set; }

        /// <summary>Status of the loading; a handler may refuse it.</summary>
        public VGAuthorizationStatus Status { get; set; }
    }
}
