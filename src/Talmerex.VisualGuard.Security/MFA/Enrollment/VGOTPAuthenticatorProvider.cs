/*
 * Names the authenticator apps supported for one-time passwords, as a serializable enum.
 */
namespace Talmerex.VisualGuard.Security.MFA.Enrollment
{
    /// <summary>
    /// Microsoft Authenticator
    ///   https://www.microsoft.com/en-us/security/mobile-authenticator-app
    /// 
    /// Google Authenticator
    ///   https://play.google.com/store/apps/details?id=com.google.android.apps.authenticator2
    /// </summary>
    [System.Serializable]
    public enum VGOTPAuthenticatorProvider
    {
        /// <summary>
        /// None is 0, the default when no app is chosen.
        /// </summary>
        None,

        Microsoft,

        Google
    }
}
