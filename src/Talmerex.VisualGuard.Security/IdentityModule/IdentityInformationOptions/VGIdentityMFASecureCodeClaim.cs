using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// MFA secured code claim.
    /// </summary>
    [Serializable]
    public class VGIdentityMFASecureCodeClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string SecureCodeClaimId = "VG_MFASecureCodeClaim";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityMFASecureCodeClaim"/> class.
        /// </summary>
        internal VGIdentityMFASecureCodeClaim() : base(true, SecureCodeClaimId)
        {
        }

        public string OTPHashCode { get; set; }


        public DateTime ExpirationTime { get; set; }

    }
}
