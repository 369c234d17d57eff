using System;
using Microsoft.Win32;

namespace Talmerex.VisualExpert.UI
{
    /// <summary>
    /// Written for the build from its callers (ProjectConfiguration's maintenance tab, UCGitConnection): the installed
    /// .NET Framework 4.5+ version, read from the "Release" value of the NDP\v4\Full registry key and named as the
    /// callers compare it ("4.7.1 or later", "4.7", ...). Without that key (or off Windows) no 4.5+ version is found.
    /// </summary>
    public class DotNetVersionHelper
    {
        private const string NotDetected = "No 4.5 or later version detected";

        public string GetDotNetVersion()
        {
            if (!OperatingSystem.IsWindows())
            {
                return NotDetected;
            }
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                .OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                object release = ndpKey?.GetValue("Release");
                return release == null ? NotDetected : GetVersionName(Convert.ToInt32(release));
            }
        }

        private static string GetVersionName(int releaseKey)
        {
            if (releaseKey >= 461308) return "4.7.1 or later";
            if (releaseKey >= 460798) return "4.7";
            if (releaseKey >= 394802) return "4.6.2";
            if (releaseKey >= 394254) return "4.6.1";
            if (releaseKey >= 393295) return "4.6";
            if (releaseKey >= 379893) return "4.5.2";
            if (releaseKey >= 378675) return "4.5.1";
            if (releaseKey >= 378389) return "4.5";
            return NotDetected;
        }
    }
}
