/*
 * Mirrors the Windows impersonation levels, whose values 0 to 3 follow declaration order.
 */
using Microsoft.Win32.SafeHandles;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.NativeMethods
{
    internal enum SECURITY_IMPERSONATION_LEVEL
    {
        Anonymous,
        Identification,
        Impersonation,
        Delegation
    }
}
