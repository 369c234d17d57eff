/*
 * Gives the unit for an MFA session duration; 0 is not a member.
 */
namespace Talmerex.VisualGuard.Security.MFA.Policy
{
    public enum VGMFAPolicySessionDurationType
    {
        Minutes = 1,
        Hours = 2,
        Days = 3,
    }
}
