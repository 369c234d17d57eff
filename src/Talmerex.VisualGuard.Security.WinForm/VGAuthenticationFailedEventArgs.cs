using System;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Data of the <see cref="VGLoginForm.AuthenticationFailed"/> event: the identity tried (may be null), the status and the message shown.
    /// </summary>
    public class VGAuthenticationFailedEventArgs : EventArgs
    {
        public VGAuthenticationFailedEventArgs(IIdentity identity, VGAuthenticationStatus status, string message)
        {
            Identity = identity;
            Status = status;
            Message = message;
        }

        public IIdentity Identity { get; private set; }
        public VGAuthenticationStatus Status { get; private set; }
        public string Message { get; private set; }
    }
}
