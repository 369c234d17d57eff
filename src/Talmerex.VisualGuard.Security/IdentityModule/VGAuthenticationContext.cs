using System;
using System.Linq;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// This class will be in returned from the VGAuthentication provider to VGAuthenticationServices.  
    /// It will be a way for a provider to send information back to VGAuthenticationServices if the authentication was successful.
    /// </summary>
    [Serializable]
    public class VGAuthenticationContext
    {
        /// <summary>
        /// Wether ot not authentication provider was successful.
        /// </summary>
        public bool IsProviderSucess { get; internal set; } = false;
    }
}
