using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user. This class represent the last date that the user change his password Validate the password is not expired.
    /// </summary>
    [Serializable]
    public class VGIdentityLastPasswordChangedDateClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_LastPasswordChangedDate";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityLastPasswordChangedDateClaim"/> class.
        /// </summary>
        public VGIdentityLastPasswordChangedDateClaim() : base(true, Id)
        {

        }

        /// <summary>
        /// The date of the last password change.
        /// </summary>
        public DateTime LastPasswordChangedDate { get; set; }
    }
}
