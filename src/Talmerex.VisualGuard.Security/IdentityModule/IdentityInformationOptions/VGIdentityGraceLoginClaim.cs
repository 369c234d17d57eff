using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an identity claim to use to obtains information about forcing user to change their password (when the identity password expires).
    /// </summary>
    [Serializable]
    public class VGIdentityGraceLoginClaim: VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_GraceLogin";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityGraceLoginClaim"/> class.
        /// </summary>
        public VGIdentityGraceLoginClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// DefinedIdentity : The id of an IGraceLoginSettings configuration : used to get the number of grace logins.
        /// </summary>
        public int GraceLogin { get; set; }
    }
}
