using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// The lock state and the date it was set travel together. Implementers should keep both in
    /// step when locking a user.
    /// </summary>
    public interface VGIIdentityLockingSystem
    {
        /// <summary>
        /// Get or set the last lockout date.
        /// </summary>
        DateTime LastLockoutDate { get; set; }

        /// <summary>
        /// Get or set the lock status of user.
        /// </summary>
        /// <value>'true' if user is lock, otherwise 'false'.</value>
        bool IsLock { get; set; }
    }
}
