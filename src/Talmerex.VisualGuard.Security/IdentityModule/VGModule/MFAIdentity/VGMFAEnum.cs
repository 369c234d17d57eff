/*
 * Defines serializable enums for the MFA side of identity: delivery channels, requested actions,
 * one-time-password character sets and enrollment outcomes.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    [Serializable]
    public enum VGMFAAuthenticationType
    {
        None,
        SMS,
        WhatsApp,
        Email
    }

    [Serializable]
    public enum VGMFAAction
    {
        None,
        SendOTP,
        SendLink,
        AuthenticateOTP,
        CancelOTP,
        CancelLink
    }

    [Serializable]
    public enum OTPType
    {
        Numeric,
        Alphabets,
        Alphanumeric
    }
    
    [Serializable]
    public enum VGMFAEnrollmentStatus
    {
        /// <summary>
        /// Numbering starts at 1, so a zero or default value matches no member.
        /// </summary>
        Failure = 1,
        Completed = 2,
        Success = 3,
        OTPExpired = 4,
        InvalidOTP = 5,
        DuplicateEmail = 6,
        InvalidSubscription = 7
    }
}
