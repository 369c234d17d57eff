namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Defines the possible MFA Login Options.
    /// </summary>
    internal enum VGMFALoginOptions
    {
        /// <summary>
        /// MFA Auth not configured or subscribed by user.
        /// </summary>
        None,
        
        /// <summary>
        /// OTP will be send to user using SMS.
        /// </summary>
        OTPViaSMS,
        
        /// <summary>
        /// OTP will be send to user using Email.
        /// </summary>
        OTPViaEmail,
        
        /// <summary>
        /// Link for user confirmation will be send to user over the configured SMS.
        /// </summary>
        LinkViaSMS,
        
        /// <summary>
        /// Link for user confirmation will be send to user over the configured Email.
        /// </summary>
        LinkViaEmail
    }
}
