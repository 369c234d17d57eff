using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.OfflineMode;

namespace Talmerex.VisualGuard.Security
{
    public partial class VGSecurityRuntime
    {
        /// <summary>
        /// Occurs inside <see cref="Authenticate(VGAuthenticationRequest)"/> when the repository has answered, before the
        /// security is loaded; a handler may change the response's status (for example to cancel after a password change).
        /// </summary>
        public event VGAuthenticationResponseEventHandler VGAuthenticationResponse;

        /// <summary>
        /// Occurs when the signed-in user cannot be kept for the offline mode.
        /// </summary>
        public event VGUnableToSaveOffline UnableToSaveOffline;

        /// <summary>
        /// The authentication modes the repository allows.
        /// </summary>
        public VGAuthenticationMode AllowedAuthenticationModes
        {
            get { return _repositoryData.AllowedAuthenticationModes; }
        }
    }
}
