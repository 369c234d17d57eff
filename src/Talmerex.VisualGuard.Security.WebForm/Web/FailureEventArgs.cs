using System;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// Arguments of VGWebLoginForm.OnAuthenticateFailure: the state of the refused authentication.
    /// </summary>
    public class FailureEventArgs : EventArgs
    {
        public FailureEventArgs(VGAuthenticationState authenticationState)
        {
            AuthenticationState = authenticationState;
        }

        /// <summary>
        /// Gets the authentication state, whose Status tells why the sign-in was refused.
        /// </summary>
        public VGAuthenticationState AuthenticationState { get; private set; }
    }
}
