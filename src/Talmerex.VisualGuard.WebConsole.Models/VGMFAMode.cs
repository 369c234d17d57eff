namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// Represents the different modes of Multi-Factor Authentication (MFA).
    /// </summary>
    public enum VGMFAMode
    {
        /// <summary>
        /// No MFA.
        /// </summary>
        None,

        /// <summary>
        /// OTP via SMS.
        /// </summary>
        OTPViaSMS,

        /// <summary>
        /// OTP via Email.
        /// </summary>
        OTPViaEmail,

        /// <summary>
        /// Magic Link via SMS.
        /// </summary>
        LinkViaSMS,

        /// <summary>
        /// Magic Link via Email.
        /// </summary>
        LinkViaEmail
    }
}
