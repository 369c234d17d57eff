/*
 * Lets a wizard or property page pick a repository type, enter or edit its connection string, and
 * test it by opening a security runtime against it. Connection strings are kept per type in a
 * dictionary. The text box, the edit dialogs and the connection test all go through
 * SaveConnectionString and GetConnectionString, keyed by the type stored in the selected combo
 * item's Tag. Apart from data passed to the constructor, only a successful test sets the data
 * exposed to callers. A test succeeds against an online repository whose license is unexpired and
 * allows a VGServer. IsValid reruns that test, so the page never reports data from an earlier
 * attempt.
 */
using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.EntLib;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Files.Repository.Configuration;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Oracle;
using Talmerex.VisualGuard.Security.Oracle.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.SQLServer;
using Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration;
using Talmerex.VisualGuard.Security.VGServerClient;
using Talmerex.VisualGuard.Security.VGServerClient.Repository.Configuration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository
{
    /// <summary>
    /// Control permettant de sélectionné une configuration d'accès à un VGRepository
    /// </summary>
    public class GetRepositoryData : UserControl, Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.IWizardPage
    {

        /// <summary>
        /// Data qui vont etre retournée par le Wizard
        /// </summary>
        private VGRepositoryData _repositoryData = null;

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Label label1;
        /// <summary>
        /// Filled in the constructor with one item per VGRepositoryType value; each item's Tag
        /// holds the enum value that every handler casts back.
        /// </summary>
        private ComboBox _repositoryType;
        private Label label2;
        private TextBox _connectionString;
        private Button _editConnectionButton;
        private ErrorProvider _errorProvider;
        private Button _tryConnection;        
        /// <summary>
        /// Holds the schema name box, shown only while the Oracle type is selected.
        /// </summary>
        private Panel _schemaPanel;
        private TextBox _schemaName;
        private Label _schemaInfo;
        private Label label3;
        /// <summary>
        /// Holds the connection string box and edit button; hidden until a type is selected.
        /// </summary>
        private Panel _connPanel;
        private Label _tryConnectionLabel;
        private Panel _mainPanel;
        #endregion

        /// <summary>
        /// One remembered connection string per repository type, so going from Oracle to File and
        /// back brings the Oracle string back instead of losing it. Written by the text box, the
        /// edit dialogs and the data constructor; read whenever the type changes or a test runs.
        /// </summary>
        private Dictionary<VGRepositoryType, string> _connectionStringSave = new Dictionary<VGRepositoryType, string>();

        public GetRepositoryData()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Enum.GetValues yields every declared type, including VGServer, which the connection
            // test handles but the edit button has no dialog for.
            foreach (VGRepositoryType repositoryType in Enum.GetValues(typeof(VGRepositoryType)))
            {
                _repositoryType.Items.Add(new Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem(repositoryType.ToString(),repositoryType));
            }

            // Both panels stay hidden until SelectedIndexChanged runs for a first selection.
            _connPanel.Visible = false;
            _schemaPanel.Visible = false;
        }

        /// <summary>
        /// Prefills the control from existing repository data, and Oracle data also fills the
        /// schema box. Data of any other type returns early, leaving no type selected and nothing
        /// saved, though RepositoryData still returns the passed object.
        /// </summary>
        public GetRepositoryData(VGRepositoryData data)
            : this()
        {
            _repositoryData = data;

            VGRepositoryType type = VGRepositoryType.File;
            string connectionString = "";

            if (_repositoryData is VGOracleRepositoryData)
            {
                VGOracleRepositoryData oraData = (VGOracleRepositoryData)_repositoryData;
                connectionString = oraData.ConnectionString;
                _schemaName.Text = oraData.Schema;
                type = VGRepositoryType.Oracle;
            }
            else if (_repositoryData is VGSQLServerRepositoryData)
            {
                connectionString = ((VGSQLServerRepositoryData)_repositoryData).ConnectionString;
                type = VGRepositoryType.SqlServer;
            }
            else if (_repositoryData is VGFileRepositoryData)
            {
                // For a File repository the folder path serves as the connection string.
                connectionString = ((VGFileRepositoryData)_repositoryData).Path;
                type = VGRepositoryType.File;
            }
            else
            {
                return;
            }

            // Saved before the type is selected: selecting fires SelectedIndexChanged, which
            // copies GetConnectionString(type) into the text box, so the other order would show an
            // empty box.
            SaveConnectionString(type, connectionString);

            foreach (Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem i in _repositoryType.Items)
            {
                // Matches on the enum in Tag rather than on the item text.
                if ((VGRepositoryType)i.Tag == type)
                {
                    _repositoryType.SelectedItem = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Null until a connection test succeeds, unless the data constructor supplied it; each
        /// test clears it first.
        /// </summary>
        public VGRepositoryData RepositoryData
        {
            get
            {
                return _repositoryData;
            }
        }
                
        #region IControlExtensible Members

        /// <summary>
        /// Opens the editor for the selected type, stores its result under that type and refreshes
        /// the text box. Failures not handled inside a case are logged with their stack trace and
        /// shown in a message box.
        /// </summary>
        private void _editConnectionButton_Click(object sender, EventArgs e)
        {
            try
            {
                    
                VGRepositoryType type = (VGRepositoryType)((Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem)_repositoryType.SelectedItem).Tag;
                switch (type)
                {
                    case VGRepositoryType.File:
                        // File type: browse for the repository folder; the chosen path becomes the
                        // File connection string.
                        FolderBrowserDialog dlg = new FolderBrowserDialog();
                        dlg.Description = "Select the folder containing the repository data";
                        dlg.ShowNewFolderButton = false;
                        // Starts at the process's current directory unless the saved File path
                        // names an existing folder; errors from that check are ignored, so a
                        // malformed path only loses the preset.
                        dlg.SelectedPath = Environment.CurrentDirectory;
                        try
                        {
                            if (System.IO.Directory.Exists(GetConnectionString(VGRepositoryType.File)))
                            {
                                dlg.SelectedPath = GetConnectionString(VGRepositoryType.File);
                            }
                        }
                        catch { }
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            SaveConnectionString(VGRepositoryType.File, dlg.SelectedPath);
                        }
                        break;
                    case VGRepositoryType.Oracle:
                        Talmerex.VisualGuard.Common.UI.OracleConfiguration.EditOracleConnectionStringForm dialog = new Talmerex.VisualGuard.Common.UI.OracleConfiguration.EditOracleConnectionStringForm();
                        try
                        {
                            dialog.ConnectionString = GetConnectionString(VGRepositoryType.Oracle);
                            if (dialog.ShowDialog(this) == DialogResult.OK)
                            {
                                SaveConnectionString(VGRepositoryType.Oracle, dialog.ConnectionString);
                            }
                        }
                        catch (Exception ex2)
                        {
                            // Errors raised through reflection arrive wrapped in
                            // TargetInvocationException, and the inner exception carries the
                            // readable message.
                            if (ex2 is TargetInvocationException && ex2.InnerException != null) ex2 = ex2.InnerException;
                            MessageBox.Show(ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning here skips the text box refresh below, so the previous
                            // string stays displayed.
                            return;
                        } 
                        break;
                    // SQL Server strings are stored with encrypted user id and password: the
                    // dialog is given decrypted values, and its result is encrypted again before
                    // saving.
                    case VGRepositoryType.SqlServer:
                        Talmerex.VisualGuard.Common.UI.SQLConfiguration.EditSQLServerConnectionStringForm dialog2 = new Talmerex.VisualGuard.Common.UI.SQLConfiguration.EditSQLServerConnectionStringForm();
                        try
                        {
                            dialog2.ConnectionString = GetConnectionString(VGRepositoryType.SqlServer);

                            //Decrypt credentials
                            IDictionary savedParameters = VGDatabaseHelper.ParseConnectionString(dialog2.ConnectionString);
                            // Credentials are only transformed when integrated security is off;
                            // otherwise the string passes through as parsed.
                            if (!VGDatabaseHelper.GetIntegratedSecurityValue(savedParameters))
                            {
                                string userid;
                                string pwd;
                                VGDatabaseHelper.GetCredentials(savedParameters, out userid, out pwd);
                                userid = VGDatabaseHelper.DecryptValue(userid);
                                pwd = VGDatabaseHelper.DecryptValue(pwd);
                                VGDatabaseHelper.ChangeCredentials(savedParameters, userid, pwd, false);
                            }
                            // Rebuilt from the parsed parameters so the dialog shows the decrypted
                            // form.
                            dialog2.ConnectionString = VGDatabaseHelper.BuildConnectionString(savedParameters);

                            if (dialog2.ShowDialog(this) == DialogResult.OK)
                            {
                                //Encrypt credentials
                                IDictionary editedParameters = VGDatabaseHelper.ParseConnectionString(dialog2.ConnectionString);
                                // Checked again on the edited string, so switching to integrated
                                // security in the dialog saves the string with no credential
                                // encryption.
                                if (!VGDatabaseHelper.GetIntegratedSecurityValue(editedParameters))
                                {
                                    string userid;
                                    string pwd;
                                    VGDatabaseHelper.GetCredentials(editedParameters, out userid, out pwd);
                                    userid = VGDatabaseHelper.EncryptValue(userid);
                                    pwd = VGDatabaseHelper.EncryptValue(pwd);
                                    VGDatabaseHelper.ChangeCredentials(editedParameters, userid, pwd, false);
                                }
                                string cs = VGDatabaseHelper.BuildConnectionString(editedParameters);

                                SaveConnectionString(VGRepositoryType.SqlServer, cs);
                            }
                        }
                        catch (Exception ex2)
                        {
                            if (ex2 is TargetInvocationException && ex2.InnerException != null) ex2 = ex2.InnerException;
                            MessageBox.Show(ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        } 
                        break;
                }
                // Shows the saved value; a cancelled dialog leaves it unchanged, and for VGServer,
                // which has no case above, the box is just refreshed.
                _connectionString.Text = GetConnectionString(type);
            }
            catch (Exception ex)
            {
                string message = string.Format("{0} \n StackTrace={1}", ex.Message, ex.StackTrace);
                Utils.Logger.WriteEntry(message, EventLogEntryType.Error);
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obtient la ConnectionString associé au VGRepository
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Needs a selected type; with none, reading Tag on the null item throws.
                VGRepositoryType type = (VGRepositoryType)((Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem)_repositoryType.SelectedItem).Tag;
                return GetConnectionString(type);
            }
        }


        /// <summary>
        /// Obtient le Type du VGRepository
        /// </summary>
        public string VGRepositoryTypeInfo
        {
            get
            {
                // Text comes from the selected item's ToString; throws when nothing is selected.
                return _repositoryType.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Obtient le Nom du VGRepository
        /// </summary>
        public string Title
        {
            get
            {
                return "Select your VGRepository";
            }
        }

        /// <summary>
        /// Obtient la Description du VGRepository
        /// </summary>
        public string Description
        {
            get
            {
                return "Configure the connection to the source VG Repository";
            }
        }

        /// <summary>
        /// Obtient l'état du control
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Checked first so a missing type is flagged on the combo box, rather than
                // surfacing as a failed connection on the edit button.
                if (_repositoryType.SelectedItem == null)
                {
                    _errorProvider.SetError(_repositoryType, "Select VGRepository type");
                    return false;
                }


                // Runs a full connection test on every read, updating the status label and error
                // provider as a side effect; the page is valid only if that test left repository
                // data behind.
                _tryConnection_Click(_tryConnection, EventArgs.Empty);

                return _repositoryData != null;
                        
            }
        }

        #endregion

        /// <summary>
        /// Wraps tryConnection for both the button and IsValid. On success it clears the edit
        /// button's error and shows a green status. On any exception it puts the message on the
        /// error provider and in a red status label.
        /// </summary>
        private void _tryConnection_Click(object sender, EventArgs e)
        {
            try
            {
                tryConnection();
                _errorProvider.SetError(_editConnectionButton, "");
                _tryConnectionLabel.ForeColor = Color.Green;
                _tryConnectionLabel.Text = "Connection successfull";
            }
            catch (Exception exc)
            {
                _errorProvider.SetError(_editConnectionButton, exc.Message);
                _tryConnectionLabel.ForeColor = Color.Red;
                _tryConnectionLabel.Text = string.Format("Connection failed ! ({0})",exc.Message);
            }           
        }

        /// <summary>
        /// Builds repository data for the selected type, opens a security runtime on it, and checks
        /// reachability and license before publishing it. Every failure is thrown to the caller,
        /// and _repositoryData is set only at the end, so it stays null on any exception.
        /// </summary>
        private void tryConnection()
        {
            // Invalidate earlier repository data
            _repositoryData = null;
            VGRepositoryType type = (VGRepositoryType)((Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem)_repositoryType.SelectedItem).Tag;
            // Example: Oracle selected but never edited has no dictionary entry, so
            // GetConnectionString returns an empty string and the test fails here without
            // contacting a server.
            if (GetConnectionString(type).Equals(""))
            {
                throw new Exception("Connection String is empty");
            }
            // Read for every type but used only by the Oracle case; trimmed so stray spaces around
            // a case-sensitive schema name are dropped.
            string schemaName = _schemaName.Text.Trim();

            VGRepositoryData data;
            // Creating the Data description

            // Get appropriate connection string for each VGRepository Type
            switch (type)
            {
                case VGRepositoryType.File:
                    // Test data gets an empty name, VisualGuard authentication and an empty Guid;
                    // the name is filled in from the repository once it answers.
                    data = new VGFileRepositoryData("", VGAuthenticationMode.VisualGuard, false, Guid.Empty, GetConnectionString(type));
                    break;

                case VGRepositoryType.Oracle:
                    if (schemaName == null)
                    {
                        schemaName = string.Empty;
                    }
                    data = new VGOracleRepositoryData("", schemaName, VGAuthenticationMode.VisualGuard, false, Guid.Empty,  GetConnectionString(type));
                    break;

                case VGRepositoryType.SqlServer:
                    data = new VGSQLServerRepositoryData("", VGAuthenticationMode.VisualGuard, false, Guid.Empty, GetConnectionString(type));
                    break;

                case VGRepositoryType.VGServer:
                    // This constructor takes the connection string first, unlike the three above.
                    data = new VGServerClientRepositoryData(GetConnectionString(type), "", VGAuthenticationMode.VisualGuard, false, Guid.Empty);
                    break;

                default:
                    throw new System.NotSupportedException(type.ToString()+" not supported by");
            }

            // Assign a security runtime with the data
            VGSecurityRuntime test = new VGSecurityRuntime(data);

            // Verify connection
            if (!test.CraftSystem.IsOnline())
            {
                throw new InvalidOperationException("The connection does not work");
            }

            // Get the VGRepostitory information from the database
            VGIRepositoryInformation infoRepo = test.CraftSystem.GetRepository();

            // Get the supported authentication modes
            VGAuthenticationMode mode = infoRepo.SupportedAuthenticationModes;

            // No need to test exception, DB is online
            data.Name = infoRepo.Name;

            // Check if the license allows a private or public VGServer
            bool license = infoRepo.License.AllowPrivateVGServer;
            // Either a private or a public VGServer allowance is enough.
            license = license || infoRepo.License.AllowPublicVGServer;

            // Check if the license not expire
            if (infoRepo.License.IsLicenseExpired(DateTime.Now))
            {
                _repositoryData = null;
                // Expiry is checked against local time before the VGServer allowance.
                throw new Exception("Your license is expired, plz request a new license by VGConsole");
            }

            // If the license not supported VGServer, the connection will be close and the test forbidden
            if (!license)
            {
                _repositoryData = null;
                throw new Exception("Your license don't support VGServer, plz request a new license by VGConsole");
            }

            // Start to use this data with the VGRepostitory
            _repositoryData = data;
            // Copies the repository's supported authentication modes onto the published data.
            _repositoryData.SupportedAuthenticationModes = mode;    
        }

        /// <summary>
        /// Shows the schema panel only for Oracle and the connection panel for every listed type.
        /// Enables the test button, which starts disabled, then loads the new type's remembered
        /// string into the text box.
        /// </summary>
        private void _repositoryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            VGRepositoryType type = (VGRepositoryType)((Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem)_repositoryType.SelectedItem).Tag;
            // Clears the error IsValid sets when no type was chosen.
            _errorProvider.SetError(_repositoryType, "");
            _tryConnection.Enabled = true;
            switch (type)
            {
                case VGRepositoryType.File:
                    _schemaPanel.Visible = false;
                    _connPanel.Visible = true;
                    break;

                case VGRepositoryType.Oracle:
                    _schemaPanel.Visible = true;
                    _connPanel.Visible = true;
                    break;

                case VGRepositoryType.SqlServer:
                    _schemaPanel.Visible = false;
                    _connPanel.Visible = true;
                    break;

                case VGRepositoryType.VGServer:
                    _schemaPanel.Visible = false;
                    _connPanel.Visible = true;
                    break;
                
            }

            // If the text actually changes, TextChanged saves it back under the new type, which
            // matches what was already stored.
            _connectionString.Text = GetConnectionString(type);
            
        }

        /// <summary>
        /// Adds or overwrites the entry for the type; the last write wins.
        /// </summary>
        private void SaveConnectionString(VGRepositoryType type, string connectionString)
        {
            if (_connectionStringSave.ContainsKey(type))
            {
                _connectionStringSave[type] = connectionString;
            }
            else
            {
                _connectionStringSave.Add(type, connectionString);
            }
        }

        /// <summary>
        /// A type with no entry yields an empty string, never null, which tryConnection treats as a
        /// missing connection string.
        /// </summary>
        private string GetConnectionString(VGRepositoryType type)
        {
            if (_connectionStringSave.ContainsKey(type))
            {
                return _connectionStringSave[type];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Keeps the dictionary in step with typing, filed under whichever type is currently
        /// selected.
        /// </summary>
        private void _connectionString_TextChanged(object sender, EventArgs e)
        {
            VGRepositoryType type = (VGRepositoryType)((Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils.ComboxItem)_repositoryType.SelectedItem).Tag;
            SaveConnectionString(type, _connectionString.Text);
        }




        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetRepositoryData));
            this.label1 = new System.Windows.Forms.Label();
            this._repositoryType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this._connectionString = new System.Windows.Forms.TextBox();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this._schemaName = new System.Windows.Forms.TextBox();
            this._schemaInfo = new System.Windows.Forms.Label();
            this._schemaPanel = new System.Windows.Forms.Panel();
            this._connPanel = new System.Windows.Forms.Panel();
            this._editConnectionButton = new System.Windows.Forms.Button();
            this._tryConnection = new System.Windows.Forms.Button();
            this._tryConnectionLabel = new System.Windows.Forms.Label();
            this._mainPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            this._schemaPanel.SuspendLayout();
            this._connPanel.SuspendLayout();
            this._mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Repository type:";
            // 
            // _repositoryType
            // 
            this._repositoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._repositoryType.FormattingEnabled = true;
            this._repositoryType.Location = new System.Drawing.Point(149, 31);
            this._repositoryType.Margin = new System.Windows.Forms.Padding(4);
            this._repositoryType.Name = "_repositoryType";
            this._repositoryType.Size = new System.Drawing.Size(385, 24);
            this._repositoryType.TabIndex = 1;
            this._repositoryType.SelectedIndexChanged += new System.EventHandler(this._repositoryType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Connection String:";
            // 
            // _connectionString
            // 
            this._connectionString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._connectionString.Location = new System.Drawing.Point(25, 36);
            this._connectionString.Margin = new System.Windows.Forms.Padding(4);
            this._connectionString.Name = "_connectionString";
            this._connectionString.Size = new System.Drawing.Size(553, 22);
            this._connectionString.TabIndex = 3;
            this._connectionString.TextChanged += new System.EventHandler(this._connectionString_TextChanged);
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 14);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Schema name:";
            // 
            // _schemaName
            // 
            this._schemaName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._schemaName.Location = new System.Drawing.Point(131, 10);
            this._schemaName.Margin = new System.Windows.Forms.Padding(4);
            this._schemaName.Name = "_schemaName";
            this._schemaName.Size = new System.Drawing.Size(503, 22);
            this._schemaName.TabIndex = 7;
            // 
            // _schemaInfo
            // 
            this._schemaInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._schemaInfo.Location = new System.Drawing.Point(131, 41);
            this._schemaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._schemaInfo.Name = "_schemaInfo";
            this._schemaInfo.Size = new System.Drawing.Size(504, 46);
            this._schemaInfo.TabIndex = 8;
            this._schemaInfo.Text = "Indicates the name of the schema containing the Visual Guard table. This name is " +
                "case sensitive.";
            // 
            // _schemaPanel
            // 
            this._schemaPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._schemaPanel.Controls.Add(this._schemaName);
            this._schemaPanel.Controls.Add(this._schemaInfo);
            this._schemaPanel.Controls.Add(this.label3);
            this._schemaPanel.Location = new System.Drawing.Point(4, 192);
            this._schemaPanel.Margin = new System.Windows.Forms.Padding(4);
            this._schemaPanel.Name = "_schemaPanel";
            this._schemaPanel.Size = new System.Drawing.Size(679, 92);
            this._schemaPanel.TabIndex = 9;
            // 
            // _connPanel
            // 
            this._connPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._connPanel.Controls.Add(this.label2);
            this._connPanel.Controls.Add(this._connectionString);
            this._connPanel.Controls.Add(this._editConnectionButton);
            this._connPanel.Location = new System.Drawing.Point(4, 94);
            this._connPanel.Margin = new System.Windows.Forms.Padding(4);
            this._connPanel.Name = "_connPanel";
            this._connPanel.Size = new System.Drawing.Size(679, 69);
            this._connPanel.TabIndex = 10;
            // 
            // _editConnectionButton
            // 
            this._editConnectionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._editConnectionButton.Image = ((System.Drawing.Image)(resources.GetObject("_editConnectionButton.Image")));
            this._editConnectionButton.Location = new System.Drawing.Point(588, 33);
            this._editConnectionButton.Margin = new System.Windows.Forms.Padding(4);
            this._editConnectionButton.Name = "_editConnectionButton";
            this._editConnectionButton.Size = new System.Drawing.Size(47, 28);
            this._editConnectionButton.TabIndex = 4;
            this._editConnectionButton.UseVisualStyleBackColor = true;
            this._editConnectionButton.Click += new System.EventHandler(this._editConnectionButton_Click);
            // 
            // _tryConnection
            // 
            this._tryConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._tryConnection.Enabled = false;
            this._tryConnection.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img._783_plugin2;
            this._tryConnection.Location = new System.Drawing.Point(536, 363);
            this._tryConnection.Margin = new System.Windows.Forms.Padding(4);
            this._tryConnection.Name = "_tryConnection";
            this._tryConnection.Size = new System.Drawing.Size(147, 28);
            this._tryConnection.TabIndex = 5;
            this._tryConnection.Text = "Try connection";
            this._tryConnection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._tryConnection.UseVisualStyleBackColor = true;
            this._tryConnection.Click += new System.EventHandler(this._tryConnection_Click);
            // 
            // _tryConnectionLabel
            // 
            this._tryConnectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this._tryConnectionLabel.Location = new System.Drawing.Point(4, 363);
            this._tryConnectionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._tryConnectionLabel.Name = "_tryConnectionLabel";
            this._tryConnectionLabel.Size = new System.Drawing.Size(524, 28);
            this._tryConnectionLabel.TabIndex = 11;
            this._tryConnectionLabel.Text = "Try connection status";
            this._tryConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _mainPanel
            // 
            this._mainPanel.Controls.Add(this._schemaPanel);
            this._mainPanel.Controls.Add(this._tryConnectionLabel);
            this._mainPanel.Controls.Add(this._connPanel);
            this._mainPanel.Controls.Add(this._tryConnection);
            this._mainPanel.Controls.Add(this._repositoryType);
            this._mainPanel.Controls.Add(this.label1);
            this._mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainPanel.Location = new System.Drawing.Point(0, 0);
            this._mainPanel.Name = "_mainPanel";
            this._mainPanel.Size = new System.Drawing.Size(687, 395);
            this._mainPanel.TabIndex = 12;
            // 
            // GetRepositoryData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._mainPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GetRepositoryData";
            this.Size = new System.Drawing.Size(687, 395);
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            this._schemaPanel.ResumeLayout(false);
            this._schemaPanel.PerformLayout();
            this._connPanel.ResumeLayout(false);
            this._connPanel.PerformLayout();
            this._mainPanel.ResumeLayout(false);
            this._mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
