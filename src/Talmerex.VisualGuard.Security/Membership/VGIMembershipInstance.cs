/*
 * Gives internal membership members access to a VGSecurityRuntime instance.
 */
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Membership
{
    internal interface VGIMembershipInstance
    {
        VGSecurityRuntime Runtime { get; }
    }
}
