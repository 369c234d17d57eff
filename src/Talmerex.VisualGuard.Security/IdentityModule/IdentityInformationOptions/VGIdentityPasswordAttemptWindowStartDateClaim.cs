using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityPasswordAttemptWindowStartDateClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_PasswordAttemptWindowStartDate";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityPasswordAttemptWindowStartDateClaim"/> class.
        /// </summary>
        public VGIdentityPasswordAttemptWindowStartDateClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The first date and time when bad attempt was made on user password.
        /// </summary>
        public DateTime PasswordAttemptWindow_StartDateTime { get; set; }
    }
}
