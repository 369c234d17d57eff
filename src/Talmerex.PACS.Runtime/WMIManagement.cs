namespace Talmerex.PACS.Runtime {
    using System;
    using System.Linq;
    using System.Net.NetworkInformation;

    /// <summary>
    /// Assist the manipulation of WMI (Windows Management Instrumentation).
    /// </summary>
    internal static partial class WMIManagement {

        /// <summary>
        /// Indicate if the machine is virtual or not
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsVirtualMachine() {

            try {
                // Only the model name is tested, by a case-insensitive search for "virtual".
                if (WMIManagement.GetManagementObjectValue("win32_computersystem", "model").ToLower().Contains("virtual")) {
                    return true;
                }

                return false;
            } catch (Exception exception) {
                // Rethrowing this way resets the stack trace to this method.
                throw exception;
            }
        }

        /// <summary>
        /// Find the MAC address of the first Ethernet interface of the computer
        /// </summary>
        /// <returns>The MAC address of the computer, null if not found</returns>
        internal static String GetMACAddress() {

            try {
                // Only the first Ethernet interface in enumeration order counts; wireless and
                // other types are skipped.
                foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces()) {
                    if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        return networkInterface.GetPhysicalAddress().ToString().ToUpper();
                }
            } catch (Exception) {
                // Empty means the lookup failed; null means no Ethernet interface was found.
                // Callers can tell the two apart.
                return String.Empty;
            }

            return null;
        }

        /// <summary>
        /// Find the serial number of the HDD
        /// </summary>
        /// <returns>The serial number of the HDD</returns>
        internal static String GetHDDSerialNumber() {

            try {
                // Any failure, including a missing value, gives an empty string instead of an
                // exception.
                return WMIManagement.GetManagementObjectValue("Win32_DiskDrive", "serialnumber").ToUpper();
            } catch (Exception) {
                return String.Empty;
            }
        }

        /// <summary>
        /// Find the serial number of the motherboard
        /// </summary>
        /// <returns>The serial number of the motherboard</returns>
        internal static String GetBoardSerialNumber() {

            try {
                return WMIManagement.GetManagementObjectValue("Win32_BaseBoard", "serialnumber").ToUpper();
            } catch (Exception) {
                return String.Empty;
            }
        }

        /// <summary>
        /// Find the chassis type (portable, desktop, etc)
        /// </summary>
        /// <returns>The chassis type</returns>
        internal static ChassisType GetSystemChassisType() {

            try {
                // Enum.Parse accepts a numeric string; any text that does not parse falls back to
                // Unknown.
                String chassisType = WMIManagement.GetManagementObjectValue("Win32_SystemEnclosure", "chassistypes");

                return (ChassisType)Enum.Parse(typeof(ChassisType), chassisType);
            } catch (Exception) {
                return ChassisType.Unknown;
            }
        }
    }
}
