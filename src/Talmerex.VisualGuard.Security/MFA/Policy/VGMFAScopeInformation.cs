/*
 * Marks an MFA policy as repository-wide (1) or per-application (2).
 */
namespace Talmerex.VisualGuard.Security.MFA.Policy
{
    public enum VGMFAScopeInformation
    {
        Repository = 1,
        Application,
    }
}
