using System;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Data of the link-authentication event of <see cref="ucMFAAuthentication"/>: the state the link authentication ended with.
    /// </summary>
    public class VGLinkAuthenticationEventArgs : EventArgs
    {
        public VGLinkAuthenticationEventArgs(VGAuthenticationState authenticationState)
        {
            AuthenticationState = authenticationState;
        }

        public VGAuthenticationState AuthenticationState { get; private set; }
    }
}
