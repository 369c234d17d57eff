using System;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Data of the <see cref="VGLoginForm.AuthenticationSucceeded"/> event: the signed-in identity, the status, the granted roles and the message.
    /// </summary>
    public class VGAuthenticationSucceededEventArgs : EventArgs
    {
        public VGAuthenticationSucceededEventArgs(IIdentity identity, VGAuthenticationStatus status, VGGrantedRole[] grantedRoles, string message)
        {
            Identity = identity;
            Status = status;
            GrantedRoles = grantedRoles;
            Message = message;
        }

        public IIdentity Identity { get; private set; }
        public VGAuthenticationStatus Status { get; private set; }
        public VGGrantedRole[] GrantedRoles { get; private set; }
        public string Message { get; private set; }
    }
}
