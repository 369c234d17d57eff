/*
 * Records the IP, network card, machine name and origin of a token request, together with the
 * application id. The constructors set the fields from the caller's values. FromCurrentMachine
 * fills them from the local host on a best-effort basis.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Talmerex.VisualGuard.Security.Token
{
    /// <summary>
    /// Where a token was asked from: address, network card, machine and origin, and the
    /// application it was given for. Stored with the token (client card).
    /// </summary>
    [Serializable]
    public class VGTokenDetailsInformation
    {
        public string IP { get; set; }
        public string MacAddress { get; set; }
        public string MachineName { get; set; }
        public string FromInformation { get; set; }
        public Guid AppId { get; set; }

        public VGTokenDetailsInformation()
        {
        }

        /// <summary>
        /// FromInformation is not set here and stays null.
        /// </summary>
        public VGTokenDetailsInformation(Guid appId, string ip, string macAddress, string machineName)
        {
            AppId = appId;
            IP = ip;
            MacAddress = macAddress;
            MachineName = machineName;
        }

        public static VGTokenDetailsInformation FromCurrentMachine(Guid appId, string fromInformation)
        {
            VGTokenDetailsInformation details = new VGTokenDetailsInformation();
            details.AppId = appId;
            details.FromInformation = fromInformation;
            details.MachineName = Environment.MachineName;
            // Lookup failures are traced and the object is still returned, with the failed fields
            // left unset.
            try
            {
                // Only the first IPv4 address is used, so a host with only IPv6 addresses leaves
                // IP null.
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        details.IP = address.ToString();
                        break;
                    }
                }
                // The first card that is up and not loopback wins, in the order the system lists
                // the cards.
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        // PhysicalAddress.ToString gives hex digits with no separators.
                        details.MacAddress = nic.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A DNS failure also skips the MAC lookup, because both run inside the same try.
                VGTrace.TraceException(ex);
            }
            return details;
        }
    }
}
