using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the date of any interaction with an identity and this date is the ValidFrom. This class allow to store the <see cref="LastActivityDate"/> and <see cref="LastLoginDate"/> into an <see cref="VGPrincipal"/>.
    /// </summary>
    [Serializable]
    [Obsolete("Don't use it, you need to use VGIdentityLastAuthenticatedTimeClaim",false)]
    public class VGIdentityDateReadClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_IdentityDateRead";

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VGIdentityDateReadClaim() : base(true, Id)
        {

        }

        /// <summary>
        /// The last date of modifying an identity's identity.
        /// </summary>
        public DateTime LastActivityDate { get; internal set; }

        /// <summary>
        /// The last date of login a identity's on an application.
        /// </summary>
        public DateTime LastLoginDate { get; internal set; }
    }
}
