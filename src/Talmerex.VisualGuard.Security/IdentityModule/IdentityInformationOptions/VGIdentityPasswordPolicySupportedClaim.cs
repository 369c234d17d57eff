using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class allows checking whether a password is respecting the PasswordPolicy criteria.  
    /// </summary>
    [Serializable]
    public class VGIdentityPasswordPolicySupportedClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string Id = "VG_PasswordPolicySupported";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityPasswordPolicySupportedClaim"/> class.
        /// </summary>
        public VGIdentityPasswordPolicySupportedClaim() : base(true, Id)
        {
        }
    }
}
