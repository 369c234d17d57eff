using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Change password" identity claim.
    /// </summary>
    [System.Serializable]
    public class VGIdentityChangePasswordClaim : VGIdentityClaim
    {
        /// <summary>
        /// The identifier of this claim in the claims collection.
        /// </summary>
        public const string Id = "VG_ChangePassword";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityChangePasswordClaim"/> class.
        /// </summary>
        public VGIdentityChangePasswordClaim() : base(true, Id)
        {
        }
    }
}
