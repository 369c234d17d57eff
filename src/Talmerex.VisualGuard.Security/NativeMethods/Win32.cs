/*
 * Declares advapi32 Local Security Authority functions and the structures they exchange, plus a
 * wrapper that opens a policy handle. The wrapper builds the object attributes and an optional
 * counted system name, calls the native LsaOpenPolicy, frees the name buffer, and turns a failing
 * NTSTATUS into a Win32Exception through LsaNtStatusToWinError. The handle it returns is not
 * closed here; LsaClose releases it, and LsaFreeMemory releases buffers that LsaLookupSids
 * returns.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Windows Local Security Authority (advapi32) calls used to translate a security
    /// identifier into an account name. Windows only.
    /// </summary>
    internal static class Win32
    {
        /// <summary>
        /// NTSTATUS codes as the native calls return them; the wrapper below only tests for
        /// STATUS_SUCCESS.
        /// </summary>
        internal const uint STATUS_SUCCESS = 0x00000000;
        internal const uint STATUS_ACCESS_DENIED = 0xC0000022;
        internal const uint STATUS_NO_MEMORY = 0xC0000017;

        [Flags]
        internal enum PolicyRights
        {
            POLICY_LOOKUP_NAMES = 0x00000800,
        }

        /// <summary>
        /// Values count up from SidTypeUser = 1, so SidTypeGroup is 2 and SidTypeLabel is 10;
        /// reordering the members would change them.
        /// </summary>
        internal enum SID_NAME_USE
        {
            SidTypeUser = 1,
            SidTypeGroup,
            SidTypeDomain,
            SidTypeAlias,
            SidTypeWellKnownGroup,
            SidTypeDeletedAccount,
            SidTypeInvalid,
            SidTypeUnknown,
            SidTypeComputer,
            SidTypeLabel,
        }

        /// <summary>
        /// Counted UTF-16 string: Length and MaximumLength are in bytes, and Buffer need not end
        /// with a terminator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct LSA_UNICODE_STRING
        {
            public ushort Length;
            public ushort MaximumLength;
            public IntPtr Buffer;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct LSA_OBJECT_ATTRIBUTES
        {
            public int Length;
            public IntPtr RootDirectory;
            public IntPtr ObjectName;
            public int Attributes;
            public IntPtr SecurityDescriptor;
            public IntPtr SecurityQualityOfService;
        }

        /// <summary>
        /// One record per looked-up SID; DomainIndex selects an entry of the referenced domain
        /// list.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct LSA_TRANSLATED_NAME
        {
            public SID_NAME_USE Use;
            public LSA_UNICODE_STRING Name;
            public int DomainIndex;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct LSA_TRUST_INFORMATION
        {
            public LSA_UNICODE_STRING Name;
            public IntPtr Sid;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct LSA_REFERENCED_DOMAIN_LIST
        {
            public int Entries;
            public long Domains;
        }

        /// <summary>
        /// Private raw import; the internal overload of the same name below wraps it.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, PreserveSig = true)]
        private static extern uint LsaOpenPolicy(LSA_UNICODE_STRING[] systemName, ref LSA_OBJECT_ATTRIBUTES objectAttributes, int accessMask, out IntPtr policyHandle);

        [DllImport("advapi32.dll", SetLastError = true, PreserveSig = true)]
        internal static extern uint LsaLookupSids(IntPtr policyHandle, int count, IntPtr[] sids, out IntPtr referencedDomains, out IntPtr names);

        [DllImport("advapi32.dll")]
        internal static extern int LsaClose(IntPtr handle);

        [DllImport("advapi32.dll")]
        internal static extern int LsaFreeMemory(IntPtr buffer);

        [DllImport("advapi32.dll")]
        internal static extern int LsaNtStatusToWinError(int status);

        /// <summary>Opens the policy of the local computer (systemName null) or of the named one.</summary>
        internal static IntPtr LsaOpenPolicy(string systemName, PolicyRights access)
        {
            LSA_OBJECT_ATTRIBUTES attributes = new LSA_OBJECT_ATTRIBUTES();
            // Only Length is set; every other attribute field stays zero.
            attributes.Length = Marshal.SizeOf(typeof(LSA_OBJECT_ATTRIBUTES));
            // Left null, the array asks for the local computer's policy.
            LSA_UNICODE_STRING[] system = null;
            if (systemName != null)
            {
                LSA_UNICODE_STRING name = new LSA_UNICODE_STRING();
                name.Buffer = Marshal.StringToHGlobalUni(systemName);
                // Lengths are in bytes, two per UTF-16 char, and MaximumLength adds the terminator
                // that StringToHGlobalUni writes, so "SRV1" gives 8 and 10.
                name.Length = (ushort)(systemName.Length * 2);
                name.MaximumLength = (ushort)((systemName.Length + 1) * 2);
                system = new LSA_UNICODE_STRING[] { name };
            }
            IntPtr handle;
            uint status = LsaOpenPolicy(system, ref attributes, (int)access, out handle);
            // The unmanaged copy of the name is freed before the status check, so it is released
            // on failure too.
            if (system != null)
                Marshal.FreeHGlobal(system[0].Buffer);
            // The NTSTATUS is first converted to a Win32 error code so that Win32Exception can
            // supply the matching system message.
            if (status != STATUS_SUCCESS)
                throw new Win32Exception(LsaNtStatusToWinError((int)status));
            return handle;
        }

        /// <summary>Text of a Windows error code.</summary>
        internal static string GetMessage(int errorCode)
        {
            // Win32Exception only resolves the message text for the code here; nothing is thrown.
            return new Win32Exception(errorCode).Message;
        }
    }
}
