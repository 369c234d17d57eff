using System;
using System.Windows;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Connection wizard of the master repository: the server, authentication and database are
    /// chosen in UCMasterDBConnction; Finish hands the connection to the install window, which
    /// creates or migrates the repository and starts the engine.
    /// </summary>
    public partial class DBConnectionWizardV2 : Window
    {
        /// <summary>
        /// Set once the repository connection was finished (here, or by a job that starts the
        /// engine itself); the start-up workflow then does not create the engine again.
        /// </summary>
        public static bool FinishClicked { get; set; }

        public DBConnectionWizardV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the page of that name (the panels of the grid "pages").
        /// </summary>
        public void SetCurrentPage(string page)
        {
            foreach (FrameworkElement element in pages.Children)
            {
                element.Visibility = element.Name == page ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void btnFinish_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ucMasterDBConnction1.TestConnection(false))
                    return;

                string connectionString = ucMasterDBConnction1.GetConnectionStringSqlServer();
                ucMasterDBConnction1.SaveConnectionSettings(ucMasterDBConnction1.cmbServerName.Text,
                    ucMasterDBConnction1.cmbAuthentication.SelectedIndex.ToString(), ucMasterDBConnction1.txtUserId.Text);

                FinishClicked = true;
                var owner = this.Owner;
                this.Close();

                var install = new QuickInstallWindow(false, connectionString);
                install.Owner = owner;
                install.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
