/*
 * Backs a WPF control where the user picks a SQL Server instance, authentication mode, credentials
 * and database for the master repository, and checks that connection. Saved per-server settings
 * are loaded into AvailableServers at construction. The XML form is migrated to a protobuf file if
 * needed, and the control is then pre-filled from the stored master connection string.
 * GetConnectionStringSqlServer merges that stored string with the current control values.
 * TestConnection and the edit button both use the result: HasDatabaseConnection reaches the
 * server, and for enterprise editions IsRequiredSQLServerEdition checks the server's edition id
 * against a reject list.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Install;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.Database;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCMasterDBConnction.xaml
    /// </summary>
    public partial class UCMasterDBConnction : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Config folder path, read once when the control is created.
        /// </summary>
        private readonly string Path = VEFileSystemHelper.GetConfigFolder();

        /// <summary>
        /// Database names, all lower-cased, filled by AddDatabase; TestConnection checks the typed
        /// database name against it.
        /// </summary>
        private List<string> Databases { get; set; }
             
        private ObservableCollection<string> availableServers;
        /// <summary>
        /// Servers offered in the server combo box; each setter call raises PropertyChanged so
        /// bindings pick up a replaced collection.
        /// </summary>
        public ObservableCollection<string> AvailableServers
        {
            get => availableServers;
            set
            {
                availableServers = value;
                OnPropertyChanged("AvailableServers");
            }
        }

        public static bool DBConnected;

        private Boolean isEnterpriseEdition;
        /// <summary>
        /// Copied from the license manager in the constructor; FillConnectionSettings and the
        /// connection checks branch on it.
        /// </summary>
        public Boolean IsEnterpriseEdition
        {
            get => isEnterpriseEdition;
            set
            {
                isEnterpriseEdition = value;
                OnPropertyChanged("IsEnterpriseEdition");
            }
        }        
        /// <summary>
        /// False when there is no main window or license manager, or for trial and basic editions;
        /// true for every other combination.
        /// </summary>
        public bool ShowSQLDBConnectionOption
        {
            get
            {
                if (_mainController == null || _mainController.LicenseManager == null)
                    return false;

                if (_mainController.LicenseManager.IsTrialEdition || _mainController.LicenseManager.IsBasicEdition)
                    return false;
                else if ((_mainController.LicenseManager.IsEnterpriseEdition || _mainController.LicenseManager.IsProfessionalEdition) && !_mainController.LicenseManager.IsTrialEnterpriseEdition)
                    return true;
                else
                    return true;
            }
        }
        /// <summary>
        /// Cast from the application's main window while the object is built, so the constructor
        /// body can already use it; the cast throws if that window is not a MainWindow.
        /// </summary>
        private MainWindow _mainController = (MainWindow)System.Windows.Application.Current.MainWindow;
        Window _parentWindow = null;
        /// <summary>
        /// Extra server names merged into AvailableServers when not null, skipping names already
        /// listed.
        /// </summary>
        private List<string> searchServerInstance;
        /// <summary>
        /// Order matters: IsEnterpriseEdition must be set and AvailableServers created before
        /// FillConnectionSettings, which reads the first and adds to the second.
        /// InitializeComponent must run first too, because that method sets the combo boxes and
        /// text fields.
        /// </summary>
        public UCMasterDBConnction()
        {
            this.IsEnterpriseEdition = this._mainController.LicenseManager.IsEnterpriseEdition;
            this.AvailableServers = new ObservableCollection<string>();

            InitializeComponent();

            FillConnectionSettings();
        }

        /// <summary>
        /// Owner for message boxes: an explicitly set window first, then the window hosting this
        /// control, else the main window.
        /// </summary>
        public Window ParentWindow
        {
            get
            {
                if (_parentWindow != null)
                    return _parentWindow;

                var p = Window.GetWindow(this);
                if (p != null)
                    return p;

                return this._mainController;
            }
            set
            {
                _parentWindow = value;
            }
        }

        /// <summary>
        /// Returns true when VEDatabaseHelper.CheckConnectionForMD does not throw. On any exception
        /// it logs the error, shows the failure text plus the exception message, and returns false.
        /// The box appears even when the caller asked for no messages.
        /// </summary>
        public bool HasDatabaseConnection(string connection, bool isCheckDBCreate = false)
        {
            try
            {
                VEDatabaseHelper.CheckConnectionForMD(connection, isCheckDBCreate);
                return true;
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog("CheckDatabaseConnection", ex);

                string message = TranslationManager.Instance.Translate("VEU_TestConnUnsucess").ToString() + Environment.NewLine + ex.Message;

                MessageBox.Show(ParentWindow, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }
        
        /// <summary>
        /// Starts from the stored master connection string, or else the engine's. With neither, it
        /// starts from an empty string, so every value comes from the controls. Example: server
        /// "SRV1" with user field enabled and "sa" typed gives Data Source SRV1, Integrated
        /// Security false, User ID sa. With the user field empty or disabled it switches to
        /// integrated security and clears the user id.
        /// </summary>
        public string GetConnectionStringSqlServer()
        {
            string connString = string.Empty;

            if (!string.IsNullOrEmpty(VEDBConfig.MasterDatabaseCS))
            {
                connString = VEDBConfig.MasterDatabaseCS;
            }
            else if (_mainController != null && _mainController.Engine != null && !string.IsNullOrEmpty(_mainController.Engine.MasterDatabaseCS))
            {
                connString = _mainController.Engine.MasterDatabaseCS;
            }

            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(connString);

            // A blank server box leaves the base string's server and authentication untouched.
            if (!string.IsNullOrWhiteSpace(cmbServerName.Text))
            {
                sqlBuilder.DataSource = cmbServerName.Text;
                if (string.IsNullOrEmpty(txtUserId.Text) || txtUserId.IsEnabled == false)
                {
                    sqlBuilder.IntegratedSecurity = true;
                    sqlBuilder.UserID = string.Empty;
                }
                else
                {
                    sqlBuilder.IntegratedSecurity = false;
                    sqlBuilder.UserID = txtUserId.Text;
                }
            }

            // The password is replaced even when the server box is blank; a disabled password box
            // (Windows authentication) clears it.
            if (txtpwd.IsEnabled && txtpwd.Password != null)
            {
                sqlBuilder.Password = txtpwd.Password;
            }
            else
            {
                sqlBuilder.Password = string.Empty;
            }

            // Without a selected database the catalog is cleared, so the connection uses the
            // login's default database.
            if (cmbdbName.SelectedItem != null)
            {
                sqlBuilder.InitialCatalog = cmbdbName.SelectedItem.ToString();
            }
            else 
            {
                sqlBuilder.InitialCatalog = string.Empty;
            }

            // Set on every result, so the server certificate is accepted without chain validation.
            sqlBuilder.TrustServerCertificate = true;

            return sqlBuilder.ConnectionString;
        }

        private void btnTestConn_Click(object sender, RoutedEventArgs e)
        {
            TestConnection(true);
        }

        /// <summary>
        /// Opens the repository connection editor seeded with the current settings. It then
        /// re-checks the string built before the dialog opened. Unlike TestConnection, the edition
        /// check here depends only on IsEnterpriseEdition and not on the trial-enterprise flag.
        /// </summary>
        private void btnEditConn_Click(object sender, RoutedEventArgs e)
        {
            bool ret = false;
            lblConnection.Text = string.Empty;
            try
            {
                if (CheckValidInputs())
                {
                    var connectionString = GetConnectionStringSqlServer();
                    EditRepositoryConnection editConnectionUI = new EditRepositoryConnection(connectionString);
                    editConnectionUI.Owner = Window.GetWindow(this);
                    editConnectionUI.ShowDialog();

                    using (VECursorSelected cursor = new VECursorSelected(Cursors.Wait))
                    {
                        // The wait cursor lasts only for the using block; HasDatabaseConnection
                        // shows its own error box on failure.
                        ret = HasDatabaseConnection(connectionString);
                    }
                                       
                    if (IsEnterpriseEdition && ret)
                    {                        
                        //check the connection that connects to master DB
                        connectionString = GetConnectionStringSqlServer();
                        if (!IsRequiredSQLServerEdition(connectionString))
                        {
                            lblConnection.Foreground = System.Windows.Media.Brushes.Red;
                            lblConnection.Text = TranslationManager.Instance.Translate("VEU_CreateSQLServerEdition_Desc").ToString();
                            ret = false;
                        }
                        else
                        {
                            lblConnection.Foreground = System.Windows.Media.Brushes.Green;
                            lblConnection.Text = TranslationManager.Instance.Translate("VEU_DBConnected").ToString();
                        }

                    }
                    else if (ret)
                    {
                        lblConnection.Foreground = System.Windows.Media.Brushes.Green;                        
                    }
                }
                // Reached only when no exception occurred; exceptions are logged without changing
                // the label further.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog("Database connection issue", ex);
            }
        }
        
        /// <summary>
        /// Stops at the first problem and shows a warning for it. A server name is always required.
        /// User id and password are required only when authentication index 0 is selected, the mode
        /// in which cmbAuthentication_SelectionChanged enables both fields.
        /// </summary>
        public bool CheckValidInputs()
        {
            if (string.IsNullOrWhiteSpace(cmbServerName.Text))
            {
                MessageBox.Show(ParentWindow, TranslationManager.Instance.Translate("VEU_EnterServerName").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (cmbAuthentication.SelectedIndex == 0)
            {
                if (string.IsNullOrEmpty(txtUserId.Text))
                {
                    MessageBox.Show(ParentWindow, TranslationManager.Instance.Translate("VEU_EnterUseID").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                if (string.IsNullOrEmpty(txtpwd.Password))
                {
                    MessageBox.Show(ParentWindow, TranslationManager.Instance.Translate("VEU_EnterPwd").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }


            return true;
        }
        /// <summary>
        /// Returns true only when inputs are valid and the server accepts the connection. For
        /// enterprise or trial-enterprise editions, the edition check must also pass. showMsg
        /// controls only the success box; failure boxes still come from CheckValidInputs and
        /// HasDatabaseConnection. An exception is logged and the current result is returned,
        /// usually false.
        /// </summary>
        public bool TestConnection(bool showMsg)
        {
            bool ret = false;
            lblConnection.Text = string.Empty;
            try
            {
                if (CheckValidInputs())
                {
                    string connectionString;
                    using (VECursorSelected cursor = new VECursorSelected(Cursors.Wait))
                    {
                        connectionString = GetConnectionStringSqlServer();
                        ret = HasDatabaseConnection(connectionString);
                    }

                    // The edition check needs a working connection, so it runs only after
                    // HasDatabaseConnection succeeded; a rejected edition turns the label red and
                    // the result false.
                    if ((IsEnterpriseEdition || VEEditionTools.IsTrialEnterprise) && ret)
                    {
                        //check the connection that connects to master DB
                        connectionString = GetConnectionStringSqlServer();
                        if (!IsRequiredSQLServerEdition(connectionString))
                        {
                            lblConnection.Foreground = System.Windows.Media.Brushes.Red;
                            lblConnection.Text = TranslationManager.Instance.Translate("VEU_CreateSQLServerEdition_Desc").ToString();
                            ret = false;
                        }
                        else
                        {
                            lblConnection.Foreground = System.Windows.Media.Brushes.Green;
                            lblConnection.Text = TranslationManager.Instance.Translate("VEU_DBConnected").ToString();

                            if (showMsg)
                                MessageBox.Show(ParentWindow, TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                    else if (ret)
                    {
                        lblConnection.Foreground = System.Windows.Media.Brushes.Green;

                        if (showMsg)
                            MessageBox.Show(ParentWindow, TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else if (Databases != null && (!Databases.Any(x => x.Contains(cmbdbName.Text))))
                    {
                        return ret;
                    }                   
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog("Database connection issue", ex);
            }
            return ret;
        }
        /// <summary>
        /// Edition ids that IsRequiredSQLServerEdition rejects.
        /// </summary>
        public static List<long> invalidEditionIds = new List<long>() { -1253826760L, -1592396055L, -323382091L, 1044790755L, 4161255391L, -133711905L };
        /// <summary>
        /// Opens its own connection and reads EditionID and Edition through serverproperty. The
        /// result is true when the id is not in invalidEditionIds. Example: if the query returned
        /// no row, editionId would stay -1, which is not in the list, so the result would be true.
        /// Any exception, including a failed open, is traced and gives false.
        /// </summary>
        public static bool IsRequiredSQLServerEdition(string connectionString)
        {
            bool isValidSQLServerEdition = false;
            try
            {
                long editionId = -1;
                var edition = String.Empty;

                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (var query = connection.CreateCommand())
                    {
                        query.CommandText = "select serverproperty('EditionID') as EditionID, serverproperty('Edition') as Edition";
                        using (var reader = query.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Convert.ToInt64 widens whatever numeric type the server returns
                                // so it can be compared with the long list.
                                editionId = Convert.ToInt64(reader.GetValue(0));
                                edition = reader.GetString(1);
                            }
                        }
                    }
                }
                if (!invalidEditionIds.Contains(editionId))
                {
                    isValidSQLServerEdition = true;
                }

                VETraceHelper.Write("SQL Server Edition: {0} , {1}", edition, editionId);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return isValidSQLServerEdition;
        }
        /// <summary>
        /// The new-database window is owned by the first open DBConnectionWizardV2 window; First
        /// throws if none is open. The chosen name then goes to AddDatabase.
        /// </summary>
        private void AddDB_Click(object sender, RoutedEventArgs e)
        {
            AddDatabaseWindow newDatabaseUI = new AddDatabaseWindow();

            newDatabaseUI.Owner = Application.Current.Windows.OfType<DBConnectionWizardV2>().First();
            newDatabaseUI.ShowDialog();

            AddDatabase(newDatabaseUI.DatabaseName);
        } 
        
        
        /// <summary>
        /// Reloads all database names from the current server into Databases, lower-cased. Returns
        /// false when the name is null. It also returns false, after an error box, when the name
        /// already exists ignoring case: "SALES" matches an existing "Sales". Otherwise it returns
        /// true.
        /// </summary>
        public bool AddDatabase(string p)
        {
            string connectionString = GetConnectionStringSqlServer();
            Databases = VEDatabaseHelper.GetAllDatabases(connectionString, true, false);

            var ret = Databases.Select(s => s.ToLower());
            Databases = ret.ToList();

            if (p != null)
                if (Databases.Contains(p.ToLower()))
                {
                    System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_DBExist").ToString(),
                                   TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return false;
                }
                else
                    return true;
            return false;
        }
        /// <summary>
        /// Sets CanCreateStorage to the user's answer; only a Yes lets creation go ahead.
        /// </summary>
        private void veMasterDBSetup_CreateDatabaseEvent(DatabaseCreationArgs arg)
        {
            arg.CanCreateStorage = (MessageBox.Show(ParentWindow, TranslationManager.Instance.Translate("VEU_MasterDBCreate").ToString(), "Install", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes);
        }

        /// <summary>
        /// Shows the caps-lock warning row at its natural height while caps lock is on and
        /// collapses it to zero height otherwise; it is checked on each password change.
        /// </summary>
        private void txtpwd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            //capslock enabled
            if (System.Console.CapsLock)
                rowcapslock.Height = new GridLength(1, GridUnitType.Auto);
            else
                rowcapslock.Height = new GridLength(0);
        }

        /// <summary>
        /// Index 0 enables user id and password and clears the user id for typing. Any other index
        /// disables both and clears the password. The user id then shows the current Windows
        /// account name, or stays empty if that lookup throws.
        /// </summary>
        private void cmbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Guards the call made while the XAML is still loading, before the text fields
                // exist.
                if (txtpwd == null && txtUserId == null)
                    return;

                if (cmbAuthentication.SelectedIndex == 0)
                {
                    txtpwd.IsEnabled = true;
                    txtUserId.IsEnabled = true;
                    txtpwd.Background = System.Windows.Media.Brushes.White;
                    txtUserId.Background = System.Windows.Media.Brushes.White;
                    txtUserId.Text = string.Empty;
                }
                else
                {
                    txtpwd.IsEnabled = false;
                    txtpwd.Background = System.Windows.Media.Brushes.LightGray;
                    txtUserId.IsEnabled = false;
                    txtUserId.Background = System.Windows.Media.Brushes.WhiteSmoke;
                    txtpwd.Password = string.Empty;
                    txtUserId.Text = string.Empty;
                    try
                    {
                        txtUserId.Text = WindowsIdentity.GetCurrent().Name;
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Older XML form of the saved settings; FillConnectionSettings converts it to the protobuf
        /// file and deletes it.
        /// </summary>
        string _pathConnectionSettingsXML = System.IO.Path.Combine(VEFileSystemHelper.GetConfigFolder(), "ConnectionSettings.xml");
        string connectionSettingsProtoPath = System.IO.Path.Combine(VEFileSystemHelper.GetConfigFolder(), "ConnectionSettings.data");


        /// <summary>
        /// Saved server/authentication/user entries; FillConnectionSettings replaces this list, and
        /// the server selection handler looks entries up in it.
        /// </summary>
        public List<ConnectionSettingsConfig> ConnectionSettingsList { get; set; } 
        /// <summary>
        /// Chooses a source in this order. With neither file present and not an enterprise edition,
        /// it saves a single default LocalDB entry. Otherwise the protobuf file is read if present,
        /// or else the XML file. With neither file present in an enterprise edition, the list stays
        /// empty. It then fills AvailableServers and pre-selects the server from the stored master
        /// connection string. Any exception is logged.
        /// </summary>
        private void FillConnectionSettings()
        {
            try
            {
                var serverList = new List<string>();

                ConnectionSettingsList = new List<ConnectionSettingsConfig>();

                if (!System.IO.File.Exists(_pathConnectionSettingsXML) && !System.IO.File.Exists(connectionSettingsProtoPath) && !this.IsEnterpriseEdition)
                {
                    var defaultConnectionSettings = CreateDefaultConnectionSettings();

                    ConnectionSettingsList.Add(defaultConnectionSettings);
                    SaveConnectionSettings();
                    serverList.AddRange(ConnectionSettingsList.Select(x => x.ServerName));

                }
                else if (System.IO.File.Exists(connectionSettingsProtoPath))
                {
                    // The protobuf file wins when both files exist, and the XML file is then left
                    // untouched.
                    ConnectionSettingsList = VECommonSerializeHelper.ProtobufDeserialize<List<ConnectionSettingsConfig>>(connectionSettingsProtoPath);

                    serverList.AddRange(ConnectionSettingsList.Select(x => x.ServerName));
                }
                else if (System.IO.File.Exists(_pathConnectionSettingsXML))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(_pathConnectionSettingsXML);

                    if (doc.DocumentElement != null)
                    {
                        XmlNodeList connectSettingsNode = doc.DocumentElement.GetElementsByTagName("Connection");
                        foreach (XmlNode node in connectSettingsNode)
                        {
                            // Each Connection element needs ServerName, AuthenticationId and
                            // UserId attributes; a missing one throws and ends loading through the
                            // catch below.
                            serverList.Add(node.Attributes["ServerName"].Value);

                            ConnectionSettingsList.Add(new ConnectionSettingsConfig()
                            {
                                ServerName = node.Attributes["ServerName"].Value,
                                AuthenticationId = node.Attributes["AuthenticationId"].Value,
                                UserId = node.Attributes["UserId"].Value
                            });
                        }
                    }

                    // Saved before the delete, so the settings survive in protobuf form if the
                    // delete fails.
                    SaveConnectionSettings();

                    // Delete the XML file after migration to ProtoBuf
                    System.IO.File.Delete(_pathConnectionSettingsXML);
                }

                serverList.ForEach(x => AvailableServers.Add(x));

                if (searchServerInstance != null)
                {
                    foreach (var item in searchServerInstance)
                    {
                        if (!AvailableServers.Contains(item))
                        {
                            AvailableServers.Add(item);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(VEDBConfig.MasterDatabaseCS))
                {
                    SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);

                    // A server that appears only in the stored connection string is appended to
                    // the list so it can be selected.
                    int ndx = AvailableServers.IndexOf(sqlBuilder.DataSource);

                    if (ndx < 0 && !string.IsNullOrEmpty(sqlBuilder.DataSource))
                    {
                        AvailableServers.Add(sqlBuilder.DataSource);
                        ndx = AvailableServers.IndexOf(sqlBuilder.DataSource);
                    }

                    if (ndx >= 0)
                    {
                        // Selecting the server can fill authentication and user id from the saved
                        // entry. Changing the authentication index clears the user id and password
                        // in cmbAuthentication_SelectionChanged. Both are therefore assigned last,
                        // from the stored connection string.
                        cmbServerName.SelectedIndex = ndx;

                        if (sqlBuilder.IntegratedSecurity)
                        {
                            this.cmbAuthentication.SelectedIndex = 1;
                        }

                        this.txtUserId.Text = sqlBuilder.UserID;
                        this.txtpwd.Password = sqlBuilder.Password;
                    }
                    else
                    {
                        // Falls back to the first listed server when the stored string names no
                        // server.
                        cmbServerName.SelectedIndex = 0;
                    }
                }
                else
                {
                    cmbServerName.SelectedIndex = 0;
                }               
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLoadText").ToString(), ex);
            }
        }

        /// <summary>
        /// Records a server/authentication/user combination unless an identical entry exists, and
        /// always rewrites the file, even when nothing was added.
        /// </summary>
        public void SaveConnectionSettings(string serverName, string authenticationId, string userId)
        {
            var conSettings = new ConnectionSettingsConfig()
            {
                ServerName = serverName,
                AuthenticationId = authenticationId,
                UserId = userId
            };

            if (!IsAlreadyContainConnectionSettings(conSettings))
            {
                this.ConnectionSettingsList.Add(conSettings);
            }

            this.SaveConnectionSettings();
        }

        /// <summary>
        /// Writes the whole list to the protobuf file, replacing its contents, then applies file
        /// security to it.
        /// </summary>
        private void SaveConnectionSettings()
        {
            VECommonSerializeHelper.ProtobufSerialize(connectionSettingsProtoPath, this.ConnectionSettingsList);
            VEFileSystemHelper.SetFileSecurity(this.connectionSettingsProtoPath);
        }

        private bool IsAlreadyContainConnectionSettings(ConnectionSettingsConfig connSettingsConfig)
        {
            // Matches only when all three fields are equal, with case-sensitive comparison, so
            // "srv1" and "SRV1" count as different entries.
            var connectionSettings = ConnectionSettingsList.Where(x => x.ServerName == connSettingsConfig.ServerName && x.AuthenticationId == connSettingsConfig.AuthenticationId && x.UserId == connSettingsConfig.UserId);

            if (connectionSettings != null && connectionSettings.Count() > 0)
                return true;

            return false;
        }
        /// <summary>
        /// Points at the LocalDB instance named by LocalDBInstaller.VEInstance. AuthenticationId
        /// "1" selects the Windows authentication index, so no user id is stored.
        /// </summary>
        private ConnectionSettingsConfig CreateDefaultConnectionSettings()
        {
            string localDBServer = string.Format(@"(localdb)\{0}", LocalDBInstaller.VEInstance);

            var connectionSettingsConfig = new ConnectionSettingsConfig()
            {
                ServerName = localDBServer,
                AuthenticationId = "1",
                UserId = ""
            };

            return connectionSettingsConfig;
        }

        /// <summary>
        /// Looks up the first saved entry for the selected server and uses its AuthenticationId as
        /// the authentication index. For 0 it restores the saved user id; for other values it shows
        /// the current Windows account. A non-numeric id throws in Convert.ToInt16 and is only
        /// traced. Clearing the selection empties the user id.
        /// </summary>
        private void cmbServerName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (cmbServerName.SelectedIndex != -1 && ConnectionSettingsList != null)
                {
                    var conSettings = ConnectionSettingsList.FirstOrDefault(x => x.ServerName == cmbServerName.SelectedItem.ToString());

                    if (conSettings != null)
                    {
                        short authId = Convert.ToInt16(conSettings.AuthenticationId);
                        this.cmbAuthentication.SelectedIndex = authId;

                        if (authId == 0)
                        {
                            this.txtUserId.Text = conSettings.UserId;
                        }
                        else
                        {
                            try
                            {
                                txtUserId.Text = WindowsIdentity.GetCurrent().Name;
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                                txtUserId.Text = string.Empty;
                            }
                        }
                    }
                }
                else
                {
                    txtUserId.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnReloadServers_Click(object sender, RoutedEventArgs e)
        {
            DetermineAllAvailableSQLInstance();
        }

        /// <summary>
        /// Dispatcher.CurrentDispatcher is read before the task starts, so it is the calling UI
        /// thread's dispatcher; read inside the task it would belong to the worker thread. Cursor
        /// and list updates are sent back through it because AvailableServers belongs to the UI
        /// thread.
        /// </summary>
        public void DetermineAllAvailableSQLInstance()
        {
            try
            {
                var dispacher = Dispatcher.CurrentDispatcher;
                Task.Factory.StartNew(() =>
                {                    
                    dispacher.BeginInvoke(new Action(() => { this.Cursor = Cursors.Arrow; }));                 

                    if (searchServerInstance != null)
                    {
                        dispacher.BeginInvoke(new Action(() =>
                        {
                            foreach (var item in searchServerInstance)
                            {
                                if (!AvailableServers.Contains(item))
                                {
                                    AvailableServers.Add(item);
                                }
                            }
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.Write(ex.Message);
            }
        }
        /// <summary>
        /// Maps each row to one SQLServerInstanceDetails by column name and ignores other columns.
        /// A missing column leaves its property unset, and a DBNull value becomes an empty string
        /// through ToString.
        /// </summary>
        private List<SQLServerInstanceDetails> GetAllSQLServerInstanceDetails(DataTable table)
        {
            List<SQLServerInstanceDetails> servers = new List<SQLServerInstanceDetails>();
            foreach (DataRow row in table.Rows)
            {
                var serverDetail = new SQLServerInstanceDetails();
                foreach (DataColumn col in table.Columns)
                {
                    switch (col.ColumnName)
                    {
                        case "ServerName":
                            serverDetail.ServerName = row[col].ToString();
                            break;
                        case "InstanceName":
                            serverDetail.InstanceName = row[col].ToString();
                            break;
                        case "Version":
                            serverDetail.Version = row[col].ToString();
                            break;
                        case "IsClustered":
                            serverDetail.IsClustered = row[col].ToString();
                            break;
                    }
                }
                servers.Add(serverDetail);
            }

            return servers;
        }
             

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check skips raising the event when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Opens the Windows authentication help page by passing its address to explorer.exe; a
        /// failed start is traced and otherwise ignored.
        /// </summary>
        private void VEServiceImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                string windowsServiceLink = "https://help.product-docs.example/manage-windows-authentication";
                System.Diagnostics.ProcessStartInfo link = new System.Diagnostics.ProcessStartInfo("explorer.exe", windowsServiceLink);
                System.Diagnostics.Process.Start(link);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
