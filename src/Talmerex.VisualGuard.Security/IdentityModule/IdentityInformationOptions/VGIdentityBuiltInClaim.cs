using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Builtin" identity claim.
    /// </summary>
    [Serializable]
    public class VGIdentityBuiltInClaim : VGIdentityClaim
    {
        /// <summary>
        /// The identifier of this claim in the claims collection.
        /// </summary>
        public const string Id = "VG_IdentityBuiltInClaim";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityBuiltInClaim"/> class.
        /// </summary>
        public VGIdentityBuiltInClaim() : base(true, Id)
        {
        }
    }
}
