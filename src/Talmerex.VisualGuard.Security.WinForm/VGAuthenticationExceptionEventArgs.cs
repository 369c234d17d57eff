using System;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Data of the <see cref="VGLoginForm.AuthenticationException"/> event: the exception raised while authenticating.
    /// </summary>
    public class VGAuthenticationExceptionEventArgs : EventArgs
    {
        public VGAuthenticationExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
