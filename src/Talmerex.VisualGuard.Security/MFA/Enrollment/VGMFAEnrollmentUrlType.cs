/*
 * Selects whether an enrollment URL is the identity server's or a custom one.
 */
namespace Talmerex.VisualGuard.Security.MFA.Enrollment
{
    public enum VGMFAEnrollmentUrlType
    {
        IdentityServerUrl = 1,
        Custom = 2,
    }
}
