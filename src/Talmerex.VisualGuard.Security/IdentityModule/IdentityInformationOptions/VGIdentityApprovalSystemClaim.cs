using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Approval" identity claim.
    /// </summary>
    [Serializable]
    public class VGIdentityApprovalSystemClaim : VGIdentityClaim
    {
        /// <summary>
        /// Key of this claim in the claims collection.
        /// </summary>
        internal const string Id = "VG_ApprovalSystem";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityApprovalSystemClaim"/> class.
        /// </summary>
        internal VGIdentityApprovalSystemClaim()
            : base(true, Id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityApprovalSystemClaim"/> class.
        /// </summary>
        /// <param name="isAppouve">if set to <c>true</c> [is appouve].</param>
        internal VGIdentityApprovalSystemClaim(bool isAppouve)
            : this()
        {
            // Without this constructor IsApproved stays false.
            IsApproved = isAppouve;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="VGIdentityApprovalSystemClaim"/> is approuved.
        /// </summary>
        /// <value><c>true</c> if approuved; otherwise, <c>false</c>.</value>
        public bool IsApproved { get; set; }
    }
}
