using System;

namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    /// <summary>
    /// Specifies the characters used in a one-time password.
    /// </summary>
    [Serializable]
    public enum OTPType
    {
        /// <summary>
        /// There is no zero member, so a default OTPType value matches no named type.
        /// </summary>
        Numeric = 1,
        Alphabets = 2,
        AlphaNumeric = 3
    }

    /// <summary>
    /// Specifies the status of a response.
    /// </summary>
    [Serializable]
    public enum ResponseStatus
    {
        /// <summary>
        /// Failed is zero, so a status left unset reads as a failure.
        /// </summary>
        Failed = 0,
        Success = 1
    }

    /// <summary>
    /// Specifies the multi-factor authentication mode.
    /// </summary>
    [Serializable]
    public enum VGMFAAuthMode
    {
        /// <summary>
        /// Zero means no second factor is used.
        /// </summary>
        None = 0,
        Link = 1,
        OTP = 2
    }

    /// <summary>
    /// Specifies the transport mode of the multi-factor authentication.
    /// </summary>
    [Serializable]
    public enum VGMFATransportMode
    {
        /// <summary>
        /// Zero means no transport is selected; the other values must keep their numbers once
        /// persisted.
        /// </summary>
        None = 0,
        SMS = 1,
        Email = 2,
        Whatsapp = 3,
        MicrosoftAuthenticator = 4
    }
}
