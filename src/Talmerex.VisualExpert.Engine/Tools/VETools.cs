using System;
using Microsoft.Win32;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Checks of the Windows machine before installing a local SQL Server: its bitness and the
    /// installed .NET Framework (read from the registry; none on other systems).
    /// </summary>
    public static class VETools
    {
        /// <summary>
        /// 64 on a 64-bit operating system, 32 otherwise.
        /// </summary>
        public static int CheckClientOSPlateform()
        {
            return Environment.Is64BitOperatingSystem ? 64 : 32;
        }

        /// <summary>
        /// The .NET Framework check of the local SQL Server installer (LocalDBInstaller), run by the UI at start:
        /// throws VEExceptionNeedComponent when the framework it needs is missing.
        /// </summary>
        public static void CheckDotnetFrameworkVersion()
        {
            new Install.LocalDBInstaller().CheckDotnetFrameworkVersion();
        }

        /// <summary>
        /// True when the .NET Framework of the version (3.5, or 4.x and later) is installed; with
        /// exactVersion, a 4.x must have the same minor version.
        /// </summary>
        public static bool IsDotNetInstalled(Version version, bool exactVersion)
        {
            if (!OperatingSystem.IsWindows())
            {
                return false;
            }
            try
            {
                if (version.Major < 4)
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v" + version.Major + "." + Math.Max(version.Minor, 0)))
                    {
                        return key != null && Convert.ToInt32(key.GetValue("Install", 0)) == 1;
                    }
                }
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                {
                    if (key == null || Convert.ToInt32(key.GetValue("Install", 0)) != 1)
                    {
                        return false;
                    }
                    Version installed = Version.TryParse(Convert.ToString(key.GetValue("Version")), out Version v) ? v : new Version(4, 0);
                    return exactVersion
                        ? installed.Major == version.Major && installed.Minor == Math.Max(version.Minor, 0)
                        : installed >= new Version(version.Major, Math.Max(version.Minor, 0));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }
    }

    /// <summary>
    /// An error whose explanation is a page of the documentation (HelpPage, relative to the help).
    /// </summary>
    public class VEOpenDocumentationException : Exception
    {
        public VEOpenDocumentationException(string message, string helpPage)
            : base(message)
        {
            HelpPage = helpPage;
        }

        public string HelpPage { get; private set; }
    }

    /// <summary>
    /// Kind of Windows the engine runs on.
    /// </summary>
    public static class VEOperatingSystemHelper
    {
        /// <summary>
        /// Name and version of the operating system, as sent with a licence key request.
        /// </summary>
        public static string GetOSName()
        {
            return System.Runtime.InteropServices.RuntimeInformation.OSDescription;
        }

        /// <summary>
        /// True on a Windows Server edition (registry InstallationType "Server" or "Server Core");
        /// false on a Windows client and on other systems.
        /// </summary>
        public static bool IsServerOS()
        {
            if (!OperatingSystem.IsWindows())
            {
                return false;
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
            {
                string installationType = Convert.ToString(key?.GetValue("InstallationType"));
                return installationType != null && installationType.StartsWith("Server", StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
