/*
 * Lists MFA action results, from failure or success to missing contact data and provider or
 * license errors.
 */
using System;

namespace Talmerex.VisualGuard.Security.MFA.Action
{
    [Serializable]
    public enum VGMFAActionStatus
    {
        /// <summary>
        /// Failure is 0, so an unset status reads as failure.
        /// </summary>
        Failure = 0,
        Success = 1,
        EnrollmentRequired = 2,
        UserActionRequest = 3,
        Expired = 4,
        Cancel = 5,
        UserNotFound = 6,
        SecureCodeDoesNotMatch = 7,
        UserAccountMissingEmail = 8,
        UserAccountMissingMobilePhone = 9,
        ProviderError = 10,
        InvalidLicense = 11
    }
}
