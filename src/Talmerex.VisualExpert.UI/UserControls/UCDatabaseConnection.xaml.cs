/*
 * Collects the settings for a source database (Oracle, SQL Server or ASE), turns them into a
 * connection string and a matching database-source object, tests that connection and, for SQL
 * Server, lists the databases that can be chosen. DatabaseSelected and the checked radio buttons
 * steer everything. The Loaded handler and the radio click handlers show or collapse fields, and
 * GetSourceCodeLocationDatabaseBase reads the same controls to pick a connection-string builder
 * and a source class. A successful SQL Server test fills DatabaseCollection and saves the server
 * entry to a protobuf file in the config folder. That file is read back into SQLServerConnections,
 * whose server and DSN subsets feed the server and DSN combo boxes. Choosing an entry refills the
 * form, while whileLoading mutes those handlers during programmatic selection. For Oracle, a
 * FileSystemWatcher on the config folder raises a change flag and passes the located files to
 * VETNSManager.CopyALLFiles.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data.Odbc;
    using System.IO;
    using System.Linq;
    using System.Security.Principal;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    using Microsoft.Data.SqlClient;
    using Microsoft.Win32;
    using Oracle.ManagedDataAccess.Client;
    using ProtoBuf;

    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.UI.Globalization;
    using Talmerex.VisualExpert.UI.UIHelper;
    using Talmerex.VisualExpert.UI.Views;

    /// <summary>
    /// Interaction logic for UCDatabaseConnection.xaml
    /// </summary>
    public partial class UCDatabaseConnection : UserControl, INotifyPropertyChanged
    {
        #region Public Property

        /// <summary>
        /// The database collection.
        /// </summary>
        public ObservableCollection<DatabaseItem> databaseCollection;

        /// <summary>
        /// Gets or sets the database collection.
        /// </summary>
        public ObservableCollection<DatabaseItem> DatabaseCollection
        {
            get
            {
                return databaseCollection;
            } 

            // The setter raises no PropertyChanged. In this class the collection is never
            // replaced: the instance created by the constructor is only cleared and refilled, and
            // that is the instance bindings observe.
            set
            {
                databaseCollection = value;
            }
        }

        /// <summary>
        /// Gets the total objects.
        /// </summary>
        public long TotalObjects { get; private set; }

        /// <summary>
        /// ODBCDrivers.
        /// </summary>
        private ObservableCollection<string> odbcDrivers;

        /// <summary>
        /// Gets or sets the ODBC Drivers.
        /// </summary>
        public ObservableCollection<string> ODBCDrivers
        {
            get
            {
                return this.odbcDrivers;
            }

            set
            {
                this.odbcDrivers = value;
                // Raising the change lets a binding pick up a replaced collection. Drivers added
                // to the existing collection are reported by the ObservableCollection itself.
                this.OnPropertyChanged("ODBCDrivers");
            }
        }

        /// <summary>
        /// The selected odbc driver.
        /// </summary>
        private string selectedODBCDriver;

        /// <summary>
        /// Gets or sets the selected odbc driver.
        /// </summary>
        public string SelectedODBCDriver
        {
            get { return this.selectedODBCDriver; }
            set {
                    // Read by both ODBC connection-string builders, the Oracle one and the SQL
                    // Server one, and stored in each saved SQL Server entry. Restoring an ODBC
                    // entry from the server list writes it back through this setter.
                    this.selectedODBCDriver = value;
                    this.OnPropertyChanged("SelectedODBCDriver");
            }
        }

        /// <summary>
        /// Holds every saved SQL Server connection, server-based and DSN alike, with duplicates
        /// kept out by SQLServerConnectionComparer. This is the list that is serialized to the
        /// connection file.
        /// </summary>
        private ObservableCollection<SQLServerConnectionData> sqlServerConnections;

        public ObservableCollection<SQLServerConnectionData> SQLServerConnections
        {
            get
            {
                return this.sqlServerConnections;
            }

            set
            {
                this.sqlServerConnections = value;
                this.OnPropertyChanged("SQLServerConnections");
            }
        }

        /// <summary>
        /// Holds the Default, ODBC and Azure MFA entries of SQLServerConnections. Items are only
        /// ever added in this class, never removed. Because they are the same object references,
        /// in-place updates to the main list show here too.
        /// </summary>
        private ObservableCollection<SQLServerConnectionData> onlySqlServerConnections;

        public ObservableCollection<SQLServerConnectionData> OnlySQLServerConnections
        {
            get
            {
                return this.onlySqlServerConnections;
            }

            set
            {
                this.onlySqlServerConnections = value;
                this.OnPropertyChanged("OnlySQLServerConnections");
            }
        }

        /// <summary>
        /// Holds the DSN-type entries of SQLServerConnections, kept the same way as the server
        /// subset: only additions, and shared object references.
        /// </summary>
        private ObservableCollection<SQLServerConnectionData> onlyDSNConnections;

        public ObservableCollection<SQLServerConnectionData> OnlyDSNConnections
        {
            get
            {
                return this.onlyDSNConnections;
            }

            set
            {
                this.onlyDSNConnections = value;
                this.OnPropertyChanged("OnlyDSNConnections");
            }
        }

        private bool isTNSOraFilePresent;

        public bool IsTNSOraFilePresent
        {
            get { return this.isTNSOraFilePresent; }
            set
            {
                this.isTNSOraFilePresent = value;
                this.OnPropertyChanged("IsTNSOraFilePresent");
            }
        }
        private bool isSqlnetOraFilePresent;

        public bool IsSqlnetOraFilePresent
        {
            get { return this.isSqlnetOraFilePresent; }
            set
            {
                this.isSqlnetOraFilePresent = value;
                this.OnPropertyChanged("IsSqlnetOraFilePresent");
            }
        }

        /// <summary>
        /// Set by the folder watcher to a translated message formatted with the full path of the
        /// file that changed.
        /// </summary>
        private string oraFilesChangedMessage;

        public string OraFilesChangedMessage
        {
            get { return this.oraFilesChangedMessage; }
            set
            {
                this.oraFilesChangedMessage = value;
                this.OnPropertyChanged("OraFilesChangedMessage");
            }
        }
        /// <summary>
        /// Set to true by the folder watcher and reset to false at the end of every Loaded run. The
        /// watcher raises its event on a thread-pool thread, so this setter can run off the UI
        /// thread.
        /// </summary>
        private bool isOracleFolderUpdated;

        public bool IsOracleFolderUpdated
        {
            get { return this.isOracleFolderUpdated; }
            set
            {
                this.isOracleFolderUpdated = value;
                this.OnPropertyChanged("IsOracleFolderUpdated");
            }
        }

        /// <summary>
        /// True for the basic SQL Server mode and whenever an edited connection string is in force.
        /// The ODBC, DSN and Azure MFA modes set it to false in Loaded and in RBSQLConnectionClick.
        /// </summary>
        private bool isBasicConnectionType;
        public bool IsBasicConnectionType
        {
            get { return this.isBasicConnectionType; }
            set
            {
                this.isBasicConnectionType = value;
                this.OnPropertyChanged("IsBasicConnectionType");
            }
        }

        /// <summary>
        /// Set by the edit-connection-string dialog and cleared by the clear button. When it is
        /// true, Loaded shows the connection-string row, and the native SQL Server source object
        /// receives the flag.
        /// </summary>
        private bool isConnectionStringEdited;

        public bool IsConnectionStringEdited
        {
            get { return this.isConnectionStringEdited; }
            set
            {
                this.isConnectionStringEdited = value;
                this.OnPropertyChanged("IsConnectionStringEdited");
            }
        }

        #endregion Public Property

        /// <summary>
        /// Indicates whether the stored connections are being loaded.
        /// </summary>
        private bool whileLoading;

        /// <summary>
        /// Cast from the application's main window when the field initializes, so the control has
        /// to be created after that window exists. The cast throws InvalidCastException if the main
        /// window is of another type. It is used for message logging and for restarting.
        /// </summary>
        private WPFConsole.MainWindow mainController = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;

        /// <summary>
        /// The SQL Server Connection file path
        /// </summary>
        private string SQLServerConnectionFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "SQLServerConnection.data");
        /// <summary>
        /// One comparer shared by every duplicate check against the saved connection lists. Its
        /// Equals decides which fields count.
        /// </summary>
        private SQLServerConnectionComparer sqlServerConnectionComparer = new SQLServerConnectionComparer();

        /// <summary>
        /// The watcher on the Oracle configuration folder.
        /// </summary>
        private FileSystemWatcher oraFolderWatcher;
        /// <summary>
        /// Initializes a new instance of the <see cref="UCDatabaseConnection"/> class.
        /// </summary>
        public UCDatabaseConnection()
        {
            // The collections are created first, so bindings applied during InitializeComponent
            // already find non-null sources. Their setters raise PropertyChanged before any XAML
            // handler is attached.
            this.SQLServerConnections = new ObservableCollection<SQLServerConnectionData>();
            this.OnlySQLServerConnections = new ObservableCollection<SQLServerConnectionData>();
            this.OnlyDSNConnections = new ObservableCollection<SQLServerConnectionData>();
            this.databaseCollection = new ObservableCollection<DatabaseItem>();
            this.ODBCDrivers = new ObservableCollection<string>();
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the database selected.
        /// </summary>
        /// <value>
        /// The database selected.
        /// </value>
        public DatabaseType DatabaseSelected { get; set; }

        /// <summary>
        /// Checks the database connection.
        /// </summary>
        /// <returns> Return true whenever it connect successfully.</returns>
        public bool CheckDatabaseConnection()
        {
            bool result;

            try
            {
                bool isConnectedSuccessfully = false;
                // The work runs on the application dispatcher because building the source reads
                // WPF controls. Invoke is synchronous: it blocks the caller until the lambda
                // finishes, or runs it inline when already on the UI thread. Either way
                // isConnectedSuccessfully is set before it is read below.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(
                    () =>
                    {
                        // Any failure, whether building the source or connecting, is traced, shows
                        // the invalid-data message box and yields false. The exception is not
                        // rethrown to the caller.
                        try
                        {
                            this.GetSourceCodeLocationDatabaseBase().CheckConnection();
                            isConnectedSuccessfully = true;
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                            isConnectedSuccessfully = false;
                            MessageBox.Show(TranslationManager.Instance.Translate("VEU_DBdataInvalid").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }));

                result = isConnectedSuccessfully;
            }
            catch (Exception ex)
            {
                // This outer handler catches failures of the dispatch itself. It logs through the
                // main window's message log manager, shows the same message, and returns false.
                this.mainController.MessageLogManager.AddMessageLog("CheckDatabaseConnection", ex);
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_DBdataInvalid").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);

                result = false;
            }

            return result;
        }

        /// <summary>
        /// Gets the source code location database base.
        /// </summary>
        /// <returns>Returns VESourceCodeLocationDatabaseBase.</returns>
        /// <exception cref="System.InvalidOperationException">
        /// </exception>
        public VESourceCodeLocationDatabaseBase GetSourceCodeLocationDatabaseBase()
        {
            VESourceCodeLocationDatabaseBase vsldb = null;

            // The source class comes first from DatabaseSelected and then, within each type, from
            // the checked connection-type radios. Any database type other than ASE, Oracle or
            // SqlServer throws the translated not-supported error.
            switch (this.DatabaseSelected)
            {
                case DatabaseType.ASE:
                    {
                        // ASE is given a null connection string; no control value is read for it.
                        string dbConnString = null;
                        vsldb = new VESourceCodeLocationASEDatabase(dbConnString);
                    }

                    break;

                case DatabaseType.Oracle:
                    {
                        // Oracle modes are tested in the order ODBC, then DSN. Anything else,
                        // basic or advanced, goes through GetConnectionStringOracleServer and the
                        // managed Oracle class.
                        if (this.RbOdbCConnection.IsChecked.HasValue && this.RbOdbCConnection.IsChecked.Value)
                        {
                            string userName = string.Empty;

                            if (this.txtUserId.Text != null)
                            {
                                // A user name containing a double quote is passed exactly as
                                // typed; any other name is upper-cased. For example, app_user
                                // becomes APP_USER, while "app_user" keeps its case and quotes.
                                if (this.txtUserId.Text.Contains('"'))
                                {
                                    userName = this.txtUserId.Text;
                                }
                                else
                                {
                                    userName = this.txtUserId.Text.ToUpperInvariant();
                                }
                            }

                            // The doubled braces emit literal braces around the driver name.
                            // Driver X with alias ORCL gives
                            // Driver={X};Dbq=ORCL;Uid=APP_USER;Pwd=… The values are inserted as
                            // typed.
                            string odbcDbConnect = string.Format("Driver={{{0}}};Dbq={1};Uid={2};Pwd={3}", this.SelectedODBCDriver, this.txtServerName.Text.Trim(), userName, this.txtpwd.Password);
                            vsldb = new VESourceCodeLocationODBCOracleDatabase(odbcDbConnect);
                        }
                        else if (this.RbDSNConnection.IsChecked.HasValue && this.RbDSNConnection.IsChecked.Value)
                        {
                            string userName = string.Empty;

                            if (this.txtUserId.Text != null)
                            {
                                if (this.txtUserId.Text.Contains('"'))
                                {
                                    userName = this.txtUserId.Text;
                                }
                                else
                                {
                                    userName = this.txtUserId.Text.ToUpperInvariant();
                                }
                            }

                            // DSN mode leaves driver and server to the named data source and
                            // passes only DSN, Uid and Pwd.
                            string odbcDbConnect = string.Format("DSN={0};Uid={1};Pwd={2}", this.txtDataSourceName.Text.Trim(), userName, this.txtpwd.Password);

                            vsldb = new VESourceCodeLocationODBCOracleDatabase(odbcDbConnect);
                        }
                        else
                        {
                            // Basic and advanced Oracle modes differ only inside
                            // GetConnectionStringOracleServer; both use the managed-driver source
                            // class.
                            string dbConnString = this.GetConnectionStringOracleServer();
                            vsldb = new VESourceCodeLocationOracleDatabase(dbConnString);
                        }
                    }

                    break;

                case DatabaseType.SqlServer:
                    {
                        // The string is built once for both the ODBC and the native class.
                        // GetConnectionStringSqlServer gives an edited connection string priority
                        // over every radio button.
                        var dbConnString = this.GetConnectionStringSqlServer();                        


                        // ODBC and DSN modes both use the ODBC SQL Server class. The single or
                        // multiple database radio then decides whether the ticked databases are
                        // added to it.
                        if ((this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value) || (this.RbSQLDSNConnection.IsChecked.HasValue && this.RbSQLDSNConnection.IsChecked.Value))
                        {
                            // In this ODBC branch, if neither database-mode radio is checked,
                            // vsldb stays null and the check after the switch throws the
                            // not-supported error.
                            if (this.rbSingleDB.IsChecked.HasValue && this.rbSingleDB.IsChecked.Value)
                            {
                                vsldb = new VESourceCodeLocationODBCSqlServerDatabase(dbConnString);
                            }
                            else if (this.rbMultipleDB.IsChecked.HasValue && this.rbMultipleDB.IsChecked.Value)
                            {
                                vsldb = new VESourceCodeLocationODBCSqlServerDatabase(dbConnString);
                                // The multiple-database list is the set of names ticked in
                                // lbDatabaseList, in list order.
                                List<string> selectedDatabaseList = this.GetSelectedDatabaseList();
                                (vsldb as VESourceCodeLocationODBCSqlServerDatabase).AddDatabase(selectedDatabaseList);
                            }
                        }
                        else
                        {
                            if (this.rbSingleDB.IsChecked.HasValue && this.rbSingleDB.IsChecked.Value)
                            {
                                vsldb = new VESourceCodeLocationSqlServerDatabase(dbConnString);
                            }
                            else if (this.rbMultipleDB.IsChecked.HasValue && this.rbMultipleDB.IsChecked.Value)
                            {
                                vsldb = new VESourceCodeLocationSqlServerDatabase(dbConnString);
                                List<string> selectedDatabaseList = this.GetSelectedDatabaseList();
                                (vsldb as VESourceCodeLocationSqlServerDatabase).AddDatabase(selectedDatabaseList);
                            }

                            // Only the native SQL Server class is told whether the connection
                            // string was edited; the ODBC branch does not set the flag.
                            vsldb.IsConnectionStringEdited = this.IsConnectionStringEdited;
                        }

                        break;
                    }

                default:
                    throw new System.InvalidOperationException(TranslationManager.Instance.Translate("VEU_DBNotSupported").ToString());
            }

            // Guards branches that can leave vsldb unset, so callers get either a source object or
            // an exception, never null.
            if (vsldb == null)
            {
                throw new System.InvalidOperationException(TranslationManager.Instance.Translate("VEU_DBNotSupported").ToString());
            }

            return vsldb;
        }

        /// <summary>
        /// Sets the data.
        /// </summary>
        public void SetData()
        {
        }

        /// <summary>
        /// Gets the connection string sql server.
        /// </summary>
        /// <returns>Gets the connection string sql server.</returns>
        private string GetConnectionStringSqlServer()
        {
            // An edited connection string wins over every other field; only the database name from
            // the combo box is laid over it.
            if (!string.IsNullOrEmpty(this.txtConnectionString.Text))
            {
                // SqlConnectionStringBuilder parses the edited text and throws ArgumentException
                // on a malformed string. That exception reaches the caller's handler.
                SqlConnectionStringBuilder sqlStrings = new SqlConnectionStringBuilder(this.txtConnectionString.Text);
                // A selected item is used first and typed text is the fallback. With neither, the
                // Initial Catalog already present in the edited string is kept.
                if (this.cmbdbName.SelectedItem != null)
                {
                    sqlStrings.InitialCatalog = this.cmbdbName.SelectedItem.ToString();
                }
                else if (!string.IsNullOrEmpty(this.cmbdbName.Text))
                {
                    sqlStrings.InitialCatalog = this.cmbdbName.Text;
                }

                return sqlStrings.ConnectionString;
            }
            else if (this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value)
            {
                var sqlStrings = this.GetODBCSQLConnectionStringBuilder(false);
                return sqlStrings.ConnectionString;
            }
            else if (this.RbSQLDSNConnection.IsChecked.HasValue && this.RbSQLDSNConnection.IsChecked.Value)
            {
                var sqlStrings = this.GetODBCSQLConnectionStringBuilder(true);
                return sqlStrings.ConnectionString;
            }
            else
            {
                // Default and Azure MFA modes both use the native builder, whose authentication
                // follows the combo box index.
                SqlConnectionStringBuilder sqlStrings = this.GetSQLConnectionStringBuilder();
                return sqlStrings.ConnectionString;
            }
        }

        private OdbcConnectionStringBuilder GetODBCSQLConnectionStringBuilder(bool isConnectedUsingDSN)
        {
            string serverName = string.Empty;
            // For DSN the SERVER attribute is always written empty, whatever the server box holds.
            if (this.txtServerName != null && !string.IsNullOrEmpty(this.txtServerName.Text) && !isConnectedUsingDSN)
            {
                serverName = this.txtServerName.Text;
            }

            bool integratedSecurity = false;
            string userId = string.Empty;
            string password = string.Empty;
            // Windows authentication, index 1, applies only when the user box is empty or
            // disabled. Choosing index 1 disables the box and fills in the Windows account, so
            // this normally holds. Any other index, including 2, sends UID and PWD.
            if (this.cmbAuthentication.SelectedIndex == 1 && (string.IsNullOrEmpty(this.txtUserId.Text) || !this.txtUserId.IsEnabled))
            {
                integratedSecurity = true;
            }
            else
            {
                integratedSecurity = false;
                userId = this.txtUserId.Text;

                if (this.txtpwd != null && !string.IsNullOrEmpty(this.txtpwd.Password))
                {
                    password = this.txtpwd.Password;
                }
            }

            // The database uses the same order as the native builder: selected item first, then
            // typed text, otherwise an empty DATABASE attribute.
            string initialCatalog = string.Empty;

            if (this.cmbdbName.SelectedItem != null)
            {
                initialCatalog = this.cmbdbName.SelectedItem.ToString();
            }
            else if (!string.IsNullOrEmpty(this.cmbdbName.Text))
            {
                initialCatalog = this.cmbdbName.Text;
            }

            string dataSourceName = string.Empty;
            if (this.txtDataSourceName != null && !string.IsNullOrEmpty(this.txtDataSourceName.Text))
            {
                dataSourceName = this.txtDataSourceName.Text;
            }

            // The trusted form is built first and replaced when credentials are needed. For
            // example, DSN MyDsn, database Sales and user u give
            // DSN=MyDsn;SERVER=;DATABASE=Sales;TRUSTED_CONNECTION=No;UID=u;PWD=…;
            string connectText = string.Empty;
            if (isConnectedUsingDSN)
            {
                connectText = string.Format("DSN={0};SERVER={1};DATABASE={2};TRUSTED_CONNECTION={3};", dataSourceName, serverName, initialCatalog, "Yes");
                if (!integratedSecurity)
                {
                    connectText = string.Format("DSN={0};SERVER={1};DATABASE={2};TRUSTED_CONNECTION={3};UID={4};PWD={5};", dataSourceName, serverName, initialCatalog, "No", userId, password);
                }
            }
            else
            {
                connectText = string.Format("Driver={{{0}}};SERVER={1};DATABASE={2};TRUSTED_CONNECTION={3};", this.SelectedODBCDriver, serverName, initialCatalog, "Yes");
                if (!integratedSecurity)
                {
                    connectText = string.Format("Driver={{{0}}};SERVER={1};DATABASE={2};TRUSTED_CONNECTION={3};UID={4};PWD={5};", this.SelectedODBCDriver, serverName, initialCatalog, "No", userId, password);
                }
            }


            // Parsing through OdbcConnectionStringBuilder checks the key=value syntax, so a
            // malformed result throws before any connection is attempted.
            OdbcConnectionStringBuilder sqlStrings = new OdbcConnectionStringBuilder(connectText);
            return  sqlStrings;
        }

        private SqlConnectionStringBuilder GetSQLConnectionStringBuilder()
        {
            SqlConnectionStringBuilder sqlStrings = new SqlConnectionStringBuilder();
            // An empty server box leaves DataSource unset rather than set to an empty string.
            if (this.txtServerName != null && !string.IsNullOrEmpty(this.txtServerName.Text))
            {
                sqlStrings.DataSource = this.txtServerName.Text;
            }

            // This is the same Windows-authentication test as the ODBC builder. Index 2 switches
            // to Active Directory interactive sign-in with only a user name, so no password is
            // placed in the string.
            if (this.cmbAuthentication.SelectedIndex == 1 && (string.IsNullOrEmpty(this.txtUserId.Text) || !this.txtUserId.IsEnabled))
            {
                sqlStrings.IntegratedSecurity = true;
            }
            else if (this.cmbAuthentication.SelectedIndex == 2)
            {
                sqlStrings.Authentication = SqlAuthenticationMethod.ActiveDirectoryInteractive;
                sqlStrings.UserID = this.txtUserId.Text;
            }
            else
            {
                // Any other index means SQL Server authentication. An empty password is simply not
                // set, so the key is absent from the result.
                sqlStrings.IntegratedSecurity = false;
                sqlStrings.UserID = this.txtUserId.Text;

                if (this.txtpwd != null && !string.IsNullOrEmpty(this.txtpwd.Password))
                {
                    sqlStrings.Password = this.txtpwd.Password;
                }
            }

            // The catalog follows the same rule as elsewhere: selected item first, typed text as
            // the fallback, nothing when both are empty.
            if (this.cmbdbName.SelectedItem != null)
            {
                sqlStrings.InitialCatalog = this.cmbdbName.SelectedItem.ToString();
            }
            else if (!string.IsNullOrEmpty(this.cmbdbName.Text))
            {
                sqlStrings.InitialCatalog = this.cmbdbName.Text;
            }

            return sqlStrings;
        }

        /// <summary>
        /// Gets the connection string oracle server.
        /// </summary>
        /// <returns>Returns the database connection string.</returns>
        private string GetConnectionStringOracleServer()
        {
            OracleConnectionStringBuilder ocsb;
            string userName = string.Empty;

            // This is the same quote rule as the ODBC Oracle paths: a name with a double quote is
            // kept, any other name is upper-cased.
            if (this.txtUserId != null && this.txtUserId.Text != null)
            {
                if (this.txtUserId.Text.Contains('"'))
                {
                    userName = this.txtUserId.Text;
                }
                else
                {
                    userName = this.txtUserId.Text.ToUpperInvariant();
                }
            }

            // IsChecked.Value is read directly here, so the basic-mode radio must not be in the
            // indeterminate null state. Basic mode passes the server box, as typed, to DataSource.
            if (this.RBDefaultConnection.IsChecked.Value)
            {
                ocsb = new OracleConnectionStringBuilder();

                // UserID is only set inside the server check, so a null server text also leaves
                // the user unset.
                if (this.txtServerName != null && this.txtServerName.Text != null)
                {
                    ocsb.DataSource = this.txtServerName.Text;
                    ocsb.UserID = userName;
                }

                if (this.txtpwd != null && this.txtpwd.Password != null)
                {
                    ocsb.Password = this.txtpwd.Password;
                }
            }
            else
            {
                // Advanced mode builds a TCP descriptor from host, port and the
                // service-name-or-SID box. For example, host db1, port 1521 and service ORCL give
                // (HOST=db1)(PORT=1521) with CONNECT_DATA (SERVICE_NAME=ORCL).
                if (this.rbServiceName.IsChecked.HasValue && this.rbServiceName.IsChecked.Value)
                {
                    string oracleString = @"Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1})))(CONNECT_DATA=(SERVER=DEDICATED)(SERVICE_NAME={2})));User Id={3};Password={4};";
                    ocsb = new OracleConnectionStringBuilder(string.Format(oracleString, this.txtServerName.Text.Trim(), this.txtPort.Text.Trim(), this.txtSID.Text.Trim(), userName.Trim(), this.txtpwd.Password));
                }
                else
                {
                    // With the SID radio, the same descriptor uses SID= in place of SERVICE_NAME=,
                    // filled from the same txtSID box.
                    string oracleString = @"Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1})))(CONNECT_DATA=(SERVER=DEDICATED)(SID={2})));User Id={3};Password={4};";
                    ocsb = new OracleConnectionStringBuilder(string.Format(oracleString, this.txtServerName.Text.Trim(), this.txtPort.Text.Trim(), this.txtSID.Text.Trim(), userName.Trim(), this.txtpwd.Password));
                }

                // Parsing the formatted string trims the password, so it is set through the
                // builder, as basic mode does, to keep leading and trailing spaces.
                ocsb.Password = this.txtpwd.Password;
            }

            // ConnectionString reserializes all the builder's keys, including the password set
            // through the builder just above.
            return ocsb.ConnectionString;
        }

        /// <summary>
        /// Resets the entry fields and the database list. The saved SQL Server connections, the
        /// radio buttons and the authentication choice keep their current state. Any exception is
        /// traced and swallowed.
        /// </summary>
        public void ClearTextFields()
        {

            try
            {
                this.txtUserId.Text = string.Empty;
                this.txtpwd.Password = string.Empty;
                this.txtConnError.Text = string.Empty;
                this.txtServerName.Text = string.Empty;
                this.txtPort.Text = string.Empty;
                this.txtSID.Text = string.Empty;
                // Clearing DatabaseCollection and detaching the combo's ItemsSource drops the
                // databases listed by the last successful test.
                this.DatabaseCollection.Clear();
                this.cmbdbName.SelectedIndex = -1;
                this.cmbdbName.ItemsSource = null;
                this.txtDataSourceName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when [loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void UCDbConn_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded reapplies the whole field layout from DatabaseSelected and the current radio
            // states. WPF can raise Loaded again when the control is shown anew, and the layout
            // then matches the kept settings.
            if (this.DatabaseSelected == DatabaseType.Oracle)
            {
                this.cmbServerURL.Visibility = Visibility.Collapsed;
                this.lblDSN.Visibility = Visibility.Collapsed;
                this.txtDataSourceName.Visibility = Visibility.Collapsed;

                this.spRadioButton.Visibility = Visibility.Visible;
                this.spSQLRadioButton.Visibility = Visibility.Collapsed;
                this.tbConnectionType.Visibility = Visibility.Visible;
                tbServerNameWatermark.Visibility = Visibility.Visible;

                this.stpOracleOra.Visibility = Visibility.Visible;
                this.tbTNSAliasDescription.Visibility = Visibility.Visible;
                this.tbTNSAliasDescription1.Visibility = Visibility.Visible;
                // Advanced mode shows the SID and port row. SetVisibility also collapses the ODBC
                // and DSN fields, which the statements after it show again where a mode needs
                // them.
                if (RbAdvanceConnection.IsChecked.Value)
                    this.SetVisibility(true);
                // Oracle uses no authentication combo and no database picker; the user and
                // password go straight into its connection string.
                this.txtAuthentication.Visibility = Visibility.Collapsed;
                this.cmbAuthentication.Visibility = Visibility.Collapsed;

                this.spMultiDB.Visibility = Visibility.Collapsed;

                this.lbDatabaseList.Visibility = Visibility.Collapsed;
                this.spDatabaseList.Visibility = Visibility.Collapsed;

                this.tbDatabaseName.Visibility = Visibility.Collapsed;
                this.cmbdbName.Visibility = Visibility.Collapsed;

                // The ODBC driver fields are made visible here and again for ODBC mode.
                // PopuateODBCDrivers, called below, then sets their final visibility from the ODBC
                // radios.
                this.lblODBCDrivers.Visibility = Visibility.Visible;
                this.cmbODBCDrivers.Visibility = Visibility.Visible;

                this.txtServerName.ToolTip = TranslationManager.Instance.Translate("VEU_CreateProject_DBConnection_TNS_Description").ToString();
                if (this.RbAdvanceConnection.IsChecked.HasValue && this.RbAdvanceConnection.IsChecked.Value)
                {
                    this.tbServerNameWatermark.Visibility = Visibility.Collapsed;
                }
                else if (this.RbOdbCConnection.IsChecked.HasValue && this.RbOdbCConnection.IsChecked.Value)
                {
                    this.lblODBCDrivers.Visibility = Visibility.Visible;
                    this.cmbODBCDrivers.Visibility = Visibility.Visible;
                }
                else if (this.RbDSNConnection.IsChecked.HasValue && this.RbDSNConnection.IsChecked.Value)
                {
                    this.txtServerName.Visibility = Visibility.Collapsed;
                    this.tbServerName.Visibility = Visibility.Collapsed;
                    this.tbServerNameWatermark.Visibility = Visibility.Collapsed;

                    this.lblDSN.Visibility = Visibility.Visible;
                    this.txtDataSourceName.Visibility = Visibility.Visible;
                }
                // The DSN list, the server list and the connection-string editing controls belong
                // to SQL Server only, so Oracle hides them all.
                this.cmbDataSourceName.Visibility = Visibility.Collapsed;
                
                this.btnEditConnectionString.Visibility = Visibility.Collapsed;
                this.lblConnectionString.Visibility = Visibility.Collapsed;
                this.txtConnectionString.Visibility = Visibility.Collapsed;
                this.btnClearConnectionString.Visibility = Visibility.Collapsed;
                PopuateODBCDrivers();

                // The watcher follows the folder of the file returned by
                // GetOrignalTNSNamesOraFile, or the application's Oracle config directory when
                // there is none. A folder that cannot be resolved gets no watcher.
                string baseTNSFile = VETNSManager.GetOrignalTNSNamesOraFile();
                if (!string.IsNullOrEmpty(baseTNSFile))
                {
                    string folderPath = Path.GetDirectoryName(baseTNSFile);
                    if (!string.IsNullOrEmpty(folderPath))
                        this.AddFileWatcher(folderPath);
                }
                else
                {
                    string orignalConfigFileDirectory = VETNSManager.GetOracleAppConfigFileDirectory(@"Talmerex\VisualExpert\OracleConnection");
                    if (!string.IsNullOrEmpty(orignalConfigFileDirectory))
                        this.AddFileWatcher(orignalConfigFileDirectory);
                }
            }
            else
            {
                // This branch covers SQL Server and ASE. Authentication is re-enabled because
                // Azure MFA mode and an edited connection string both disable it.
                this.txtAuthentication.Visibility = Visibility.Visible;
                this.cmbAuthentication.Visibility = Visibility.Visible;
                this.cmbAuthentication.IsEnabled = true;
                // The checkbox list is shown only when a previous test already filled
                // DatabaseCollection. Single-database mode shows the combo when there are
                // databases or a typed name.
                if (this.rbMultipleDB.IsChecked.HasValue &&  this.rbMultipleDB.IsChecked.Value && this.DatabaseCollection.Count > 0)
                {
                    this.lbDatabaseList.Visibility = Visibility.Visible;
                    this.spDatabaseList.Visibility = Visibility.Visible;
                    this.tbDatabaseName.Visibility = Visibility.Visible;

                    this.spMultiDB.Visibility = Visibility.Visible;
                }
                else
                {
                    if (this.rbSingleDB.IsChecked.HasValue && this.rbSingleDB.IsChecked.Value &&
                        (this.DatabaseCollection.Count > 0 || !string.IsNullOrEmpty(this.cmbdbName.Text)))
                    {
                        this.tbDatabaseName.Visibility = Visibility.Visible;
                        this.cmbdbName.Visibility = Visibility.Visible;

                        this.spMultiDB.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.lbDatabaseList.Visibility = Visibility.Collapsed;
                        this.spDatabaseList.Visibility = Visibility.Collapsed;
                        this.tbDatabaseName.Visibility = Visibility.Collapsed;
                        this.spMultiDB.Visibility = Visibility.Collapsed;
                    }
                }

                // A selected database always makes the database panel visible, overriding any
                // collapse decided above.
                if (this.cmbdbName != null && this.cmbdbName.SelectedItem != null)
                {
                    this.spMultiDB.Visibility = Visibility.Visible;
                    this.tbDatabaseName.Visibility = Visibility.Visible;
                    this.cmbAuthentication.Visibility = Visibility.Visible;
                }

                this.spSQLRadioButton.Visibility = Visibility.Visible;
                this.spRadioButton.Visibility = Visibility.Collapsed;
                this.tbConnectionType.Visibility = Visibility.Visible;

                this.stpOracleOra.Visibility = Visibility.Collapsed;
                this.tbTNSAliasDescription.Visibility = Visibility.Collapsed;
                this.tbTNSAliasDescription1.Visibility = Visibility.Collapsed;
                // The server box tooltip switches from the Oracle TNS text to the SQL Server
                // server-name text.
                this.txtServerName.ToolTip = TranslationManager.Instance.Translate("VEU_CreateProject_DBConnection_ServerName_Description").ToString();

                // SetVisibility(false) hides the Oracle SID and port row and also the ODBC and DSN
                // fields; the mode branches below show again whatever they need.
                this.SetVisibility(false);
                this.tbServerNameWatermark.Visibility = Visibility.Collapsed;
                this.tbAdvServerNameWatermark.Visibility = Visibility.Collapsed;
                this.cmbServerURL.Visibility = Visibility.Visible;
                this.cmbDataSourceName.Visibility = Visibility.Collapsed;

                if (this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value)
                {
                    lblODBCDrivers.Visibility = Visibility.Visible;
                    cmbODBCDrivers.Visibility = Visibility.Visible;
                    this.txtServerName.Visibility = Visibility.Visible;
                    this.tbServerName.Visibility = Visibility.Visible;

                    this.lblDSN.Visibility = Visibility.Collapsed;
                    this.txtDataSourceName.Visibility = Visibility.Collapsed;
                    this.cmbServerURL.Visibility = Visibility.Visible;
                    this.IsBasicConnectionType = false;
                }
                else if (this.RbSQLDSNConnection.IsChecked.HasValue && this.RbSQLDSNConnection.IsChecked.Value)
                {
                    this.txtServerName.Visibility = Visibility.Collapsed;
                    this.tbServerName.Visibility = Visibility.Collapsed;

                    this.lblDSN.Visibility = Visibility.Visible;
                    this.txtDataSourceName.Visibility = Visibility.Visible;
                    this.cmbDataSourceName.Visibility = Visibility.Visible;

                    this.lblODBCDrivers.Visibility = Visibility.Collapsed;
                    this.cmbODBCDrivers.Visibility = Visibility.Collapsed;
                    this.cmbServerURL.Visibility = Visibility.Collapsed;
                    this.IsBasicConnectionType = false;
                }
                else if (this.RbSQLAzureMFAConnection.IsChecked.HasValue && this.RbSQLAzureMFAConnection.IsChecked.Value)
                {
                    // Azure MFA pins authentication to index 2, Active Directory interactive, and
                    // locks the combo so it cannot be changed.
                    cmbAuthentication.SelectedIndex = 2;
                    cmbAuthentication.IsEnabled = false;
                    txtServerName.Visibility = Visibility.Visible;
                    tbServerName.Visibility = Visibility.Visible;
                    cmbServerURL.Visibility = Visibility.Visible;

                    lblDSN.Visibility = Visibility.Collapsed;
                    txtDataSourceName.Visibility = Visibility.Collapsed;
                    this.cmbDataSourceName.Visibility = Visibility.Collapsed;

                    this.lblODBCDrivers.Visibility = Visibility.Collapsed;
                    this.cmbODBCDrivers.Visibility = Visibility.Collapsed;
                    this.IsBasicConnectionType = false;
                }

                // Basic mode is checked after the mode branches. An edited connection string then
                // forces the basic flag regardless of the mode.
                if (this.RBSQLDefaultConnection.IsChecked.HasValue && this.RBSQLDefaultConnection.IsChecked.Value)
                {
                    this.IsBasicConnectionType = true;
                }

                this.lblConnectionString.Visibility = Visibility.Collapsed;
                this.txtConnectionString.Visibility = Visibility.Collapsed;
                this.btnClearConnectionString.Visibility = Visibility.Collapsed;

                if (this.IsConnectionStringEdited)
                {
                    this.IsBasicConnectionType = true;
                    this.lblConnectionString.Visibility = Visibility.Visible;
                    this.txtConnectionString.Visibility = Visibility.Visible;
                    this.btnClearConnectionString.Visibility = Visibility.Visible;
                }

                // PopuateODBCDrivers runs after every branch, so its ODBC-radio check decides the
                // final visibility of the driver fields.
                PopuateODBCDrivers();

                // Saved connections are merged in. Entries with neither a server nor a DSN name
                // are skipped, and so are entries the comparer matches to one already present.
                if (System.IO.File.Exists(SQLServerConnectionFilePath))
                {
                    SQLServerConnectionData[] connection = VECommonSerializeHelper.ProtobufDeserialize<SQLServerConnectionData[]>(SQLServerConnectionFilePath);
                    if (connection != null)
                    {
                        foreach (SQLServerConnectionData item in connection)
                        {
                            if (this.IsValidConnection(item) && !this.SQLServerConnections.Contains(item, this.sqlServerConnectionComparer))
                            {
                                this.SQLServerConnections.Add(item);
                            }
                        }
                    }

                    // The subsets are refreshed and the combo selection synced only when the file
                    // exists. SelectServerURL sets whileLoading, so the selection handler leaves
                    // the typed fields alone.
                    this.RefershOnlySQLServerConnections();
                    this.RefershOnlyDSNConnections();
                    this.SelectServerURL();
                }
            }

            // Each load hides the copy-error button and clears the Oracle-folder flag, so the
            // change notice only reflects changes made after the control appears.
            this.btnCopy.Visibility = Visibility.Hidden;
            this.IsOracleFolderUpdated = false;
        }

        /// <summary>
        /// An entry is valid when it has a DSN name or a server name. A null item throws inside the
        /// try, is traced, and is reported as invalid instead of propagating.
        /// </summary>
        private bool IsValidConnection(SQLServerConnectionData item)
        {
            bool isValid = false;
            try
            {
                if (!string.IsNullOrEmpty(item.DataSourceName) || !string.IsNullOrEmpty(item.ServerName))
                {
                    isValid = true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return isValid;
        }

        private void RefershOnlySQLServerConnections()
        {
            // New server-type entries are appended. An entry already matched by the comparer keeps
            // its existing object, and in-place updates reach it because both lists share the
            // references.
            var specificSQLServerConnections = SQLServerConnections.Where(x => x.ConnectionType == SQLConnectionType.Default || x.ConnectionType == SQLConnectionType.ODBC || x.ConnectionType == SQLConnectionType.AzureMFA);
            foreach (var item in specificSQLServerConnections)
            {
                if (!this.OnlySQLServerConnections.Contains(item, this.sqlServerConnectionComparer))
                {
                    this.OnlySQLServerConnections.Add(item);
                }
            }
        }

        private void RefershOnlyDSNConnections()
        {
            // The DSN subset is refreshed the same way, using only the DSN connection type.
            var specificSQLServerConnections = SQLServerConnections.Where(x => x.ConnectionType == SQLConnectionType.DSN);
            foreach (var item in specificSQLServerConnections)
            {
                if (!this.OnlyDSNConnections.Contains(item, this.sqlServerConnectionComparer))
                {
                    this.OnlyDSNConnections.Add(item);
                }
            }
        }

        /// <summary>
        /// Populates the odbc drivers.
        /// </summary>
        private void PopuateODBCDrivers()
        {
            try
            {
                // A null RbOdbCConnection, meaning the named controls do not exist yet, counts as
                // showing the drivers. Otherwise either ODBC radio, Oracle or SQL Server, shows
                // them.
                if (this.RbOdbCConnection == null || (this.RbOdbCConnection.IsChecked.HasValue && this.RbOdbCConnection.IsChecked.Value) 
                                                  || (this.RbSQLOdbCConnection != null && this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value))
                {
                    this.lblODBCDrivers.Visibility = Visibility.Visible;
                    this.cmbODBCDrivers.Visibility = Visibility.Visible;
                }
                else
                {
                    this.lblODBCDrivers.Visibility = Visibility.Collapsed;
                    this.cmbODBCDrivers.Visibility = Visibility.Collapsed;
                }

                // Driver names come from the registry. New names are appended, names no longer
                // installed are not removed, and the previous choice is reselected afterwards.
                string[] odbcDriverNames = GetOdbcDriverNames();
                foreach (string item in odbcDriverNames)
                {
                    if (!this.ODBCDrivers.Contains(item))
                        this.ODBCDrivers.Add(item);
                }
                if (!string.IsNullOrEmpty(this.SelectedODBCDriver))
                {
                    this.cmbODBCDrivers.SelectedItem = this.SelectedODBCDriver;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnTestConn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnTestConn_Click(object sender, RoutedEventArgs e)
        {
            this.TestConnection();
        }

        /// <summary>
        /// Displays proper Error messages if the Database is not connected.
        /// </summary>
        private void DBNotConnected(string msg)
        {
            // Shows the failure state: a red status, the message text, the copy button and the
            // error panel. The database row collapses to zero height, so no stale list is visible.
            this.lblConnection.Foreground = new SolidColorBrush(Colors.Red);
            this.lblConnection.Content = TranslationManager.Instance.Translate("VEU_TestConnUnsucess").ToString();
            this.txtConnError.Text = msg;
            this.txtConnError.Visibility = Visibility.Visible;
            this.btnCopy.Visibility = Visibility.Visible;
            this.spErrorDetails.Visibility = Visibility.Visible;
            this.rowDBs.Height = new GridLength(0);
        }

        /// <summary>
        /// Checks whether the caps lock is on or not.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void txtpwd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Console.CapsLock reads the current keyboard state. The warning row is re-evaluated
            // only when the password text changes, not when Caps Lock alone is toggled.
            if (System.Console.CapsLock)
                this.rowcapslock.Height = new GridLength(1, GridUnitType.Auto);
            else
                this.rowcapslock.Height = new GridLength(0);
        }

        /// <summary>
        /// Handles the KeyDown event of the txtpwd_PasswordChanged control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void txtpwd_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box runs the same test as the Test button.
            if (e.Key == Key.Enter)
                this.TestConnection();
        }

        /// <summary>
        /// Helps the Test button checks for the SQL Server database connectivity.
        /// </summary>
        public void TestConnection()
        {
            string errorMessage;
            try
            {
                // The Oracle config files are synced before the connection is built, for every
                // database type. Both helpers trace and swallow their own errors, so a sync
                // failure does not stop the test.
                UpdateTNSFile();
                UpdateSQLNETFile();

                // VECursorSelected is disposed when the using block ends, whether it completes
                // normally or an exception leaves it.
                using (VECursorSelected curseur = new VECursorSelected(System.Windows.Input.Cursors.Wait))
                {
                    // A failed connection throws here, skipping every success update below; the
                    // catch then shows the error instead.
                    var db = this.GetSourceCodeLocationDatabaseBase();
                    db.CheckConnection();

                    this.lblConnection.Foreground = new SolidColorBrush(Colors.Green);
                    this.lblConnection.Content = TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString();
                    // Success gives the database row star height so the pickers filled below get
                    // space. DBNotConnected sets it back to zero.
                    this.rowDBs.Height = new GridLength(1, GridUnitType.Star);
                    this.txtConnError.Text = string.Empty;
                    this.txtConnError.Visibility = Visibility.Hidden;
                    this.btnCopy.Visibility = Visibility.Hidden;
                    this.spErrorDetails.Visibility = Visibility.Collapsed;
                    // The database pickers are hidden first and reopened per database type below,
                    // so Oracle and ASE end with them collapsed.
                    this.cmbdbName.Visibility = Visibility.Collapsed;
                    this.lbDatabaseList.Visibility = Visibility.Collapsed;
                    this.spDatabaseList.Visibility = Visibility.Collapsed;
                    this.spMultiDB.Visibility = Visibility.Collapsed;
                    switch (this.DatabaseSelected)
                    {
                        case DatabaseType.ASE:
                            {
                                // ASE needs only the connection check above; no database list,
                                // permission check or object count follows.
                                break;
                            }

                        case DatabaseType.Oracle:
                            {
                                // A second source object is built for the permission check and the
                                // object count. It has the same class as db, because both come
                                // from the same control state.
                                var sourceCodeLocationDatabaseBase = this.GetSourceCodeLocationDatabaseBase();
                                bool isUserHasPermission = false;
                                // ODBC Oracle sources are recognized by type; every other Oracle
                                // path yields the managed Oracle class.
                                if (sourceCodeLocationDatabaseBase is VESourceCodeLocationODBCOracleDatabase)
                                {
                                    isUserHasPermission = (sourceCodeLocationDatabaseBase as VESourceCodeLocationODBCOracleDatabase).CheckUserPermission(out errorMessage);
                                }
                                else
                                {
                                    isUserHasPermission = (sourceCodeLocationDatabaseBase as VESourceCodeLocationOracleDatabase).CheckUserPermission(out errorMessage);
                                }

                                // Missing permissions do not fail the test. The status stays
                                // green, and the translated warning followed by the detail text
                                // appears in the error panel with the copy button.
                                if (!isUserHasPermission)
                                {
                                    string userMessage = TranslationManager.Instance.Translate("VEU_UserPermission").ToString();
                                    this.txtConnError.Text = userMessage + errorMessage;
                                    this.txtConnError.Visibility = Visibility.Visible;
                                    this.btnCopy.Visibility = Visibility.Visible;
                                    this.spErrorDetails.Visibility = Visibility.Visible;
                                }

                                // TotalObjects is recorded even when the permission check reported
                                // missing rights.
                                if(sourceCodeLocationDatabaseBase is VESourceCodeLocationODBCOracleDatabase)
                                    this.TotalObjects = (sourceCodeLocationDatabaseBase as VESourceCodeLocationODBCOracleDatabase).GetTotalNumberOfObjects();
                                else
                                    this.TotalObjects = (sourceCodeLocationDatabaseBase as VESourceCodeLocationOracleDatabase).GetTotalNumberOfObjects();

                                break;
                            }

                        case DatabaseType.SqlServer:
                            {
                                // The previous list is cleared before querying, so a failing query
                                // leaves it empty, not stale.
                                this.databaseCollection.Clear();
                                var dbConnString = this.GetConnectionStringSqlServer();
                                bool isDatabaseBasedOnODBC = false;
                                if ((this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value) 
                                    || (this.RbSQLDSNConnection.IsChecked.HasValue && this.RbSQLDSNConnection.IsChecked.Value))
                                {
                                    isDatabaseBasedOnODBC = true;
                                }

                                List<string> databases = new List<string>();
                                // Azure MFA calls GetAllDatabases with both flags false. The other
                                // modes pass true together with whether the current mode is
                                // ODBC-based.
                                if (this.RbSQLAzureMFAConnection.IsChecked.HasValue && this.RbSQLAzureMFAConnection.IsChecked.Value)
                                {
                                    databases = VEDatabaseHelper.GetAllDatabases(dbConnString, false, false);
                                }
                                else
                                {
                                    databases = VEDatabaseHelper.GetAllDatabases(dbConnString, true, isDatabaseBasedOnODBC);
                                }

                                // Names are sorted before binding. The same sorted list backs the
                                // combo, and one unticked DatabaseItem per name is added for the
                                // checkbox list.
                                databases.Sort();
                                this.cmbdbName.ItemsSource = databases;
                                databases.ForEach(x => this.databaseCollection.Add(new DatabaseItem(x)));
                                this.spMultiDB.Visibility = Visibility.Visible;
                                this.tbDatabaseName.Visibility = Visibility.Visible;

                                if (this.rbSingleDB.IsChecked.HasValue && this.rbSingleDB.IsChecked.Value)
                                {
                                    this.cmbdbName.Visibility = Visibility.Visible;
                                    this.lbDatabaseList.Visibility = Visibility.Collapsed;
                                    this.spDatabaseList.Visibility = Visibility.Collapsed;
                                }
                                else if (this.rbMultipleDB.IsChecked.HasValue && this.rbMultipleDB.IsChecked.Value)
                                {
                                    this.lbDatabaseList.Visibility = Visibility.Visible;
                                    this.spDatabaseList.Visibility = Visibility.Visible;
                                    this.cmbdbName.Visibility = Visibility.Collapsed;
                                }

                                // The source is rebuilt here, after the database lists were reset,
                                // so that in multiple mode it reads the current ticks.
                                var sourceCodeLocationDatabaseBase = this.GetSourceCodeLocationDatabaseBase();
                                bool isUserHasPermission = false;
                                if (sourceCodeLocationDatabaseBase is VESourceCodeLocationODBCSqlServerDatabase)
                                {
                                    isUserHasPermission = (sourceCodeLocationDatabaseBase as VESourceCodeLocationODBCSqlServerDatabase).CheckUserPermission(out errorMessage);
                                }
                                else
                                {
                                    isUserHasPermission = (sourceCodeLocationDatabaseBase as VESourceCodeLocationSqlServerDatabase).CheckUserPermission(out errorMessage);
                                }

                                if (!isUserHasPermission)
                                {
                                    string userMessage = TranslationManager.Instance.Translate("VEU_SQLUserPermission").ToString();
                                    this.txtConnError.Text = userMessage + errorMessage;
                                    this.txtConnError.Visibility = Visibility.Visible;
                                    this.btnCopy.Visibility = Visibility.Visible;
                                    this.spErrorDetails.Visibility = Visibility.Visible;
                                }

                                // Only a SQL Server test that got this far saves the server entry.
                                // The save traces its own errors, so a save failure does not turn
                                // the test into a failure.
                                this.SaveSQLServerDataToFile();                                
                                break;
                            }

                        default:
                            throw new System.InvalidOperationException(TranslationManager.Instance.Translate("VEU_DBNotSupported").ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a permission or listing error thrown above, shows the
                // message and hides every database picker and its label.
                VETraceHelper.WriteException(ex);
                this.DBNotConnected(ex.Message);
                this.cmbdbName.Visibility = Visibility.Collapsed;
                this.lbDatabaseList.Visibility = Visibility.Collapsed;
                this.spDatabaseList.Visibility = Visibility.Collapsed;
                this.spMultiDB.Visibility = Visibility.Collapsed;
                this.tbDatabaseName.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Called when [checked radio button].
        /// Provides proper UI experience of the fields displayed when a user chooses a database connection.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void RBConnectionClick(object sender, RoutedEventArgs e)
        {
            // Oracle radio handler. It starts from the basic layout, with the server box,
            // watermark and TNS tooltip, and then adjusts for advanced, ODBC or DSN mode.
            this.txtServerName.Visibility = Visibility.Visible;
            this.tbServerName.Visibility = Visibility.Visible;
            this.tbServerNameWatermark.Visibility = Visibility.Visible;
            this.tbAdvServerNameWatermark.Visibility = Visibility.Collapsed;
            this.cmbDataSourceName.Visibility = Visibility.Collapsed;
            if (this.DatabaseSelected == DatabaseType.Oracle)
                this.txtServerName.ToolTip = TranslationManager.Instance.Translate("VEU_CreateProject_DBConnection_TNS_Description").ToString();
            // Advanced mode replaces the TNS tooltip with the host tooltip, shows the alternate
            // watermark and reveals the SID and port row.
            if (this.RbAdvanceConnection.IsChecked.HasValue && this.RbAdvanceConnection.IsChecked.Value && (this.DatabaseSelected == DatabaseType.Oracle))
            {
                this.tbServerNameWatermark.Visibility = Visibility.Collapsed;
                this.SetVisibility(true);
                this.tbAdvServerNameWatermark.Visibility = Visibility.Visible;
                this.txtServerName.ToolTip = TranslationManager.Instance.Translate("VEU_CreateProject_DBConnection_Host_Description").ToString();
            }
            else if (this.RbOdbCConnection.IsChecked.HasValue && this.RbOdbCConnection.IsChecked.Value && (this.DatabaseSelected == DatabaseType.Oracle))
            {
                // ODBC mode hides the SID row through SetVisibility, then shows the driver fields
                // that SetVisibility had just collapsed.
                this.SetVisibility(false);
                this.lblODBCDrivers.Visibility = Visibility.Visible;
                this.cmbODBCDrivers.Visibility = Visibility.Visible;
            }
            else if (this.RbDSNConnection.IsChecked.HasValue && this.RbDSNConnection.IsChecked.Value && (this.DatabaseSelected == DatabaseType.Oracle))
            {
                // DSN mode hides the server box entirely, leaving the DSN name as the only
                // locator.
                this.SetVisibility(false);
                this.txtServerName.Visibility = Visibility.Collapsed;
                this.tbServerName.Visibility = Visibility.Collapsed;
                this.tbServerNameWatermark.Visibility = Visibility.Collapsed;

                this.lblDSN.Visibility = Visibility.Visible;
                this.txtDataSourceName.Visibility = Visibility.Visible;
            }
            else
            {
                this.tbServerNameWatermark.Visibility = Visibility.Visible;
                this.SetVisibility(false);
            }
        }

        /// <summary>
        /// Called when [checked radio button].
        /// Provides proper UI experience of the fields displayed when a user chooses a database connection.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void RBSQLConnectionClick(object sender, RoutedEventArgs e)
        {
            // SQL Server radio handler. It also runs programmatically when a saved entry is
            // chosen. The password fields and the authentication combo are made usable first,
            // because Azure MFA hides and locks them.
            this.tbServerNameWatermark.Visibility = Visibility.Collapsed;
            this.tbAdvServerNameWatermark.Visibility = Visibility.Collapsed;
            this.IsBasicConnectionType = false;

            tbPassword.Visibility = Visibility.Visible;
            txtpwd.Visibility = Visibility.Visible;
            cmbAuthentication.IsEnabled = true;
            if (this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value)
            {
                lblODBCDrivers.Visibility = Visibility.Visible;
                cmbODBCDrivers.Visibility = Visibility.Visible;
                this.txtServerName.Visibility = Visibility.Visible;
                this.tbServerName.Visibility = Visibility.Visible;

                this.lblDSN.Visibility = Visibility.Collapsed;
                this.txtDataSourceName.Visibility = Visibility.Collapsed;
                cmbDataSourceName.Visibility = Visibility.Collapsed;
                this.cmbServerURL.Visibility = Visibility.Visible;
            }
            else if (this.RbSQLDSNConnection.IsChecked.HasValue && this.RbSQLDSNConnection.IsChecked.Value)
            {
                this.txtServerName.Visibility = Visibility.Collapsed;
                this.tbServerName.Visibility = Visibility.Collapsed;

                this.lblDSN.Visibility = Visibility.Visible;
                this.txtDataSourceName.Visibility = Visibility.Visible;
                this.cmbDataSourceName.Visibility = Visibility.Visible;

                this.lblODBCDrivers.Visibility = Visibility.Collapsed;
                this.cmbODBCDrivers.Visibility = Visibility.Collapsed;
                this.cmbServerURL.Visibility = Visibility.Collapsed;
            }
            else if (this.RbSQLAzureMFAConnection.IsChecked.HasValue && this.RbSQLAzureMFAConnection.IsChecked.Value)
            {
                // Azure MFA pins authentication to index 2 and locks it. The password row is
                // hidden because that sign-in sends no password.
                cmbAuthentication.SelectedIndex = 2;
                cmbAuthentication.IsEnabled = false;
                this.txtServerName.Visibility = Visibility.Visible;
                this.tbServerName.Visibility = Visibility.Visible;
                cmbServerURL.Visibility = Visibility.Visible;
                tbPassword.Visibility = Visibility.Collapsed;
                txtpwd.Visibility = Visibility.Collapsed;

                this.lblODBCDrivers.Visibility = Visibility.Collapsed;
                this.cmbODBCDrivers.Visibility = Visibility.Collapsed;
                this.lblDSN.Visibility = Visibility.Collapsed;
                this.txtDataSourceName.Visibility = Visibility.Collapsed;
                cmbDataSourceName.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.txtServerName.Visibility = Visibility.Visible;
                this.tbServerName.Visibility = Visibility.Visible;
                this.lblDSN.Visibility = Visibility.Collapsed;
                this.txtDataSourceName.Visibility = Visibility.Collapsed;
                cmbDataSourceName.Visibility = Visibility.Collapsed;

                this.lblODBCDrivers.Visibility = Visibility.Collapsed;
                this.cmbODBCDrivers.Visibility = Visibility.Collapsed;
                this.cmbServerURL.Visibility = Visibility.Visible;
                // The fallback branch is basic mode: server box and server list shown, driver and
                // DSN fields hidden, and the basic flag set.
                this.IsBasicConnectionType = true;
            }
        }
        
        /// <summary>
        /// Sets the visibility used for member functions.
        /// </summary>
        /// <param name="isVisible">A reference boolean to the visibility variable.</param>
        private void SetVisibility(bool isVisible)
        {
            // Only the SID and port fields and their container follow the argument. The ODBC and
            // DSN fields are always collapsed, so callers show them again afterwards when a mode
            // needs them.
            Visibility visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            this.txtSID.Visibility = visibility;
            this.lblSID.Visibility = visibility;
            this.txtPort.Visibility = visibility;
            this.lblPort.Visibility = visibility;
            this.spSID.Visibility = visibility;
            this.lblODBCDrivers.Visibility = Visibility.Collapsed;
            this.cmbODBCDrivers.Visibility = Visibility.Collapsed;

            this.lblDSN.Visibility = Visibility.Collapsed;
            this.txtDataSourceName.Visibility = Visibility.Collapsed;
            this.cmbDataSourceName.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Handles the Click event of the btnOpenOraFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnOpenOraFile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool isDefaultFileExist = false;
                // The file from GetOrignalTNSNamesOraFile is preferred. Only when it is empty does
                // the handler look for the application's own copy.
                string defaultFileName = VETNSManager.GetOrignalTNSNamesOraFile();

                // 1. Check the Oracle config file in System environment
                if (!string.IsNullOrEmpty(defaultFileName))
                {
                    isDefaultFileExist = true;
                    // Process.Start returns without waiting for Notepad to close; the Exited
                    // handler runs the sync later.
                    System.Diagnostics.Process tnsEditor = System.Diagnostics.Process.Start("notepad.exe", defaultFileName);
                    // Exited is raised only after EnableRaisingEvents is true, and on a
                    // thread-pool thread. UpdateTNSFile touches no controls.
                    tnsEditor.Exited += new EventHandler(this.tnsEditor_Exited);
                    tnsEditor.EnableRaisingEvents = true;
                }

                // 2. If Not then check the Oracle config file in VE
                if (!isDefaultFileExist)
                {
                    // The fallback is VE_tnsnames.ora inside VETNS_ADMIN_DIR, opened only if it
                    // exists. When neither file is found, nothing happens.
                    string veFileTnsNames = Path.Combine(VETNSManager.VETNS_ADMIN_DIR, "VE_tnsnames.ora");
                    if (System.IO.File.Exists(veFileTnsNames))
                    {
                        System.Diagnostics.Process tnsEditor = System.Diagnostics.Process.Start("notepad.exe", veFileTnsNames);
                        tnsEditor.Exited += new EventHandler(this.tnsEditor_Exited);
                        tnsEditor.EnableRaisingEvents = true;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOpenSqlnetFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnOpenSqlnetFile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool isDefaultFileExist = false;
                // The sqlnet file uses the same lookup order: the located original first,
                // otherwise VE_sqlnet.ora in VETNS_ADMIN_DIR. On exit the editor triggers
                // UpdateSQLNETFile.
                string defaultFileName = VETNSManager.GetOrignalSqlNetOraFile();

                // 1. Check the Oracle config file in System environment
                if (!string.IsNullOrEmpty(defaultFileName))
                {
                    isDefaultFileExist = true;
                    System.Diagnostics.Process sqlnetEditor = System.Diagnostics.Process.Start("notepad.exe", defaultFileName);
                    sqlnetEditor.Exited += new EventHandler(this.sqlnetEditor_Exited);
                    sqlnetEditor.EnableRaisingEvents = true;
                }

                // 2. If Not then check the Oracle config file in VE
                if (!isDefaultFileExist)
                {
                    string veFileSqlNames = Path.Combine(VETNSManager.VETNS_ADMIN_DIR, "VE_sqlnet.ora");
                    if (System.IO.File.Exists(veFileSqlNames))
                    {
                        System.Diagnostics.Process sqlnetEditor = System.Diagnostics.Process.Start("notepad.exe", veFileSqlNames);
                        sqlnetEditor.Exited += new EventHandler(this.sqlnetEditor_Exited);
                        sqlnetEditor.EnableRaisingEvents = true;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adding the file watcher.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        private void AddFileWatcher(string filePath)
        {
            try
            {
                // The previous watcher is disposed before a new one is created, so only one
                // watcher raises the handler.
                if (this.oraFolderWatcher != null)
                {
                    this.oraFolderWatcher.Dispose();
                    this.oraFolderWatcher = null;
                }

                // FileSystemWatcher's constructor throws ArgumentException for a folder that does
                // not exist. That is traced, and the field stays null.
                FileSystemWatcher watcher = new FileSystemWatcher(filePath);
                this.oraFolderWatcher = watcher;
                // Attribute, size, write-time and security changes of any file in the folder raise
                // Changed. Creations, deletions and renames are not subscribed, and subfolders are
                // excluded by default.
                watcher.NotifyFilter = NotifyFilters.Attributes
                                     | NotifyFilters.Size
                                     | NotifyFilters.LastWrite
                                     | NotifyFilters.Security;
                watcher.Filter = "*.*";

                // The handler is attached before EnableRaisingEvents is set, so no change raised
                // after watching starts is missed.
                watcher.Changed += new FileSystemEventHandler(FileSystemWatcher_Changed);
                watcher.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the Changed event of the FileSystemWatcher control to monitor the change in the oracle parents Folder.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FileSystemEventArgs"/> instance containing the event data.</param>
        private void FileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                // Runs on a watcher thread and sets only bindable properties. It then passes the
                // result of FindTNSNAMESORAFiles to CopyALLFiles. A single save can raise several
                // Changed events, so this may run more than once per edit.
                OraFilesChangedMessage = string.Format(TranslationManager.Instance.Translate("VEU_OraFileChanged_Message").ToString(), e.FullPath);
                IsOracleFolderUpdated = true;

                var filePath = VETNSManager.FindTNSNAMESORAFiles();
                VETNSManager.CopyALLFiles(filePath);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOpenVEOracleFolder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnOpenVEOracleFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", VETNSManager.VETNS_ADMIN_DIR);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void tnsEditor_Exited(object sender, EventArgs e)
        {
            // Once Notepad closes, the edited file is handed back to VETNSManager; the sqlnet
            // handler below does the same for its file.
            UpdateTNSFile();
        }

        private void sqlnetEditor_Exited(object sender, EventArgs e)
        {
            UpdateSQLNETFile();
        }

        /// <summary>
        /// Static and free of control access, so it can run from TestConnection and from the
        /// editor's Exited thread alike. Failures are only traced.
        /// </summary>
        private static void UpdateTNSFile()
        {
            try
            {
                VETNSManager.UpdateContentOfTNSFile();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private static void UpdateSQLNETFile()
        {
            try
            {
                VETNSManager.UpdateContentOfSQLNETFile();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void cmbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.txtpwd == null && this.txtUserId == null)
                return;

            // Index 0 is SQL Server authentication: both fields are enabled and the user name is
            // cleared, so every switch starts from an empty name.
            if (this.cmbAuthentication.SelectedIndex == 0)
            {
                this.txtpwd.IsEnabled = true;
                this.txtUserId.IsEnabled = true;
                this.txtpwd.Background = Brushes.White;
                this.txtUserId.Background = Brushes.White;
                tbPassword.Visibility = Visibility.Visible;
                txtpwd.Visibility = Visibility.Visible;
                this.txtUserId.Text = string.Empty;
            }
            else if (this.cmbAuthentication.SelectedIndex == 2)
            {
                // Index 2 is Active Directory interactive: the user name stays editable and the
                // password is hidden. GetSQLConnectionStringBuilder sends no password for this
                // index.
                this.txtUserId.IsEnabled = true;
                this.txtUserId.Background = Brushes.White;
                tbPassword.Visibility = Visibility.Collapsed;
                txtpwd.Visibility = Visibility.Collapsed;
                this.txtUserId.Text = string.Empty;
            }
            else
            {
                // Any other index, in practice 1 for Windows, locks both fields, clears the
                // password and fills in the current account. The builders treat that disabled box
                // as a request for integrated security.
                this.txtpwd.IsEnabled = false;
                this.txtpwd.Background = Brushes.LightGray;
                this.txtUserId.IsEnabled = false;
                this.txtUserId.Background = Brushes.WhiteSmoke;
                this.txtpwd.Password = string.Empty;
                this.txtUserId.Text = string.Empty;
                tbPassword.Visibility = Visibility.Visible;
                txtpwd.Visibility = Visibility.Visible;

                try
                {
                    // WindowsIdentity.GetCurrent gives the process account in DOMAIN\name form. If
                    // it fails, the box stays empty.
                    this.txtUserId.Text = WindowsIdentity.GetCurrent().Name;
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the RBSID control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void RBSIDClick(object sender, RoutedEventArgs e)
        {
            // Only the label changes. The same txtSID box feeds SERVICE_NAME or SID in the
            // advanced Oracle descriptor, depending on which radio is checked.
            if (this.rbServiceName.IsChecked.HasValue && this.rbServiceName.IsChecked.Value)
            {
                this.lblSID.Text = TranslationManager.Instance.Translate("VEU_ServiceName").ToString();
            }
            else if (this.rbSID.IsChecked.HasValue && this.rbSID.IsChecked.Value)
            {
                this.lblSID.Text = TranslationManager.Instance.Translate("VEU_SID").ToString();
            }
        }

        /// <summary>
        /// Handles the Checked event of the rbDatabase control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void rbDatabase_Checked(object sender, RoutedEventArgs e)
        {
            if (this.cmbdbName == null && this.lbDatabaseList == null)
                return;

            // Switching between single and multiple only swaps the combo for the checkbox list.
            // The databases loaded by the last test stay in place.
            if (this.DatabaseSelected == DatabaseType.SqlServer)
            {
                if (this.rbSingleDB.IsChecked.HasValue && this.rbSingleDB.IsChecked.Value)
                {
                    this.cmbdbName.Visibility = Visibility.Visible;
                    this.lbDatabaseList.Visibility = Visibility.Collapsed;
                    this.spDatabaseList.Visibility = Visibility.Collapsed;
                }
                else if (this.rbMultipleDB.IsChecked.HasValue && this.rbMultipleDB.IsChecked.Value)
                {
                    this.lbDatabaseList.Visibility = Visibility.Visible;
                    this.cmbdbName.Visibility = Visibility.Collapsed;
                    this.spDatabaseList.Visibility = Visibility.Visible;
                }
            }
            else
            {
                this.cmbdbName.Visibility = Visibility.Collapsed;
                this.lbDatabaseList.Visibility = Visibility.Collapsed;
                this.spDatabaseList.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCheckAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCheckAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every item is cast to DatabaseItem, and setting IsSelected raises its change
                // notification, which updates ticks already on screen. An item of another type
                // throws, and the exception is traced.
                foreach (DatabaseItem item in this.lbDatabaseList.Items)
                {
                    item.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnUncheckAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnUncheckAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (DatabaseItem item in this.lbDatabaseList.Items)
                {
                    item.IsSelected = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets the selected database list.
        /// </summary>
        /// <returns>Return the Selected Database List.</returns>
        public List<string> GetSelectedDatabaseList()
        {
            try
            {
                // Returns the ticked names in list order. On any exception it returns null, not an
                // empty list.
                return this.lbDatabaseList.Items.Cast<DatabaseItem>().Where(x => x.IsSelected).Select(x => x.DBName).ToList();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return null;
        }

        /// <summary>
        /// Handles the Click event of the btnCopy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The error detail is copied only when there is text. Clipboard failures, such as
                // another process holding the clipboard, are traced.
                if (this.txtConnError != null && !string.IsNullOrEmpty(this.txtConnError.Text))
                {
                    System.Windows.Clipboard.SetText(this.txtConnError.Text);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets the odbc driver data.
        /// </summary>
        /// <returns>Return ODBC driver names.</returns>
        private static string[] GetOdbcDriverNames()
        {
            // Reads the value names under the ODBC Drivers key of HKLM, one per installed driver,
            // and returns null when the key is absent. A 32-bit process sees the WOW64-redirected
            // view of SOFTWARE.
            string[] odbcDrivers = null;

            // Open the HKLM registry.
            using (RegistryKey localKey = Registry.LocalMachine)
            {
                // Search for all ODBC drivers.
                using (RegistryKey rk = localKey.OpenSubKey(@"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers"))
                {
                    if (rk != null)
                    {
                        odbcDrivers = rk.GetValueNames();
                    }
                }
            }

            return odbcDrivers;
        }
        private void SaveSQLServerDataToFile()
        {
            try
            {
                if(this.SQLServerConnections == null)
                {
                    this.SQLServerConnections = new ObservableCollection<SQLServerConnectionData>();
                }

                // The connection type comes from the radios; Default is used when none of ODBC,
                // DSN or Azure MFA is checked.
                SQLConnectionType conectionType = SQLConnectionType.Default;
                if (this.RbSQLOdbCConnection.IsChecked.HasValue && this.RbSQLOdbCConnection.IsChecked.Value)
                {
                    conectionType = SQLConnectionType.ODBC;
                }
                else if (this.RbSQLDSNConnection.IsChecked.HasValue && this.RbSQLDSNConnection.IsChecked.Value)
                {
                    conectionType = SQLConnectionType.DSN;
                }
                else if (this.RbSQLAzureMFAConnection.IsChecked.HasValue && this.RbSQLAzureMFAConnection.IsChecked.Value)
                {
                    conectionType = SQLConnectionType.AzureMFA;
                }

                // The server comes from the server combo's text, which cmbServerURL_TextChanged
                // also mirrors into txtServerName. No password is recorded.
                var sqlServerConnection = new SQLServerConnectionData()
                {
                    ConnectionType = conectionType,
                    ServerName = this.cmbServerURL.Text,
                    UserId = this.txtUserId.Text,
                    AuthenticationType = this.GetAuthenticationType(),
                    ODBCDriver = this.SelectedODBCDriver,
                    DataSourceName = this.txtDataSourceName != null && !string.IsNullOrEmpty(this.txtDataSourceName.Text) ? this.txtDataSourceName.Text : string.Empty,
                };

                // Each entry keeps a single locator: DSN entries drop the server and all others
                // drop the DSN name, which matches what the comparer compares.
                if (conectionType == SQLConnectionType.DSN)
                {
                    sqlServerConnection.ServerName = string.Empty;
                }
                else
                {
                    sqlServerConnection.DataSourceName = string.Empty;
                }

                if (IsValidConnection(sqlServerConnection))
                {
                    // A new entry is appended. A known one is updated in place, so the subset
                    // lists that share the object see the new values.
                    if (!this.SQLServerConnections.Contains(sqlServerConnection, this.sqlServerConnectionComparer))
                    {
                        this.SQLServerConnections.Add(sqlServerConnection);
                    }
                    else
                    {
                        // The entry to update is looked up by server name, or by DSN name for a
                        // DSN entry, and every stored field is copied onto it.
                        var updateItem = this.SQLServerConnections.FirstOrDefault(x => x.ServerName == sqlServerConnection.ServerName);
                        if (conectionType == SQLConnectionType.DSN)
                        {
                            updateItem = this.SQLServerConnections.FirstOrDefault(x => x.DataSourceName == sqlServerConnection.DataSourceName);
                        }

                        updateItem.ConnectionType = sqlServerConnection.ConnectionType;
                        updateItem.ServerName = sqlServerConnection.ServerName;
                        updateItem.UserId = sqlServerConnection.UserId;
                        updateItem.AuthenticationType = sqlServerConnection.AuthenticationType;
                        updateItem.ODBCDriver = sqlServerConnection.ODBCDriver;
                        updateItem.DataSourceName = sqlServerConnection.DataSourceName;
                    }

                    // The whole list is rewritten after each save. protobuf-net stores members by
                    // their ProtoMember numbers, so those numbers and the enum values must stay
                    // stable for existing files to load.
                    VECommonSerializeHelper.ProtobufSerialize(this.SQLServerConnectionFilePath, this.SQLServerConnections);

                    this.RefershOnlySQLServerConnections();
                    this.RefershOnlyDSNConnections();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private SQLAuthenticationType GetAuthenticationType()
        {
            // Maps the combo index to the stored enum: 1 is Windows, 2 is AD interactive, and 0 or
            // anything else is SQL Server authentication. The enum numbers differ from the indices
            // (Windows is enum 0 but index 1), so the two are mapped, never cast.
            var cmbAuthentication = SQLAuthenticationType.SQLServer_Authentication;

            switch (this.cmbAuthentication.SelectedIndex)
            {
                case 1:
                    cmbAuthentication = SQLAuthenticationType.Windows_Authentication;
                    break;
                case 2:
                    cmbAuthentication = SQLAuthenticationType.ActiveDirectoryInteractive;
                    break;
                case 0:
                default:
                    cmbAuthentication = SQLAuthenticationType.SQLServer_Authentication;
                    break;
            }

            return cmbAuthentication;
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        private void cmbSQLServerURL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Programmatic selection in SelectServerURL or LoadServerURL sets whileLoading, so
                // a stored entry does not overwrite the fields the form already holds.
                if (this.whileLoading)
                {
                    return;
                }

                // Choosing another server invalidates the database list and the last test result.
                this.cmbdbName.ItemsSource = null;
                this.DatabaseCollection.Clear();
                this.lblConnection.Content = string.Empty;

                if (this.cmbServerURL.SelectedItem != null)
                {
                    // The combo holds SQLServerConnectionData items; anything else fails the cast,
                    // and the exception is traced.
                    var connection = (SQLServerConnectionData)this.cmbServerURL.SelectedItem;
                    this.txtServerName.Text = connection.ServerName;
                    cmbAuthentication.IsEnabled = true;

                    switch (connection.ConnectionType)
                    {
                        case SQLConnectionType.ODBC:
                            // Setting IsChecked in code does not raise Click, so each branch calls
                            // the click handler itself, laying out the fields before they are
                            // filled.
                            this.RbSQLOdbCConnection.IsChecked = true;
                            RBSQLConnectionClick(RbSQLOdbCConnection, null);
                            this.txtUserId.Text = connection.UserId;
                            // Passwords are never stored, so a restored entry always leaves the
                            // password empty for re-entry.
                            this.txtpwd.Password = string.Empty;
                            this.SelectedODBCDriver = connection.ODBCDriver;
                            // Saved entries map back to the combo as SQL Server (0) or Windows
                            // (1). Interactive is only restored on the Azure MFA and Basic branches.
                            this.cmbAuthentication.SelectedIndex = connection.AuthenticationType == SQLAuthenticationType.SQLServer_Authentication ? 0 : 1;
                            break;
                        case SQLConnectionType.DSN:
                            this.RbSQLDSNConnection.IsChecked = true;
                            RBSQLConnectionClick(RbSQLDSNConnection, null);
                            this.txtUserId.Text = connection.UserId;
                            this.txtpwd.Password = string.Empty;
                            this.txtDataSourceName.Text = connection.DataSourceName;
                            this.cmbAuthentication.SelectedIndex = connection.AuthenticationType == SQLAuthenticationType.SQLServer_Authentication ? 0 : 1;
                            break;
                        case SQLConnectionType.AzureMFA:
                            this.RbSQLAzureMFAConnection.IsChecked = true;
                            RBSQLConnectionClick(RbSQLAzureMFAConnection, null);
                            tbPassword.Visibility = Visibility.Collapsed;
                            txtpwd.Visibility = Visibility.Collapsed;
                            // Index 2 is set again after the click handler, and the combo locked,
                            // before the stored user id is written.
                            this.cmbAuthentication.SelectedIndex = 2;
                            cmbAuthentication.IsEnabled = false;
                            this.txtUserId.Text = connection.UserId;
                            this.txtDataSourceName.Text = connection.DataSourceName;
                            break;
                        case SQLConnectionType.Default:
                        default:
                            this.RBSQLDefaultConnection.IsChecked = true;
                            RBSQLConnectionClick(RBSQLDefaultConnection, null);
                            this.txtUserId.Text = connection.UserId;
                            this.txtpwd.Password = string.Empty;
                            this.cmbAuthentication.SelectedIndex = connection.AuthenticationType == SQLAuthenticationType.SQLServer_Authentication ? 0 : (connection.AuthenticationType == SQLAuthenticationType.ActiveDirectoryInteractive ? 2 : 1);
                            // Setting the index raises cmbAuthentication_SelectionChanged, which
                            // rewrites the user box. The stored user id is therefore written again
                            // after it.
                            this.txtUserId.Text = connection.UserId;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void SelectServerURL()
        {
            try
            {
                // whileLoading brackets the programmatic selection. The server name is matched
                // first, the DSN name only when the server box is empty, and no match selects
                // null.
                this.whileLoading = true;
                if (!string.IsNullOrEmpty(this.txtServerName.Text))
                {
                    var serverName = SQLServerConnections.FirstOrDefault(x => x.ServerName == this.txtServerName.Text);
                    this.cmbServerURL.SelectedItem = serverName;
                }
                else if (!string.IsNullOrEmpty(this.txtDataSourceName.Text))
                {
                    var serverName = SQLServerConnections.FirstOrDefault(x => x.DataSourceName == this.txtDataSourceName.Text);
                    this.cmbDataSourceName.SelectedItem = serverName;
                }

                this.whileLoading = false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        internal void LoadServerURL()
        {
            try
            {
                // Performs the same merge as Loaded, but without the validity filter, then applies
                // the same selection logic as SelectServerURL.
                this.whileLoading = true;
                if (System.IO.File.Exists(this.SQLServerConnectionFilePath))
                {
                    SQLServerConnectionData[] connection = VECommonSerializeHelper.ProtobufDeserialize<SQLServerConnectionData[]>(this.SQLServerConnectionFilePath);
                    if (connection != null)
                    {
                        foreach (SQLServerConnectionData item in connection)
                        {
                            if (!this.SQLServerConnections.Contains(item, this.sqlServerConnectionComparer))
                            {
                                this.SQLServerConnections.Add(item);
                            }
                        }
                    }
                }

                this.RefershOnlySQLServerConnections();
                this.RefershOnlyDSNConnections();
                if (!string.IsNullOrEmpty(this.txtServerName.Text))
                {
                    var serverName = SQLServerConnections.FirstOrDefault(x => x.ServerName == this.txtServerName.Text);
                    this.cmbServerURL.SelectedItem = serverName;
                }
                else if (!string.IsNullOrEmpty(this.txtDataSourceName.Text))
                {
                    var serverName = SQLServerConnections.FirstOrDefault(x => x.DataSourceName == this.txtDataSourceName.Text);
                    this.cmbDataSourceName.SelectedItem = serverName;
                }

                this.whileLoading = false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void cmbDataSourceName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.whileLoading)
            {
                return;
            }

            // As with the server list, choosing an entry clears the database list and the last
            // status.
            this.cmbdbName.ItemsSource = null;
            this.DatabaseCollection.Clear();
            this.lblConnection.Content = string.Empty;

            if (this.cmbDataSourceName.SelectedItem != null)
            {
                var connection = (SQLServerConnectionData)this.cmbDataSourceName.SelectedItem;
                // This handler does not change the radio buttons, so it relies on DSN mode already
                // being active. The stored authentication maps to index 0 or 1 only.
                this.txtUserId.Text = connection.UserId;
                this.txtpwd.Password = string.Empty;
                this.txtDataSourceName.Text = connection.DataSourceName;

                this.cmbAuthentication.SelectedIndex = connection.AuthenticationType == SQLAuthenticationType.SQLServer_Authentication ? 0 : 1;
            }
        }

        private void cmbServerURL_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Mirrors the editable combo's text into txtServerName, which the connection
                // builders and SelectServerURL read.
                this.txtServerName.Text = this.cmbServerURL.Text;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void cmbDataSourceName_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Mirrors the DSN combo's text into txtDataSourceName, which the ODBC builder and
                // the save read.
                this.txtDataSourceName.Text = this.cmbDataSourceName.Text;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnRestartVE_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes the hosting wizard window when this control sits in one, then asks the
                // application manager to restart. Outside the wizard only the restart runs.
                var wizardWindow = Window.GetWindow(this.Parent) as CreateProjectWizardV2;
                if (wizardWindow != null)
                {
                    wizardWindow.Close();
                }

                this.mainController.ApplicationManager.Restart();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #region Support Data

        /// <summary>
        /// Stored by protobuf-net as its numeric value, so existing members must keep their numbers
        /// for saved files to load.
        /// </summary>
        [ProtoContract]
        public enum SQLConnectionType
        {
            [ProtoEnum]
            Default = 0,

            [ProtoEnum]
            ODBC = 1,

            [ProtoEnum]
            DSN = 2,

            [ProtoEnum]
            AzureMFA = 3
        }

        /// <summary>
        /// This numbering is independent of the authentication combo index; GetAuthenticationType
        /// and the restore handlers translate between the two.
        /// </summary>
        [ProtoContract]
        public enum SQLAuthenticationType
        {
            [ProtoEnum]
            Windows_Authentication = 0,

            [ProtoEnum]
            SQLServer_Authentication = 1,

            [ProtoEnum]
            ActiveDirectoryInteractive = 2
        }

        /// <summary>
        /// One saved connection, with members read and written by tags 1 to 6. There is no password
        /// member, so only the user id of the credentials reaches the file.
        /// </summary>
        [ProtoContract]
        public class SQLServerConnectionData
        {
            [ProtoMember(1)]
            public SQLConnectionType ConnectionType { get; set; }

            [ProtoMember(2)]
            public string ServerName { get; set; }

            [ProtoMember(3)]
            public string UserId { get; set; }

            [ProtoMember(4)]
            public SQLAuthenticationType AuthenticationType { get; set; }

            [ProtoMember(5)]
            public string ODBCDriver { get; set; }

            [ProtoMember(6)]
            public string DataSourceName { get; set; }
        }

        public class SQLServerConnectionComparer : System.Collections.Generic.IEqualityComparer<SQLServerConnectionData>
        {
            /// <summary>
            /// Two entries match when both are DSN with the same DSN name, or when both have the
            /// same non-empty server name, whatever their type. User id plays no part. For example,
            /// an ODBC entry and a Default entry for server sql01 are duplicates, so only the first
            /// is kept.
            /// </summary>
            public bool Equals(SQLServerConnectionData x, SQLServerConnectionData y)
            {
                bool result = false;
                if(x.ConnectionType == y.ConnectionType && x.ConnectionType == SQLConnectionType.DSN && y.ConnectionType == SQLConnectionType.DSN
                    && x.DataSourceName == y.DataSourceName)
                {
                    result = true;
                }
                else if (!string.IsNullOrEmpty(x.ServerName) && !string.IsNullOrEmpty(y.ServerName)
                    && x.ServerName == y.ServerName)
                {
                    result = true;
                }

                return result;
            }

            /// <summary>
            /// Enumerable.Contains with this comparer calls only Equals, so the hash is not
            /// consulted by any check in this class.
            /// </summary>
            public int GetHashCode(SQLServerConnectionData obj)
            {
                if(string.IsNullOrEmpty(obj.ServerName) && obj.ConnectionType == SQLConnectionType.DSN)
                {
                    return string.Format("{0}_{1}_{2}", obj.DataSourceName, obj.UserId, obj.ConnectionType).GetHashCode();
                }

                return string.Format("{0}_{1}_{2}", obj.ServerName, obj.UserId, obj.ConnectionType).GetHashCode();
            }
        }

        public class DatabaseItem : INotifyPropertyChanged
        {
            /// <summary>
            /// Wraps one database name for the checkbox list. IsSelected is the tick state read by
            /// GetSelectedDatabaseList, and it starts false unless the caller passes true.
            /// </summary>
            public DatabaseItem(string name, bool isChecked = false)
            {
                this.DBName = name;
                this.IsSelected = isChecked;
            }

            private bool isSelected;
            /// <summary>
            /// Gets or sets the is selected.
            /// </summary>
            public bool IsSelected
            {
                get { return this.isSelected; }
                set
                {
                    // The notification lets Check all and Uncheck all update ticks that are
                    // already displayed.
                    this.isSelected = value;
                     this.OnPropertyChanged("IsSelected");
                }
            }

            private string dbName;
            /// <summary>
            /// Gets or sets the database name.
            /// </summary>
            public string DBName
            {
                get { return this.dbName; }
                set
                {
                    this.dbName = value;
                    this.OnPropertyChanged("DBName");
                }
            }     
            
            public void OnPropertyChanged(string propertyName)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        #endregion Support Data

        private void btnEditConnectionString_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dialog starts from the connection string of the source built from the
                // current fields. If building that source fails, the error is traced and no dialog
                // opens.
                string databaseConnectionString = this.GetSourceCodeLocationDatabaseBase().ConnectionString;
                EditSQLConnection editSQLConnection = new EditSQLConnection(databaseConnectionString);
                var wizardWindow = Window.GetWindow(this.Parent) as CreateProjectWizardV2;
                if (wizardWindow != null)
                {
                    // Making the wizard the owner keeps the dialog above it when the control is
                    // hosted in the wizard.
                    editSQLConnection.Owner = wizardWindow;
                }

                editSQLConnection.ShowDialog();
                // Only a dialog that reports a successful connection replaces the fields. Its
                // string then drives GetConnectionStringSqlServer until it is cleared.
                if (editSQLConnection.IsConnectedSuccessfully)
                {
                    this.txtConnectionString.Text = editSQLConnection.objSqlStrings.ConnectionString;
                    this.IsConnectionStringEdited = true;
                    this.cmbAuthentication.Text = "Undefined";
                    this.DisableAllOtherFields();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void DisableAllOtherFields()
        {
            try
            {
                // Locks the server, user and password inputs while the edited string is in force,
                // because the builders use that string instead of them.
                lblConnectionString.Visibility = Visibility.Visible;
                this.txtConnectionString.Visibility = Visibility.Visible;
                this.btnClearConnectionString.Visibility = Visibility.Visible;
                //Disable Server Selection
                this.cmbServerURL.IsEnabled = false;

                //Disable Authentication type
                this.cmbAuthentication.IsEnabled = false;
                this.txtServerName.IsEnabled = false;
                this.txtUserId.IsEnabled = false;
                this.txtpwd.IsEnabled = false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        
        private void btnClearConnectionString_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reverses DisableAllOtherFields and drops the edited string. If resetting
                // authentication to index 0 changes the index, the selection handler also clears
                // the user box.
                lblConnectionString.Visibility = Visibility.Collapsed;
                this.txtConnectionString.Visibility = Visibility.Collapsed;

                //Enable Server Selection
                this.cmbServerURL.IsEnabled = true;

                //Enable Authentication type
                this.cmbAuthentication.IsEnabled = true;
                this.txtServerName.IsEnabled = true;
                this.txtUserId.IsEnabled = true;
                this.txtpwd.IsEnabled = true;
                this.txtConnectionString.Text = string.Empty;
                this.IsConnectionStringEdited = false;
                this.cmbAuthentication.SelectedIndex = 0;
                this.btnClearConnectionString.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
