/*
 * Shows a read-only summary of the master database connection when the window loads: it parses the
 * configured connection string, fills in the server name, and shows either the SQL user ID with a
 * translated SQL authentication label or a translated Windows authentication label.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for ConnectionSettingsWindow.xaml
    /// </summary>
    public partial class ConnectionSettingsWindow : Window
    {
        public ConnectionSettingsWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string connectionStringSetup;
            // With no connection string configured, every field keeps its value from the XAML.
            if (!String.IsNullOrEmpty(VEDBConfig.MasterDatabaseCS))
            {
                connectionStringSetup = VEDBConfig.MasterDatabaseCS;

                SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder(connectionStringSetup);
                txtServerName.Text = conn.DataSource;
                
                // With integrated security the login comes from the Windows account, so no user ID
                // is shown.
                if (!conn.IntegratedSecurity)
                {
                    txtUserId.Text = conn.UserID;
                    txtAuthentication.Text = TranslationManager.Instance.Translate("VEU_SQLAuth").ToString();
                }
                else
                {
                    txtAuthentication.Text = TranslationManager.Instance.Translate("VEU_WindowsAuth").ToString();
                }
            }
        }
    }
}
