/*
 * Holds the status flags of a password change and reports failure and policy rejection by testing
 * bits of that one value.
 */
using System;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Result of a password change.
    /// </summary>
    [Serializable]
    public sealed class VGPasswordModificationState : VGOperationResult
    {
        private readonly VGPasswordModificationStatus status;

        public VGPasswordModificationState(VGPasswordModificationStatus status)
        {
            this.status = status;
        }

        public VGPasswordModificationStatus Status
        {
            get { return status; }
        }

        /// <summary>True when the new password was refused by the password policy.</summary>
        public bool NewPasswordDoesNotPassValidation
        {
            // Requires every bit of this flag to be set, so any other flags combined with it do
            // not change the answer.
            get { return (status & VGPasswordModificationStatus.NewPasswordDoesNotPassValidation) == VGPasswordModificationStatus.NewPasswordDoesNotPassValidation; }
        }

        public override bool IsFailed
        {
            // Reports failure only when all bits of the Failure flag are present in the status.
            get { return (status & VGPasswordModificationStatus.Failure) == VGPasswordModificationStatus.Failure; }
        }

        public override string ToString()
        {
            return status.ToString();
        }
    }
}
