using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent a domain. This class allow to store the <see cref="DomainId"/> into an <see cref="VGPrincipal"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityDomainIdClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// Domain information storage key
        /// </summary>
        public const string Id = "VG_DomainId";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityDomainIdClaim"/> class.
        /// </summary>
        public VGIdentityDomainIdClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = false;
        }

        /// <summary>
        /// The domain id
        /// </summary>
        /// <value>The domain id.</value>
        public Guid DomainId { get; set; }
    }
}
