/*
 * Mirrors the Windows LUID and LUID_AND_ATTRIBUTES structures; sequential layout keeps the fields
 * in declared order for native calls.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.NativeMethods
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct LUID
    {
        /// <summary>
        /// LowPart must come before HighPart to match the native layout.
        /// </summary>
        internal uint LowPart;
        internal uint HighPart;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LUID_AND_ATTRIBUTES
    {
        internal LUID Luid;
        internal uint Attributes;
    }
}
