/*
 * Lists the reasons an MFA link or one-time-code step ended without success, with None meaning no
 * such outcome.
 */
namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    internal enum MFATempStatus
    {
        None,
        LinkCanceled,
        OTPCanceled,
        LinkTimedOut,
        OTPTimedOut,
        LinkAuthenticationFailed,
        OTPAuthenticationFailed,
        LinkRequestSendingFailed,
        OTPRequestSendingFailed
    }
}
