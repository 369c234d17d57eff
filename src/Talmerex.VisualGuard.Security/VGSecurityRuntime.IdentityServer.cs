using System.Security.Principal;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Members the identity server (part 003) reaches through the runtime: its identity-server
    /// entries, the per-runtime execution-engine switch and loading the security of an identity.
    /// </summary>
    public partial class VGSecurityRuntime
    {
        private VGIdentityServerInstance _identityServers;
        private bool? _allowExecutionEngine;

        public VGIdentityServerInstance IdentityServers { get { return _identityServers ?? (_identityServers = new VGIdentityServerInstance(this)); } }

        /// <summary>Whether this runtime runs the execution engine; unset, the process-wide VGSecurityManager.AllowExecutionEngine.</summary>
        public bool AllowExecutionEngine
        {
            get { return _allowExecutionEngine ?? VGSecurityManager.AllowExecutionEngine; }
            set { _allowExecutionEngine = value; }
        }

        /// <summary>Loads the security of an identity authenticated elsewhere (the craft system's response).</summary>
        public VGAuthorizationState LoadSecurity(IIdentity identity)
        {
            return LoadSecurity(identity, (VGAuthenticationResponse)null);
        }
    }
}
