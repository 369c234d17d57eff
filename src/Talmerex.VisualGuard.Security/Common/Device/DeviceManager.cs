/*
 * Describes the local machine by taking the first network interface that is up and is neither
 * loopback nor tunnel and that has a usable unicast address, and recording that address and its
 * MAC along with the machine name. If no interface qualifies, only the machine name is filled in.
 * Errors are traced and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Talmerex.VisualGuard.Security.Common.Device
{
    // device management
    internal class VGDeviceInfo
    {
        /// <summary>
        /// Text form of the chosen unicast address, which may be IPv4 or IPv6; null when no
        /// interface qualifies.
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// PhysicalAddress.ToString gives the hex digits with no separators.
        /// </summary>
        public string MACAddress { get; set; }
        public string MachineName { get; set; }
    }
    internal class DeviceManager
    {
        internal static VGDeviceInfo GetDeviceDetails()
        {
            VGDeviceInfo deviceInfo = new VGDeviceInfo();
            try
            {
                List<NetworkInterface> networkInterfaces = new List<NetworkInterface>(NetworkInterface.GetAllNetworkInterfaces());

                NetworkInterface currentInterface = null;
                string currentAddress = null;

                // Interfaces are checked in the order the OS reports them, and the first that
                // qualifies wins.
                foreach (NetworkInterface networkInterface in networkInterfaces)
                {
                    if (networkInterface.OperationalStatus == OperationalStatus.Up
                        && networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback
                        && networkInterface.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                    {
                        foreach (UnicastIPAddressInformation unicast in networkInterface.GetIPProperties().UnicastAddresses)
                        {
                            // Skips IPv6 link-local and IPv4 169.254.x.x auto-assigned addresses,
                            // which are only valid on the local link.
                            if (!unicast.Address.IsIPv6LinkLocal && !unicast.Address.ToString().StartsWith("169.254."))
                            {
                                currentInterface = networkInterface;
                                currentAddress = unicast.Address.ToString();
                                break;
                            }
                        }
                        // Leaves the outer loop once an address was picked in the inner loop.
                        if (currentInterface != null)
                            break;
                    }
                }

                if (currentInterface != null)
                {
                    deviceInfo.IPAddress = currentAddress;
                    deviceInfo.MACAddress = currentInterface.GetPhysicalAddress().ToString();
                }


                // Set whether or not an interface was found.
                deviceInfo.MachineName = Environment.MachineName;
            }
            catch (Exception ex)
            {

                // Whatever VGTrace.TraceException returns for the exception is thrown, so callers
                // never get a partly filled result.
                throw VGTrace.TraceException(ex);
            }
            return deviceInfo;
        }
    }
}
