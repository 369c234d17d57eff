using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an identity claim to use to obtains information about password management.
    /// </summary>
    [Obsolete("Unused claims", true)]
    [Serializable]
    public class VGIdentityPasswordSystemClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_PasswordSystem";

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VGIdentityPasswordSystemClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = false;
        }
    }
}
