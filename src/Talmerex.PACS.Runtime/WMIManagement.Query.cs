namespace Talmerex.PACS.Runtime {
    using System;
    using System.Management;

    internal static partial class WMIManagement {

        /// <summary>
        /// Reads one property of the objects of a WMI class (root\CIMV2); the last object found wins.
        /// </summary>
        /// <param name="query">WMI class name</param>
        /// <param name="key">property name, lower case</param>
        /// <returns>The trimmed value, null if empty or not found</returns>
        internal static String GetManagementObjectValue(String query, String key) {
            String returnData = null;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", String.Format("SELECT * FROM {0}", query))) {
                foreach (ManagementObject managementObject in searcher.Get()) {
                    foreach (PropertyData propertyData in managementObject.Properties) {
                        if (propertyData.Name.ToLower() != key || propertyData.Value == null) {
                            continue;
                        }
                        if (propertyData.Value is UInt16[] values) {
                            returnData = String.Join(" ", values);
                        } else {
                            returnData = propertyData.Value.ToString();
                        }
                        break;
                    }
                }
            }
            return String.IsNullOrEmpty(returnData) ? null : returnData.Trim();
        }
    }
}
