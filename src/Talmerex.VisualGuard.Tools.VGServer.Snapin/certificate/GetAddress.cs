using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
    public partial class GetAddress : UserControl, IWizardPage
    {
        /// <summary>
        /// Null until an interface is selected; refreshing the list resets it to null first.
        /// </summary>
        private IPAddress _ipAdress;
        private VGServerBinding _binding;
        /// <summary>
        /// Remains null until SetBinding runs, which decides the opposite scheme that TryNetwork
        /// checks.
        /// </summary>
        private string _uriScheme;

        public GetAddress()
        {
            InitializeComponent();
            // Filling the list selects index 0, which already fires TryNetwork while _uriScheme is
            // still null.
            _refreshInterface_Click(_refreshInterface, EventArgs.Empty);
            _dns.Text = System.Environment.MachineName;
            // Only _dnsCheck has a CheckedChanged handler, and it was already unchecked, so the
            // panels keep their designer state: the IP panel is enabled and the DNS panel
            // disabled.
            _ipCheck.Checked = true;
        }

        /// <summary>
        /// Address of the VGService
        /// </summary>
        public Uri BaseAddress
        {
            get
            {
                // The DNS panel's enabled state, set by _dnsCheck_CheckedChanged, decides which
                // mode is active.
                if (_dnsPanel.Enabled)
                {
                    return new Uri(_beforeAddress.Text + _dns.Text);
                }

                return new Uri(_beforeAddress.Text
                    + _ipAdress.ToString() + ":" + _port.Value.ToString());
            }
        }

        public void SetBinding(VGServerBinding binding, String uriScheme)
        {
            _binding = binding;
            _uriScheme = uriScheme;

            _beforeAddress.Text = uriScheme + "://";

            // Rebuilds the hint labels so the examples show the chosen scheme instead of the
            // designer's net.tcp text.
            _dnsInfo1.Text = string.Format("Example: {0}localhost or {0}localhost:5000", _beforeAddress.Text);
            _dnsInfo2.Text = string.Format("Example: {0}www.company.example", _beforeAddress.Text);
        }

        private void _refreshInterface_Click(object sender, EventArgs e)
        {
            _interfaces.Items.Clear();
            _ipAdress = null;

            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                // Only IPv4 addresses are listed.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    _interfaces.Items.Add(new ComboxItem(ip.ToString(), ip));
                }
            }

            // With no address, _ipAdress stays null, so IsValid fails in IP mode.
            if (_interfaces.Items.Count == 0)
            {
                _errorProvider.SetError(_interfaces,
                    "Your computer don't have interface network");
            }
            else
            {
                _interfaces.SelectedIndex = 0;
            }
        }

        private void _interfaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the IPAddress stored in the item's Tag and then revalidates the new address
            // against the current port.
            _ipAdress = (IPAddress)((ComboxItem)_interfaces.SelectedItem).Tag;
            this.TryNetwork();
        }

        #region IWelcomePage Membres

        public String Title
        {
            get { return "Select an IP"; }
        }

        public String Description
        {
            get { return "Configure VGServer connection"; }
        }

        public bool IsValid
        {
            get
            {
                if (_dnsPanel.Enabled)
                {
                    // Only an exactly empty string fails; spaces pass.
                    return !_dns.Text.Equals("");
                }
                // Binds a real socket each time validity is asked in IP mode.
                return this.TryNetwork();
            }
        }

        #endregion IWelcomePage Membres

        private bool TryNetwork()
        {
            try
            {
                // The IPEndPoint constructor throws on a null address, so the catch below reports
                // "Select one ip".
                IPEndPoint ipEndPoint = new IPEndPoint(_ipAdress, (int)_port.Value);
                _errorProvider.SetError(_interfaces, "");

                using (Socket serverSocket = new Socket(
                    _ipAdress.AddressFamily,
                    SocketType.Stream,
                    ProtocolType.Tcp))
                {
                    // Binding and listening fail if the address and port are already held, and the
                    // socket error's message appears next to the port.
                    serverSocket.Bind(ipEndPoint);
                    serverSocket.Listen(1);
                    serverSocket.ReceiveTimeout = 10;
                    serverSocket.AcceptAsync(new SocketAsyncEventArgs());
                    serverSocket.Close();
                }
                _errorProvider.SetError(_port, "");
            }
            catch (Exception exception)
            {
                if (_ipAdress == null)
                {
                    _errorProvider.SetError(_interfaces, "Select one ip");
                }

                _errorProvider.SetError(_port, exception.Message);
                return false;
            }

            try
            {
                string otherScheme;
                // Any scheme other than http is checked against http, e.g. https and net.tcp both
                // check http.
                if (this._uriScheme == Uri.UriSchemeHttp)
                {
                    otherScheme = Uri.UriSchemeHttps;
                }
                else
                {
                    otherScheme = Uri.UriSchemeHttp;
                }

                if (HttpApiExtend.ContainsSecurity(_ipAdress, (int)_port.Value,
                    otherScheme))
                {
                    // Thrown on purpose so that the catch below shows the message on the port
                    // field.
                    throw new Exception(
                        "Windows already has the security of this uri, " +
                        "plz change a port number or the IP of the service");
                }
            }
            catch (Exception ex)
            {
                _errorProvider.SetError(_port, ex.Message);
                return false;
            }

            _errorProvider.SetError(_port, "");
            return true;
        }

        private void _dnsCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons share a parent, so checking one unchecks the other and each panel
            // follows its own button.
            _dnsPanel.Enabled = _dnsCheck.Checked;
            _ipPanel.Enabled = _ipCheck.Checked;
        }

        private void _dns_TextChanged(object sender, EventArgs e)
        {
            _errorProvider.SetError(_dns, "");

            if (_dns.Text.Equals(""))
            {
                _errorProvider.SetError(_dns, "DNS is empty");
            }
        }

        private void _port_ValueChanged(object sender, EventArgs e)
        {
            // Revalidates on every change within the designer's range of 0 to 65535.
            this.TryNetwork();
        }
    }
}
