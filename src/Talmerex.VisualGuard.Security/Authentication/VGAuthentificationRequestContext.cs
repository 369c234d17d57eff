using Talmerex.VisualGuard.Security.Common.Device;
using System;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Contains authentification request context
    /// </summary>
    [Serializable]
    public class VGAuthentificationRequestContext
    {
        /// <summary>
        /// The IP address of the client.
        /// </summary>
        public string ClientIPAddress { get; set; }
        /// <summary>
        /// The IP address of the server.
        /// </summary>
        public string ServerIPAddress { get; set; }
        /// <summary>
        /// The MAC address of the device.
        /// </summary>
        public string MACAddress { get; set; }
        /// <summary>
        /// The name of the machine.
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// Only blank values are filled in; a value that is already set is never overwritten by the
        /// device details.
        /// </summary>
        internal void SetDeviceDetailsIfEmpty()
        {
            // A failure while reading the device details is traced and swallowed, so the
            // authentication continues with whatever values were already set.
            try
            {
                VGDeviceInfo deviceInfo = DeviceManager.GetDeviceDetails();
                if (deviceInfo != null)
                {
                    if (String.IsNullOrWhiteSpace(this.ClientIPAddress))
                    {
                        ClientIPAddress = deviceInfo.IPAddress;
                    }
                    if (String.IsNullOrWhiteSpace(this.MACAddress))
                    {
                        MACAddress = deviceInfo.MACAddress;
                    }
                    if (String.IsNullOrWhiteSpace(this.MachineName))
                    {
                        MachineName = deviceInfo.MachineName;
                    }
                    // The server address falls back to the client address, which by this point may
                    // already have been filled from the device.
                    if (String.IsNullOrWhiteSpace(this.ServerIPAddress))
                    {
                        ServerIPAddress = this.ClientIPAddress;
                    }
                }
            }
            catch (Exception ex)
            {
                Security.VGTrace.TraceException(ex);
            }


        }
    }
}
