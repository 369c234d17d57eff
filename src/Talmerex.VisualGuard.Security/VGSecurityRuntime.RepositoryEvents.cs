using System;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Connection events raised by the remote repository providers for this runtime.
    /// </summary>
    public partial class VGSecurityRuntime
    {
        /// <summary>
        /// Raises <see cref="VGSecurityManager.RepositoryConnectionError"/> for an error met on the connection to the repository.
        /// </summary>
        internal void OnRepositoryConnectionError(Exception error)
        {
            VGSecurityManager.OnRepositoryConnectionError(this, new VGRepositoryConnectionErrorEventArgs(this, error));
        }

        /// <summary>
        /// Raises <see cref="VGSecurityManager.RepositoryLostConnection"/> when the connection to the repository is lost.
        /// </summary>
        internal void OnRepositoryLostConnection(VGRepositoryLostConnectionEventArgs args)
        {
            VGSecurityManager.OnRepositoryLostConnection(this, args);
        }
    }
}
