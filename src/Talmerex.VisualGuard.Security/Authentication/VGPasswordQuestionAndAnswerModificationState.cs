/*
 * Carries the outcome of a password question-and-answer change as a status flag value, and reports
 * it as failed when the Failure flag is present.
 */
using System;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Result of a change of the password question and answer.
    /// </summary>
    [Serializable]
    public sealed class VGPasswordQuestionAndAnswerModificationState : VGMembershipOperationStatus
    {
        private readonly VGPasswordQuestionAndAnswerModificationStatus status;

        public VGPasswordQuestionAndAnswerModificationState(VGPasswordQuestionAndAnswerModificationStatus status)
        {
            this.status = status;
        }

        public VGPasswordQuestionAndAnswerModificationStatus Status
        {
            get { return status; }
        }

        public override bool IsFailed
        {
            // True only when every bit of Failure is also set in status, so a value that combines
            // Failure with other flags still counts as failed.
            get { return (status & VGPasswordQuestionAndAnswerModificationStatus.Failure) == VGPasswordQuestionAndAnswerModificationStatus.Failure; }
        }

        public override string ToString()
        {
            return status.ToString();
        }
    }
}
