using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Talmerex.VisualGuard.Security.Common.Device
{
    // device management
    internal class VGDeviceInfo
    {
        public string IPAddress { get; set; }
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

                foreach (NetworkInterface networkInterface in networkInterfaces)
                {
                    if (networkInterface.OperationalStatus == OperationalStatus.Up)
                    {
                        currentInterface = networkInterface;
                        break;
                    }
                }

                if (currentInterface != null)
                {
                    deviceInfo.IPAddress = currentInterface.GetIPProperties().UnicastAddresses[0].Address.ToString();
                    deviceInfo.MACAddress = currentInterface.GetPhysicalAddress().ToString();
                }


                deviceInfo.MachineName = Environment.MachineName;
            }
            catch (Exception ex)
            {

                throw VGTrace.TraceException(ex);
            }
            return deviceInfo;
        }
    }
}
