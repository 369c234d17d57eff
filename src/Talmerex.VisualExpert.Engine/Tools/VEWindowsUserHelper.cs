/*
 * Queries the Windows identity of the current process: whether it is in the built-in
 * Administrators role, and the domain part of its user SID.
 */
using System;
using System.Management;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VEWindowsUserHelper
    {
        public static bool IsAdministrator()
        {
            using (var identity = System.Security.Principal.WindowsIdentity.GetCurrent())
            {
                var principal = new System.Security.Principal.WindowsPrincipal(identity);
                return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
        }

        public static String GetCurrentUserSID()
        {
            using (var wi = System.Security.Principal.WindowsIdentity.GetCurrent())
            {
                // AccountDomainSid is the domain portion of the user's SID, not the user's full
                // SID.
                return wi.User.AccountDomainSid.ToString();
            }
        }
    }
}
