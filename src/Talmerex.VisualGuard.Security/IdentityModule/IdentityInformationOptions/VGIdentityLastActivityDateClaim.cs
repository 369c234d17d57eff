using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the last date that the user write his password and this date is the ValidFrom. This class allow to store the <see cref="LastActivityDate"/> into an <see cref="VGIdentity"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityLastActivityDateClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_LastActivityDate";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityLastActivityDateClaim"/> class.
        /// </summary>
        public VGIdentityLastActivityDateClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The date of the last modifying identity's password.
        /// </summary>
        public DateTime LastActivityDate { get; set; }
    }
}
