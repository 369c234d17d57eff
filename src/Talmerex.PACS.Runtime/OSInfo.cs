namespace Talmerex.PACS.Runtime {
    using System;

    /// <summary>
    /// Operating system description read from WMI (Win32_OperatingSystem); each part is "unknown" when WMI can't tell.
    /// </summary>
    internal static class OSInfo {

        internal static String Name => Read("caption");

        internal static String Edition => Read("operatingsystemsku");

        internal static String ServicePack => Read("csdversion");

        internal static Int32 Bits => Environment.Is64BitOperatingSystem ? 64 : 32;

        private static String Read(String key) {
            try {
                return WMIManagement.GetManagementObjectValue("Win32_OperatingSystem", key) ?? "unknown";
            } catch (Exception) {
                return "unknown";
            }
        }
    }
}
