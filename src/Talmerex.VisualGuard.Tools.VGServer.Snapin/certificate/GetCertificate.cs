/*
 * Wizard page that lists the LocalMachine certificates with a private key from a chosen store and
 * lets the user pick one. It can also create a test certificate. Changing the store reloads the
 * list through _refresh_Click. The selection is copied into Certificate only when IsValid finds a
 * selected row.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;
namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
    public partial class GetCertificate : UserControl, IWizardPage
    {
        private X509Certificate2 _certificate;
        public GetCertificate()
        {
            InitializeComponent();
            foreach (StoreName storeName in Enum.GetValues(typeof(StoreName)))
            {
                _storeName.Items.Add(new ComboxItem(storeName.ToString(), storeName));
            }

            foreach (ComboxItem item in _storeName.Items)
            {
                if ((StoreName)item.Tag == StoreName.My)
                {
                    // Selecting My fires the designer-wired SelectedIndexChanged, which already
                    // runs _refresh_Click.
                    _storeName.SelectedItem = item;
                }
            }
            // CertificateManager.Enable decides whether test certificates can be made here.
            _createCertificate.Enabled = CertificateManager.Enable;
            // Loads the list directly as well, so it is filled even when no selection event has
            // run.
            this._refresh_Click(null, EventArgs.Empty);
        }
        private void _refresh_Click(object sender, EventArgs e)
        {
            // This default applies only when nothing is selected in the combo box.
            StoreName storeName = StoreName.Root;

            if (_storeName.SelectedItem != null)
            {
                storeName = (StoreName)((ComboxItem)_storeName.SelectedItem).Tag;
            }

            StoreLocation storeLocation = StoreLocation.LocalMachine;

            _certificateList.Items.Clear();
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Enumerator certificates = store.Certificates.GetEnumerator();
            while (certificates.MoveNext())
            {
                X509Certificate2 cert = certificates.Current;

                // Certificates without a private key are skipped, matching the hint label on the
                // page.
                if (cert.HasPrivateKey)
                {
                    ListViewItem item = new ListViewItem(cert.IssuerName.Name);
                    item.SubItems.Add(cert.GetExpirationDateString());
                    item.SubItems.Add(cert.FriendlyName);
                    item.SubItems.Add(cert.SerialNumber);
                    item.SubItems.Add(cert.Subject);
                    // The Tag keeps the certificate so IsValid can return it without searching the
                    // store again.
                    item.Tag = cert;
                    _certificateList.Items.Add(item);
                }
            }
            store.Close();
        }
        #region IWelcomePage Membres
        public String Title
        {
            get { return "Select a certificate"; }
        }
        public String Description
        {
            get { return "Select a certificate"; }
        }
        public bool IsValid
        {
            get
            {
                // Clears the previous error first so that a valid selection removes the marker.
                _errorProvider.SetError(_certificateList, "");
                if (_certificateList.SelectedItems.Count == 0)
                {
                    _errorProvider.SetError(_certificateList, "Select one certificate");
                    return false;
                }

                // Only the first selected row counts; the designer sets MultiSelect to false.
                _certificate = (X509Certificate2)_certificateList.SelectedItems[0].Tag;
                return true;
            }
        }
        #endregion IWelcomePage Membres

        /// <summary>
        /// Null until IsValid has succeeded; it keeps the last valid choice even if the selection
        /// changes later.
        /// </summary>
        public X509Certificate2 Certificate
        {
            get { return _certificate; }
        }

        private void _createCertificate_Click(object sender, EventArgs e)
        {
            try
            {
                CreateCertificate createCertificate = new CreateCertificate();
                if (createCertificate.ShowDialog() == DialogResult.OK)
                {
                    // Creates a certificate with the name entered in the dialog, then reloads the
                    // list so it can show up.
                    CertificateManager.CreateCertificate(createCertificate.CertificateName);
                    this._refresh_Click(null, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Any failure, in the dialog or in creation, is shown with its message and stack
                // trace instead of being thrown.
                MessageBox.Show(
                        "Error message: " + ex.Message + " \n " +
                        "StackTrace: \n " +
                        ex.StackTrace + " ",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
    }
}
