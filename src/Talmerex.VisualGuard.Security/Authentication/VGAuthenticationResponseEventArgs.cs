using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// VGAuthenticationResponseEventArgs.
    /// </summary>
    [Serializable()]
    public sealed class VGAuthenticationResponseEventArgs : EventArgs
    {
        VGAuthenticationResponse _authenticationResponse = null;
        VGSecurityRuntime _runtime = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="authenticationResponse">The corresponding authentication response.</param>
        /// <param name="runtime">The corresponding runtime.</param>
        public VGAuthenticationResponseEventArgs(VGAuthenticationResponse authenticationResponse,VGSecurityRuntime runtime)
        {
            // Both values are kept as they were passed; null is not checked here.
            _authenticationResponse = authenticationResponse;
            _runtime = runtime;

        }



    /// <summary>
    /// The corresponding authentication response.
    /// </summary>
    public VGAuthenticationResponse AuthenticationResponse { get => _authenticationResponse; internal set => _authenticationResponse = value; }

        /// <summary>
        /// The runtime.
        /// </summary>
        public VGSecurityRuntime Runtime { get => _runtime; internal set => _runtime = value; }
    }
}
