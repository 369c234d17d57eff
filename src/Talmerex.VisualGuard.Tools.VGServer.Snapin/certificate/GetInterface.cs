/*
 * Single-page wizard that lists the machine's IPv4 and IPv6 addresses and hands back the chosen
 * one. It is both the page and its own manager, so Finish is the step that copies the selection
 * into Interface.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
    public partial class GetInterface : UserControl, IWizardPage, IWizardManager
    {
        /// <summary>
        /// Null until Finish runs, even though the constructor selects the first entry.
        /// </summary>
        IPAddress _ipAdress;
        public GetInterface()
        {
            InitializeComponent();

            _interfaces.Items.Clear();
            _ipAdress = null;

            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                // Unlike GetAddress, IPv6 addresses are listed here as well.
                if (ip.AddressFamily == AddressFamily.InterNetwork
                    || ip.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    _interfaces.Items.Add(new ComboxItem(ip.ToString(), ip));
                }
            }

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

        /// <summary>
        /// Holds the address only after IWizardManager.Finish, and stays null if the list was
        /// empty.
        /// </summary>
        public IPAddress Interface
        {
            get { return _ipAdress; }
        }

        #region IWelcomePage Membres

        public String Title
        {
            get { return "Get interface"; }
        }

        public String Description
        {
            get { return "Select your interface"; }
        }

        public bool IsValid
        {
            get
            {
                // Always true, so an empty list does not stop the wizard; Interface then remains
                // null.
                return true;
            }
        }

        #endregion IWelcomePage Membres

        #region IWizardManager Membres

        Control IWizardManager.FirstWizardPage
        {
            get { return this; }
        }

        string IWizardManager.TitleDefault
        {
            get { return "Get Interface"; }
        }

        string IWizardManager.DescriptionDefault
        {
            get { return "Select your interface"; }
        }

        bool IWizardManager.SupportCancel
        {
            get { return false; }
        }

        WizardAction IWizardManager.Status
        {
            // Reports Finish from the start because there is no next page.
            get { return WizardAction.Finish; }
        }

        Control IWizardManager.getNext(Control control, bool isNext)
        {
            // Throws in every case because this wizard has only one page.
            throw new NotSupportedException("This wizard has a single page.");
        }

        void IWizardManager.Finish()
        {
            // Skipped when nothing is selected, so Interface keeps its previous value.
            if (_interfaces.SelectedItem != null)
            {
                _ipAdress = (IPAddress)((ComboxItem)_interfaces.SelectedItem).Tag;
            }
        }

        #endregion

        public System.Drawing.Image HeaderImage
        {
            get { return null; }
        }
    }
}
