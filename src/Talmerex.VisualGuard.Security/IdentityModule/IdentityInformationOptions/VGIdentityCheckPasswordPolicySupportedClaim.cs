using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class allow for checking if a password respects the policy.  
    /// </summary>
    [Serializable]
    public class VGIdentityCheckPasswordPolicySupportedClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string Id = "VG_CheckPasswordPolicySupported";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityCheckPasswordPolicySupportedClaim"/> class.
        /// </summary>
        public VGIdentityCheckPasswordPolicySupportedClaim() : base(true, VGIdentityPasswordPolicySupportedClaim.Id)
        {
        }

        /// <summary>
        /// The password to check.
        /// </summary>
        public string Password { get; set; }


    }
}
