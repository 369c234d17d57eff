using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an identity claim to use to obtains information about identity's locking
    /// </summary>
    [Serializable]
    public class VGIdentityLockingSystemClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string Id = "VG_LockingSystem";

        internal VGIdentityLockingSystemClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityLockingSystemClaim"/> class.
        /// </summary>
        /// <param name="isLock">TRUE if identity is locked, FALSE otherwise</param>
        internal VGIdentityLockingSystemClaim(bool isLock):this()
        {
            IsLock = isLock;
        }

        /// <summary>
        /// Date of the last lockout of the identity
        /// </summary>
        public DateTime LastLockoutDate { get; set; }


        /// <summary>
        /// Describe if the identity is locked or not
        /// </summary>
        public bool IsLock { get; set; }
    }
}
