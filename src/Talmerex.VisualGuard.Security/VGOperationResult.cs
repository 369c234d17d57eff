using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Result of an operation of the runtime (authentication, authorization, password change):
    /// a status made of flags, one of which tells a failure.
    /// </summary>
    [Serializable]
    public abstract class VGOperationResult
    {
        /// <summary>True when the status holds the failure flag.</summary>
        public abstract bool IsFailed { get; }
    }

    /// <summary>
    /// Result of an operation of the membership on a user account.
    /// </summary>
    [Serializable]
    public abstract class VGMembershipOperationStatus : VGOperationResult
    {
    }
}
