using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the consecutive bad login tries that the user. This class allow to store the <see cref="ConsecutiveBadLoginCount"/> into an <see cref="VGPrincipal"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityConsecutiveBadLoginCountClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_ConsecutiveBadLoginCount";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityConsecutiveBadLoginCountClaim"/> class.
        /// </summary>
        public VGIdentityConsecutiveBadLoginCountClaim():base(true, Id)
        {
        }

        /// <summary>
        /// The ConsecutiveBadLoginCount
        /// </summary>
        public int ConsecutiveBadLoginCount { get; set; }
    }
}
