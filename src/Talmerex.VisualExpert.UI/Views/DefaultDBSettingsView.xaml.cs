/*
 * Edits default database settings and a table of database link mappings that round-trips through
 * one delimited string. The window binds to DefaultDBSettingsViewModel. Setting its DBLinks string
 * parses it into OracleDBLink rows in DatabaseLinksMapping, and the grid buttons add or delete
 * rows. OK then calls SetDBLinkString to serialize the rows back into DBLinks before closing with
 * a true DialogResult. IsEnabled is derived from Server, Database and Schema, which is why each of
 * their setters also announces IsEnabled.
 */
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for DefaultDBSettingsView.xaml
    /// </summary>
    public partial class DefaultDBSettingsView : Window
    {
        public DefaultDBSettingsViewModel DefaultDBSettingsViewModel { get; set; }

        public DefaultDBSettingsView()
        {
            InitializeComponent();

            DefaultDBSettingsViewModel = new DefaultDBSettingsViewModel();


            DataContext = DefaultDBSettingsViewModel;
        }

        /// <summary>
        /// Rows are written back into DBLinks before the dialog closes, so a caller reading DBLinks
        /// after a true DialogResult sees the edited table.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DefaultDBSettingsViewModel.SetDBLinkString();

            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Closing here skips SetDBLinkString, so the DBLinks string keeps the value it had even if
        /// rows were edited.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnAddDBLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Add new empty row at the bottom
                view.AddNewRow(addRowAtTop: false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnDeleteDBLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Delete the focused row
                view.DeleteRow(view.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Only flips the flag; what it shows or hides depends on whatever is bound to
        /// ShowAdvanceSettings.
        /// </summary>
        private void btnAdvanceSettings_Click(object sender, RoutedEventArgs e)
        {
            this.DefaultDBSettingsViewModel.ShowAdvanceSettings = !this.DefaultDBSettingsViewModel.ShowAdvanceSettings;
        }

        /// <summary>
        /// Opens the help page by passing its address to explorer.exe; a failure to start the
        /// process is only logged.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string url = "https://www.product-docs.example/application-dependencies";

                // Creates the process to open the website
                ProcessStartInfo psi = new ProcessStartInfo("explorer.exe", url);

                // Starts the process to open the website
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }

    /// <summary>
    /// DBLinks and DatabaseLinksMapping hold the same link list in two forms, kept in step only
    /// when DBLinks is set or SetDBLinkString runs.
    /// </summary>
    public class DefaultDBSettingsViewModel : ViewModels.ViewModelBase
    {

        private String server;
        private String database;
        private String schema;
        private String dBLinks;
        private bool isPLSQLSource;

        /// <summary>
        /// Rows shown in the link grid; ProcessDBLinkString clears and refills this collection
        /// rather than replacing it.
        /// </summary>
        private ObservableCollection<OracleDBLink> databaseLinksMapping;
        private bool showAdvanceSettings;

        public DefaultDBSettingsViewModel()
        {
            // Created up front so the collection exists before DBLinks is first set and
            // ProcessDBLinkString clears it.
            DatabaseLinksMapping = new ObservableCollection<OracleDBLink>();
        }

        /// <summary>
        /// Replaces the rows of DatabaseLinksMapping with one row per parsed link; parse errors
        /// returned through parsingError are not looked at.
        /// </summary>
        private void ProcessDBLinkString()
        {
            try
            {
                string parsingError = string.Empty;
                var dbLinks = Talmerex.VisualExpert.VERuleEngine.VERulesExtensions.ParseDatabaseLinks(this.DBLinks, out parsingError);

                this.DatabaseLinksMapping.Clear();

                // Each parsed key becomes a row with "@" put in front of it, so a key "L1" shows
                // as "@L1".
                foreach (var item in dbLinks)
                {
                    this.DatabaseLinksMapping.Add(new OracleDBLink()
                    {
                        DBLink = string.Format("@{0}", item.Key),
                        DBTarget = item.Value.DatabaseLinkTargetObject,
                        IsTargetDatabase = item.Value.IsTargetDatabase
                    });
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void SetDBLinkString()
        {
            StringBuilder dbLinkStringBuilder = new StringBuilder();
            try
            {
                foreach (var item in this.DatabaseLinksMapping)
                {
                    if (!string.IsNullOrEmpty(item.DBLink) && !string.IsNullOrEmpty(item.DBTarget))
                    {
                        if (item.IsTargetDatabase)
                        {
                            dbLinkStringBuilder.Append(string.Format("{0}=DB={1};", item.DBLink, item.DBTarget));
                        }
                        else
                        {
                            dbLinkStringBuilder.Append(string.Format("{0}={1};", item.DBLink, item.DBTarget));
                        }
                    }
                }

                // Setting DBLinks runs ProcessDBLinkString again, which rebuilds the collection
                // from the string just written out.
                this.DBLinks = dbLinkStringBuilder.ToString();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        public string Server
        {
            get { return server; }

            set
            {
                server = value;
                OnPropertyChanged("Server");
                OnPropertyChanged("IsEnabled");
            }
        }
        public string Database
        {
            get { return database; }

            set
            {
                database = value;
                OnPropertyChanged("Database");
                OnPropertyChanged("IsEnabled");
            }
        }
        public string Schema
        {
            get { return schema; }

            set
            {
                schema = value;
                OnPropertyChanged("Schema");
                OnPropertyChanged("IsEnabled");
            }
        }


        /// <summary>
        /// Setting this reparses the string into DatabaseLinksMapping before PropertyChanged fires,
        /// so listeners see the rows already rebuilt.
        /// </summary>
        public string DBLinks
        {
            get { return dBLinks; }

            set
            {
                dBLinks = value;
                ProcessDBLinkString();
                OnPropertyChanged("DBLinks");
            }
        }

        public bool IsPLSQLSource
        {
            get { return isPLSQLSource; }

            set
            {
                isPLSQLSource = value;
                OnPropertyChanged("IsPLSQLSource");
            }
        }

        public ObservableCollection<OracleDBLink> DatabaseLinksMapping
        {
            get { return databaseLinksMapping; }

            set
            {
                databaseLinksMapping = value;
                OnPropertyChanged("DatabaseLinksMapping");
            }
        }

        public bool ShowAdvanceSettings
        {
            get { return showAdvanceSettings; }
            set
            {
                showAdvanceSettings = value;

                OnPropertyChanged("ShowAdvanceSettings");
            }
        }

        /// <summary>
        /// Computed on each read and never raised by itself; the Server, Database and Schema
        /// setters announce it. All three must hold non-whitespace text for it to be true.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Server) && !string.IsNullOrWhiteSpace(Database) && !string.IsNullOrWhiteSpace(Schema);
            }
        }
    }

    /// <summary>
    /// One row of the link grid: the link name, what it maps to, and whether that target is a
    /// database, which selects the "=DB=" form in SetDBLinkString.
    /// </summary>
    public class OracleDBLink
    {
        public string DBLink { get; set; }
        public string DBTarget { get; set; }
        public bool IsTargetDatabase { get; set; }
    }
}
