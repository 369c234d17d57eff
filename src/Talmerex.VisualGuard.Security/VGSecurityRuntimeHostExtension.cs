using System.Security.Principal;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// LoadSecurity(identity, details) as the web hosts call it. An extension rather than an
    /// overload of the runtime, so that LoadSecurity(identity, null) keeps naming the
    /// (IIdentity, VGAuthenticationResponse) overload.
    /// </summary>
    public static class VGSecurityRuntimeHostExtension
    {
        public static VGAuthorizationState LoadSecurity(this VGSecurityRuntime runtime, IIdentity identity, VGTokenDetailsInformation details)
        {
            return runtime.LoadSecurity(identity, details, null);
        }
    }
}
