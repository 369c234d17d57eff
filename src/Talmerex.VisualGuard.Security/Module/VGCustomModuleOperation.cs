/*
 * Internal codes for custom module password operations, each given an explicit value so that
 * declaration order does not decide it.
 */
namespace Talmerex.VisualGuard.Security.Module
{
    internal enum VGCustomModuleOperation
    {
        ForcePassword = 3000,
        ChangePassword = 30001,
        GetPassword = 30002,
        GetChangePasswordIdentifier = 30003,
        ChangePasswordByRequestIdentifier = 30004,
        CheckNewPassword = 30005,
    }
}
