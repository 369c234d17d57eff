using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an identity claim to use to obtains information about forcing user to change their password (for the first login).
    /// </summary>
    [Serializable]
    public class VGIdentityForceResetPasswordClaim
    {
        /// <summary>
        /// VGIdentityForceResetPasswordClaim constructor
        /// </summary>
        public VGIdentityForceResetPasswordClaim()
        {
        }

    }
}
