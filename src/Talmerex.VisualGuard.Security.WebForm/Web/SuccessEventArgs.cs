using System;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// Arguments of VGWebLoginForm.OnAuthenticateSucceded: the principal that signed in.
    /// </summary>
    public class SuccessEventArgs : EventArgs
    {
        public SuccessEventArgs(VGIPrincipal principal)
        {
            Principal = principal;
        }

        /// <summary>
        /// Gets the principal of the user who signed in.
        /// </summary>
        public VGIPrincipal Principal { get; private set; }
    }
}
