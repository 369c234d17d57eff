/*
 * Handles the Register button by checking the serial-number control and having it fill and save
 * the request. It then asks the main window's licence manager to create the request and, if that
 * succeeds, downloads the key. The resulting KeyStatus is shown, the request state is reset and
 * the dialog closes with true. Any exception is traced and shown.
 */
using System;
using System.Windows;
using Talmerex.PACS.Runtime.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Licence registration: the type of licence, the languages and the user's details fill the
    /// licence manager's key request; Register sends it and downloads the key when it is granted.
    /// </summary>
    public partial class Registration : Window
    {
        /// <summary>
        /// The main window whose LicenseManager holds the key request for the whole registration.
        /// </summary>
        private readonly MainWindow controller;

        public Registration(MainWindow controller)
        {
            this.controller = controller;
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A failed check returns before anything is filled or saved, so the window stays
                // open.
                if (!ucSerialNumInfo.IsValidate())
                    return;

                ucSerialNumInfo.FillRequest();
                ucSerialNumInfo.SaveRegistrationInfo();

                // On a false result the error is shown and the method returns before any download,
                // leaving DialogResult unset.
                if (!controller.LicenseManager.CreateRequest())
                {
                    MessageBox.Show(this, "The licence request could not be sent.", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // The dialog closes with true whatever status comes back; the status text is the
                // only feedback.
                KeyStatus status = controller.LicenseManager.DownloadLicenseKey();
                MessageBox.Show(this, status.ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);

                controller.LicenseManager.KeyRequestingReset();
                this.DialogResult = true;
            }
            catch (Exception ex)
            {
                // An exception skips the reset and DialogResult, so the window stays open.
                VETraceHelper.WriteException(ex);
                ExceptionWindow.ShowError(ex);
            }
        }
    }
}
