/*
 * Runs a Windows Forms wizard that shows one panel at a time: repository type selection, then a
 * SQL Server or Oracle connection panel, with a Domain panel also reachable. btnNext_Click reads
 * which panel is visible and validates it. Once the configuration step also succeeds,
 * CallFinalStep runs a fixed chain: runtime objects, module file, folder rights, then the encoded
 * setup file, before closing the form. Template text flows through shared fields:
 * GenerateVGExeConfig fills _repositoryTypeText, _repositoryConfig and _repositoryName, which
 * GenerateVGConfig reads when it fills _vgConfigTemplate. Connection strings are rebuilt from the
 * text boxes by GetConnectionString on each use, and _forceClose decides whether closing asks for
 * confirmation.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Security.Principal;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.DataLayer;
using Talmerex.VisualGuard.Security.UserInterface;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace VGWebSetupAction
{
    #region frmRepository

    /// <summary>
    /// Form to configure the Visual Guard repository used by the web console
    /// </summary>
    public partial class frmRepository : Form
    {
        #region Constructor

        /// <summary>
        /// Constructor for frmRepository
        /// </summary>
        public frmRepository()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            //Hide All Panels
            //
            pnlFileRepository.Visible = false;
            // All panels share one location and size, so only one may be visible at a time;
            // frmRepository_Load later shows the type selection panel.
            pnlRepositoryType.Visible = false;
            pnlSQLRepository.Visible = false;
            pnlOracleRepository.Visible = false;
            pnlDomain.Visible = false;

            //
            // Assign object
            //
            _setupConfig = new SetupConfig();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Forms the registry value name read in GetUserInterface, as vgwcuiid_ followed by this
        /// code; an unset value gives just vgwcuiid_.
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// Set to true only by SaveDomains and CallFinalStep, so a run that was cancelled or hit an
        /// error in btnNext_Click keeps whatever value it had before.
        /// </summary>
        public bool _isValid = false;
        #endregion

        #region Public Variables

        /// <summary>
        /// Variable to destination directory
        /// </summary>
        public string _targetDir = string.Empty;

        #endregion

        #region Private Variables

        /// <summary>
        /// Repository type names written into the RepositoryType token of both templates;
        /// GetRepositoryTypeText picks one of the three from the checked radio button.
        /// </summary>
        private const string FileRepositoryType = "VGFileRepositoryData";
        /// <summary>
        /// FilePath and SQLOraclePath are the attribute names written into the Path token: path for
        /// a file repository, connectionString for SQL Server and Oracle.
        /// </summary>
        private const string FilePath = "path";
        /// <summary>
        /// Assembly-qualified type strings written into the RepositoryConfig token of the exe
        /// template; the embedded line break and indentation become part of the written text.
        /// </summary>
        private const string FileConfig = "Talmerex.VisualGuard.Security.file.Repository.Configuration. VGFileRepositoryData, \r\n                                                Talmerex.VisualGuard.Security.File, Culture=neutral, PublicKeyToken=8e423a8f05ffd0dc";

        private const string SQLRepositoryType = "VGSQLServerRepositoryData";
        private const string SQLOraclePath = "connectionString";
        private const string SQLConfig = "Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration." + SQLRepositoryType + ", \r\n                                               Talmerex.VisualGuard.Security.SQLServer, Culture=neutral, PublicKeyToken=8e423a8f05ffd0dc";

        private const string OracleRepositoryType = "VGOracleRepositoryData";
        private const string OracleConfig = "Talmerex.VisualGuard.Security.Oracle.Repository.Configuration." + OracleRepositoryType + ", \r\n                                                  Talmerex.VisualGuard.Security.Oracle, Culture=neutral, PublicKeyToken=8e423a8f05ffd0dc";

        /// <summary>
        /// Every Visual Guard call here (domains, web user interfaces, administration key) goes
        /// through this field; BindListOfDomains, SetDomainNames and CallRuntimeObjects do nothing
        /// when it is null.
        /// </summary>
        private VGSecurityRuntime _runtime = null;

        /// <summary>
        /// Module list file saved under ModuleConfigurationPath by GetModuleDocument and
        /// SaveModuleConfiguration, with a root element named by ModuleNodeName.
        /// </summary>
        private const string ModuleFileName = "VGWebConsoleConfiguration.config";
        private const string ModuleNodeName = "Modules";
        private const string ModuleEnable = "Enable";

        /// <summary>
        /// File names used by SetUserInterface: the stylesheet goes into Styles, and the logo, plus
        /// its extension, goes into App_Themes\NovaTheme\Images.
        /// </summary>
        private const string _clientCss = "ClientCSS.css";
        private const string _clientLogo = "ClientLogo";

        /// <summary>
        /// Created in the constructor, it receives the user interface id in CallRuntimeObjects and
        /// is serialized by WriteSetupConfig, so those two must run in that order.
        /// </summary>
        private SetupConfig _setupConfig;
        /// <summary>
        /// Written by the OracleSchema getter on every read; it never holds anything the getter
        /// does not recompute.
        /// </summary>
        private string mstrOracleSchema;
        /// <summary>
        /// Last SQL Server connection string built by GetSQLResults, always the unencrypted form.
        /// </summary>
        private string _connectionString = string.Empty;
        private string _query = string.Empty;
        /// <summary>
        /// _repositoryConfig and _repositoryName are set only by GetRepositoryTypeText; until then
        /// they stay empty strings and would be written as such into the templates.
        /// </summary>
        private string _repositoryConfig = string.Empty;
        private string _repositoryName = string.Empty;
        /// <summary>
        /// Set by GenerateVGExeConfig from GetRepositoryTypeText and reused by GenerateVGConfig for
        /// its RepositoryType token; it becomes null if no repository radio button is checked.
        /// </summary>
        private string _repositoryTypeText = string.Empty;

        #endregion

        #region Private Methods        

        /// <summary>
        /// Event raised on Load. Disable back button and show repository type panel
        /// </summary>
        private void frmRepository_Load(object sender, EventArgs e)
        {
            // Brings the wizard to the front and keeps it on top; it starts on the type selection
            // panel, where Back has no earlier step to go to.
            this.TopMost = true;
            this.Focus();
            this.BringToFront();
            btnBack.Enabled = false;           

            //
            // Show proper panel
            //
            pnlRepositoryType.Visible = true;
        }

        /// <summary>
        /// Method to get selected View
        /// </summary>
        /// <returns>View as enum return CurrentView</returns>
        private CurrentView GetViewByRepositoryType()
        {
            // The radio buttons share one panel, so at most one is checked; with none checked the
            // result stays None. The File button is disabled in the designer, so the user can only
            // pick SQL Server or Oracle here.
            var view = CurrentView.None;

            if (rdbOracle.Checked)
                view = CurrentView.OracleRepository;
            if (rdbSQL.Checked)
                view = CurrentView.SQLRepository;
            if (rdbFile.Checked)
                view = CurrentView.FileRepository;

            return view;
        }

        /// <summary>
        /// Method to get current View
        /// </summary>
        /// <returns>View as enum return CurrentView</returns>
        private CurrentView GetCurrentView()
        {
            // Infers the wizard step from panel visibility. Later checks win, so if several panels
            // were visible the Domain panel would be reported; ShowPanelByView and ShowDomainView
            // keep exactly one visible.
            var view = CurrentView.None;

            if (pnlRepositoryType.Visible)
                view = CurrentView.RepositoryTypeSelection;
            if (pnlSQLRepository.Visible)
                view = CurrentView.SQLRepository;
            if (pnlOracleRepository.Visible)
                view = CurrentView.OracleRepository;
            if (pnlFileRepository.Visible)
                view = CurrentView.FileRepository;
            if (pnlDomain.Visible)
                view = CurrentView.Domain;

            return view;
        }

        /// <summary>
        /// To show proper panel
        /// </summary>
        /// <param name="currentView">enum currentView</param>
        private void ShowPanelByView(CurrentView currentView)
        {
            // Next is re-enabled on every panel change because SetSQLRepositoryName may have
            // disabled it after an invalid database was chosen.
            btnNext.Enabled = true;

            //
            // Hide all panels
            //
            pnlRepositoryType.Visible = false;
            pnlFileRepository.Visible = false;
            pnlSQLRepository.Visible = false;
            pnlOracleRepository.Visible = false;
            pnlDomain.Visible = false;

            // Back is disabled only on the first step; CurrentView.None leaves every panel hidden,
            // with Next still enabled.
            switch (currentView)
            {
                case CurrentView.RepositoryTypeSelection:
                    pnlRepositoryType.Visible = true;
                    btnBack.Enabled = false;
                    break;
                case CurrentView.SQLRepository:
                    pnlSQLRepository.Visible = true;
                    btnBack.Enabled = true;
                    break;
                case CurrentView.OracleRepository:
                    pnlOracleRepository.Visible = true;
                    btnBack.Enabled = true;
                    break;
                case CurrentView.FileRepository:
                    pnlFileRepository.Visible = true;
                    btnBack.Enabled = true;
                    break;
                case CurrentView.Domain:
                    pnlDomain.Visible = true;
                    btnBack.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// To show domain panel
        /// </summary>
        private void ShowDomainView()
        {
            //
            // Hide all panels
            //
            pnlRepositoryType.Visible = false;
            // Hides the same panels as ShowPanelByView, but also reloads lstDomains from the
            // repository each time the Domain panel opens.
            pnlFileRepository.Visible = false;
            pnlSQLRepository.Visible = false;
            pnlOracleRepository.Visible = false;
            pnlDomain.Visible = true;

            btnBack.Enabled = true;
            btnNext.Enabled = true;
            BindListOfDomains();
        }

        /// <summary>
         /// Set Domain Names
         /// </summary>
        private bool SetDomainNames()
        {
            // Returns true only after a domain is created. Invalid input, a null _runtime, a
            // duplicate name or a failing CreateDomain all return false, and the last two also
            // clear the text boxes.
            if (IsValidatedDomain())
            {
                if (_runtime != null)
                {
                    // Values are trimmed, so leading or trailing spaces in any field, including
                    // the password, are dropped before the domain is created.
                    var domainName = txtDomainName.Text.Trim();
                    var domainUsername = txtDomainUserName.Text.Trim();
                    var domainPassword = txtDomainPassword.Text.Trim();

                    //Check if Domain Name already exist
                    var existingDomain = _runtime.Domains.GetAllDomains().Find(tmp => tmp.Name.ToLower() == domainName.ToLower());
                    // Both names are lower-cased before comparing, so Sales.Local and sales.local
                    // count as the same domain.
                    if (existingDomain != null)
                    {
                        MessageBox.Show(string.Format("Domain Name '{0}' already exists.", domainName), "Add Domain", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        ClearDomainControls();
                        return false;
                    }


                    //Create Domain in Visual Guard
                    try
                    {
                        // Any exception from CreateDomain is shown in a message and turned into
                        // false, so btnNext_Click stays on the Domain panel.
                        _runtime.Domains.CreateDomain(domainName, domainUsername, domainPassword);
                    }              
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Add Domain", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        ClearDomainControls();
                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clear Domain Controls
        /// </summary>
        private void ClearDomainControls()
        {
            txtDomainName.Text = string.Empty;
            txtDomainUserName.Text = string.Empty;
            txtDomainPassword.Text = string.Empty;
        }

        /// <summary>
        /// Get Domain List
        /// </summary>
        private List<DomainSettings> GetDomainList()
        {
            // Rebuilds DomainSettings from the text of each list entry, which AddDomainToList
            // writes as three parts joined by ' | '. For 'Domain Name: x | Username: y | Password:
            // z' the split yields 'Domain Name: x', 'Username: y' and 'Password: z' after Trim,
            // labels included. An entry with fewer than three parts throws
            // IndexOutOfRangeException.
            var domainList = new List<DomainSettings>();
            foreach (var domain in lstDomains.Items)
            {
                if (domain != null)
                {
                    var strDomainSplit = domain.ToString().Split('|');
                    domainList.Add(new DomainSettings(strDomainSplit[0].Trim(), strDomainSplit[1].Trim(), strDomainSplit[2].Trim()));
                }
            }
            return domainList;
        }

        /// <summary>
        /// Get Repository Type text and set repository config and name
        /// </summary>
        private string GetRepositoryTypeText()
        {
            // Besides returning the type name, this sets _repositoryConfig and _repositoryName,
            // which the template methods rely on; with no matching view it returns null and leaves
            // both fields as they were.
            var currentView = GetViewByRepositoryType();
            if (currentView == CurrentView.FileRepository)
            {
                _repositoryConfig = FileConfig;
                _repositoryName = txtFileRepositoryName.Text.Trim();
                return FileRepositoryType;
            }

            if (currentView == CurrentView.SQLRepository)
            {
                _repositoryConfig = SQLConfig;
                _repositoryName = txtSQLRepositoryName.Text.Trim();
                return SQLRepositoryType;
            }

            if (currentView == CurrentView.OracleRepository)
            {
                _repositoryConfig = OracleConfig;
                _repositoryName = txtOraRepositoryName.Text.Trim();
                return OracleRepositoryType;
            }

            return null;
        }

        /// <summary>
        /// Validate File Screen
        /// </summary>
        private void ValidateFileScreen()
        {
            // Directory.Exists is also false for an empty path, so a blank path box shows the same
            // message.
            if (!Directory.Exists(txtRepositoryPath.Text.Trim()))
            {
                MessageBox.Show("Repository Path is not valid.", "Repository Path", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        /// <summary>
        /// Write VG Config File
        /// </summary>
        private void GenerateVGConfigFiles(string configName, string configText)
        {
            // Writes configText to _targetDir\bin\configName, replacing any existing file; the bin
            // folder must already exist, or the StreamWriter throws DirectoryNotFoundException.
            using (var wr = new StreamWriter(Path.Combine(_targetDir, "bin", configName), false))
            {
                wr.Write(configText);
            }
        }

        /// <summary>
        /// Works on _vgConfigTemplate as GenerateVGConfig left it, where the RepositoryId attribute
        /// holds Guid.Empty. It swaps that exact attribute for the id of the repository the runtime
        /// reports and rewrites VisualGuardConfiguration.config. If the attribute is not found, the
        /// file is rewritten unchanged.
        /// </summary>
        private void UpdateRepositoryIdInVGConfig(VGSecurityRuntime runtime)
        {
            var regularExpression = "RepositoryId=\"" + Guid.Empty.ToString() + "\"";
            if (Regex.IsMatch(_vgConfigTemplate, regularExpression))
            {
                var repositoryId = "RepositoryId=\"" + runtime.Repository.GetCurrentRepository().Id.ToString() + "\"";
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, regularExpression, repositoryId);
            }
            GenerateVGConfigFiles("VisualGuardConfiguration.config", _vgConfigTemplate);
        }

        /// <summary>
        /// Generate VG Config Template
        /// </summary>
        private void GenerateVGConfig()
        {
            // Starts from a fresh copy of the template on every call, so repeated runs do not
            // stack replacements. Each token is tested with Regex.IsMatch before Regex.Replace, so
            // tokens missing from the template are skipped.
            var regularExpression = string.Empty;
            _vgConfigTemplate = VGConfigTemplate;
            var repositoryType = GetViewByRepositoryType();

            //Set Repository Name , Type
            regularExpression = "\\[" + ConfigEnum.RepositoryName.ToString() + "\\]";
            if (Regex.IsMatch(_vgConfigTemplate, regularExpression))
            {
                // Relies on _repositoryName and _repositoryTypeText from GetRepositoryTypeText; if
                // GenerateVGExeConfig has not run first, both tokens are replaced with empty text.
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, regularExpression, _repositoryName);
            }

            //Set Repository Type
            regularExpression = "\\[" + ConfigEnum.RepositoryType.ToString() + "\\]";
            if (Regex.IsMatch(_vgConfigTemplate, regularExpression))
            {
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, regularExpression, _repositoryTypeText);
            }

            //Set Repository Id
            regularExpression = "\\[" + ConfigEnum.RepositoryId.ToString() + "\\]";
            if (Regex.IsMatch(_vgConfigTemplate, regularExpression))
            {
                // Filled with Guid.Empty here; UpdateRepositoryIdInVGConfig later looks for
                // exactly that value when it inserts the repository's own id.
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, regularExpression, Guid.Empty.ToString());
            }

            //Set Connection String
            regularExpression = "\\[" + ConfigEnum.Path.ToString() + "\\]";
            if (Regex.IsMatch(_vgConfigTemplate, regularExpression))
            {
                // The attribute name depends on the selected type: path for a file repository,
                // connectionString for every other case.
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, regularExpression, repositoryType == CurrentView.FileRepository ? FilePath : SQLOraclePath);
            }

            //Set Connection string value
            regularExpression = "\\[" + ConfigEnum.PathValue.ToString() + "\\]";
            if (Regex.IsMatch(_vgConfigTemplate, regularExpression))
            {
                // Uses the configuration form of the connection string: credentials pass through
                // VGDatabaseHelper.EncryptValue, and for Oracle a schema attribute is appended;
                // the database name comes from the combo box text.
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, regularExpression, GetConnectionString(repositoryType, ddlDatabase.Text.Trim(), true, false));
            }

            GenerateVGConfigFiles("VisualGuardConfiguration.config", _vgConfigTemplate);
        }

        private string _vgConfigTemplate = string.Empty;

        /// <summary>
        /// Must run before GenerateVGConfig, because its GetRepositoryTypeText call is what fills
        /// _repositoryTypeText, _repositoryConfig and _repositoryName for both templates.
        /// </summary>
        private void GenerateVGExeConfig()
        {
            var regularExpression = string.Empty;
            var vgExeConfig = ConfigTemplate.VGExeConfig;

            _repositoryTypeText = GetRepositoryTypeText();

            //Set Repository Config
            regularExpression = "\\[" + ConfigEnum.RepositoryType.ToString() + "\\]";
            if (Regex.IsMatch(vgExeConfig, regularExpression))
            {
                vgExeConfig = Regex.Replace(vgExeConfig, regularExpression, _repositoryTypeText);
            }

            //Set Repository Config
            regularExpression = "\\[" + ConfigEnum.RepositoryConfig.ToString() + "\\]";
            if (Regex.IsMatch(vgExeConfig, regularExpression))
            {
                vgExeConfig = Regex.Replace(vgExeConfig, regularExpression, _repositoryConfig);
            }

            GenerateVGConfigFiles("VisualGuardConfiguration.exe.config", vgExeConfig);
        }

        /// <summary>
        /// Get web.config file path
        /// </summary>
        private string GetConfigFilePath()
        {
            return _targetDir + Path.DirectorySeparatorChar + "web.config";
        }

        /// <summary>
        /// Load Config Document
        /// </summary>
        private XmlDocument LoadConfigDocument()
        {
            // A missing web.config is rethrown as an Exception with a fixed message, while any
            // other load or parse failure is rethrown with its cause attached.
            try
            {
                var doc = new XmlDocument();
                doc.Load(GetConfigFilePath());
                return doc;
            }
            catch (FileNotFoundException e)
            {
                throw new Exception("No configuration file found.", e);
            }
            catch (Exception e)
            {
                throw new Exception("Configuration file could not be read. " + e.Message, e);
            }
        }

        /// <summary>
        /// Bind the list of domains
        /// </summary>
        private void BindListOfDomains()
        {
            // Rebuilds the list from the repository each time, so entries removed from the list
            // box come back when the Domain panel reopens. User name and password pass through
            // Common.EncryptString before AddDomainToList, which applies Common.EncryptString to
            // the password value it receives.
            if (_runtime != null)
            {
                lstDomains.Items.Clear();
                var lstdomains = _runtime.Domains.GetAllDomains();
                foreach (var domain in lstdomains)
                {
                    //Have to encrypt password while binding each item
                    AddDomainToList(domain.Name, Common.EncryptString(domain.UserName), Common.EncryptString(domain.Password));
                }
            }
        }

        /// <summary>
        /// Validate SQL Screen
        /// </summary>
        private bool ValidateSQLScreen()
        {
            // Checks run in order and stop at the first failure, focusing the control at fault;
            // the live connection test runs last, so it is tried only with a server, credentials
            // and database in place.
            if (txtServerName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter SQL Server Name", "SQL Server Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtServerName.Focus();
                return false;
            }

            if (rdbSQLAuthentication.Checked)
            {
                if (txtSQLUsername.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Please Enter SQL Username", "SQL Username", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSQLUsername.Focus();
                    return false;
                }
            }

            // Index 0 is the prompt row inserted by ddlDatabase_DropDown, and -1 means nothing is
            // selected, so both are rejected.
            if (ddlDatabase.SelectedIndex < 1)
            {
                MessageBox.Show("Please Select Database", "Database", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                ddlDatabase.Focus();
                return false;
            }

            // The repository name box is disabled and filled only by SetSQLRepositoryName, so an
            // empty box means the chosen database gave no repository name.
            if (txtSQLRepositoryName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Repository Name cannot be blank. Please select valid Repository database.", "Repository Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSQLRepositoryName.Focus();
                return false;
            }
            else
            {
                // Tests the unencrypted connection string against the selected database; if
                // SQLDataLayer.ValidateSQLConnection returns false, the wizard stays on this
                // panel.
                var connectionString = GetConnectionString(CurrentView.SQLRepository, ddlDatabase.SelectedItem.ToString(), false, false);

                if (!SQLDataLayer.ValidateSQLConnection(connectionString))
                {
                    MessageBox.Show("Unable to connect to the database. Please check server name or credentials.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validate Oracle Screen
        /// </summary>
        private bool ValidateOracleScreen()
        {
            // Only presence checks are made here; btnNext_Click verifies the schema and connection
            // afterwards through SetOracleRepositoryName. Trimmed text is tested, so a password
            // made only of spaces counts as blank.
            if (txtOraSchema.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Schema Name", "Schema Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtOraSchema.Focus();
                return false;
            }

            if (txtOracleServer.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Server Name", "Server Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtOracleServer.Focus();
                return false;
            }

            // User name and password are required only for Oracle authentication; Windows
            // authentication uses User Id=/ in GetConnectionString.
            if (rdbOraSQLAuth.Checked)
            {
                if (txtOraUsername.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Please Enter Username", "Username", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtOraUsername.Focus();
                    return false;
                }

                if (txtOraPassword.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Please Enter Password", "Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtOraPassword.Focus();
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Get connection string based on Repository Type
        /// </summary>
        private string GetConnectionString(CurrentView repositoryType, string dbName, bool blnIsEncrypt, bool IsWebConfig)
        {
            // When blnIsEncrypt is true, credentials pass through VGDatabaseHelper.EncryptValue
            // for the written configuration; validation and queries pass false to get plain
            // values. dbName is used only by the SQL Server branch. For Windows authentication,
            // server srv and database VG, the result is server=srv;Initial
            // Catalog=VG;Trusted_Connection=true;
            var connectionString = string.Empty;
            var username = string.Empty;
            var password = string.Empty;

            // A file repository uses the folder path itself as the value.
            if (repositoryType == CurrentView.FileRepository)
            {
                connectionString = txtRepositoryPath.Text.Trim();
            }
            else if (repositoryType == CurrentView.OracleRepository)
            {
                if (rdbOraWindowsAuth.Checked)
                {
                    // User Id=/ asks the Oracle client for operating-system authentication, so no
                    // user name or password is included.
                    connectionString = "Data Source=" + txtOracleServer.Text.Trim() + ";User Id=/;";
                }
                else
                {
                    username = blnIsEncrypt ? VGDatabaseHelper.EncryptValue(txtOraUsername.Text.Trim()) : txtOraUsername.Text.Trim();
                    password = blnIsEncrypt ? VGDatabaseHelper.EncryptValue(txtOraPassword.Text.Trim()) : txtOraPassword.Text.Trim();
                    //SQLAuthentication
                    connectionString = "Data Source=" + txtOracleServer.Text.Trim() + ";User ID=" + username + ";Password=" + password + "; ";
                }

                // Only the configuration form gets the schema. Its quotes end the current value
                // and open a schema attribute once the result sits inside a quoted attribute. For
                // server ORA, Windows authentication and schema vg, the result is Data
                // Source=ORA;User Id=/;" schema="VG
                if (blnIsEncrypt == true && IsWebConfig == false)
                {
                    connectionString = connectionString.Trim() + "\" schema=\"" + txtOraSchema.Text.ToUpper().Trim();
                }
            }
            else if (repositoryType == CurrentView.SQLRepository)
            {
                // Trusted_Connection=true logs in as the Windows account running the setup; SQL
                // authentication instead embeds UID and PWD.
                if (this.rdbWindowsAuthentication.Checked)
                {
                    connectionString = "server=" + txtServerName.Text.Trim() +
                      ";Initial Catalog=" + dbName +
                      ";Trusted_Connection=true;";
                }
                else //SQL Authentication
                {
                    username = blnIsEncrypt ? VGDatabaseHelper.EncryptValue(txtSQLUsername.Text.Trim()) : txtSQLUsername.Text.Trim();
                    password = blnIsEncrypt ? VGDatabaseHelper.EncryptValue(txtSQLPassword.Text.Trim()) : txtSQLPassword.Text.Trim();

                    connectionString = "server=" + txtServerName.Text.Trim() +
                      ";Initial Catalog=" + dbName +
                      ";UID=" + username +
                      ";PWD=" + password + ";";
                }
            }
            // The final Trim drops the trailing space that ends the Oracle authentication form.
            return connectionString.Trim();
        }

        /// <summary>
        /// Get results from SQL
        /// </summary>
        private List<string> GetSQLResults(string query, string dbName, bool blnIsList)
        {
            // A null or empty dbName falls back to master, which ddlDatabase_DropDown also passes
            // explicitly when listing databases.
            if (string.IsNullOrEmpty(dbName))
                dbName = "master";

            // Always uses the unencrypted form and records it in _connectionString.
            _connectionString = GetConnectionString(CurrentView.SQLRepository, dbName, false, false);

            using (var con = new SqlConnection(_connectionString))
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                // Open throws SqlException on a bad server or login; both callers catch it and show
                // its message.
                con.Open();
                var past = new List<string>();
                if (con.State == ConnectionState.Open)
                {
                    SqlDataReader reader = null;
                    // CloseConnection ties the connection's lifetime to the reader.
                    using (reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    if (reader.HasRows)
                    {
                        // Every query sent here must return a column named name. List mode collects
                        // every row; otherwise only the first row is read, so the result has at most
                        // one item. No rows gives an empty list, never null.
                        if (blnIsList)
                        {
                            while (reader.Read())
                            {
                                past.Add(reader["name"].ToString());
                            }
                        }
                        else
                        {
                            if (reader.Read())
                            {
                                past.Add(reader["name"].ToString());
                            }
                        }
                    }
                }
                return past;
            }
        }

        /// <summary>
        /// Set SQLRepositoryName
        /// </summary>
        private void SetSQLRepositoryName()
        {
            try
            {
                // Runs two queries. The first returns a single row with 'true' only when a user
                // table named vg_Repository exists, and no row otherwise. Only then is the name
                // read from that table. An invalid database clears the name and disables Next
                // until a panel change re-enables it.
                var isValid = false;
                // Index 0 is the prompt row, so choosing it does nothing.
                if (ddlDatabase.SelectedIndex > 0)
                {

                    //isValid
                    _query = "SELECT [name] = CASE [name] WHEN 'vg_Repository' THEN 'true' ELSE 'false' END FROM sysobjects so WHERE so.xtype = 'U' AND so.[name] = 'vg_Repository'";
                    // ddlDatabase.Text equals the selected item's text because the combo box is a
                    // drop-down list.
                    var past = GetSQLResults(_query, ddlDatabase.Text, false);
                    if (past != null && past.Count > 0)
                    {
                        if (past[0] == "true")
                            isValid = true;
                    }

                    //If valid set RepositoryName
                    if (isValid)
                    {
                        _query = "SELECT [name] FROM vg_repository WHERE ID = 'Repository'";
                        past = new List<string>();
                        // If the table exists but has no row with ID 'Repository', the name box
                        // keeps its old text and Next is left as it was.
                        past = GetSQLResults(_query, ddlDatabase.Text, false);
                        if (past.Count > 0)
                        {
                            txtSQLRepositoryName.Text = past[0];
                            btnNext.Enabled = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selected Database is not a valid Visual Guard Database", "Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        txtSQLRepositoryName.Text = string.Empty;
                        btnNext.Enabled = false;
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message, "SQL Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        /// <summary>
        /// Set Oracle Repository Name
        /// </summary>
        private bool SetOracleRepositoryName()
        {
            // Fills the disabled repository name box and returns true when the schema is found. An
            // empty name or an OracleException shows a message and returns false; any other
            // exception reaches btnNext_Click.
            try
            {
                var repositoryName = GetOracleRepositoryName();
                if (!String.IsNullOrEmpty(repositoryName))
                {
                    txtOraRepositoryName.Text = repositoryName;
                    return true;
                }
                else
                {
                    MessageBox.Show("Unable to find schema in the specified database", "Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Data.OracleClient.OracleException oraEx)
            {
                MessageBox.Show(oraEx.Message, "Oracle Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return false;
        }

        /// <summary>
        /// Gets OracleRepositoryName
        /// </summary>
        private string GetOracleRepositoryName()
        {
            // Uses OracleSchema, which falls back to the user name when the schema box is blank.
            // It is passed both as dbName, which the Oracle branch of GetConnectionString ignores,
            // and as the schema argument. Returns an empty string when IsValidSchemaName is false.
            var repositoryName = string.Empty;
            if (OracleDataLayer.IsValidSchemaName(GetConnectionString(CurrentView.OracleRepository, OracleSchema, false, false), OracleSchema))
            {
                repositoryName = OracleDataLayer.GetRepositoryName(GetConnectionString(CurrentView.OracleRepository, OracleSchema, false, false), OracleSchema);
            }
            return repositoryName;
        }

        /// <summary>
        /// Add Domain to List
        /// </summary>
        private void AddDomainToList(string domainName, string domainUserName, string domainPassword)
        {
            // The entry text has three parts joined by ' | ', the format GetDomainList splits on;
            // the password value passes through Common.EncryptString before display. Inserting at
            // Count appends at the end.
            var item = new StringBuilder();
            item.Append("Domain Name: " + domainName);
            item.Append(" | Username: " + domainUserName);
            item.Append(" | Password: " + Common.EncryptString(domainPassword));
            lstDomains.Items.Insert(lstDomains.Items.Count, item.ToString());
        }

        /// <summary>
        /// Check if Domain Name, UserName and Password are valid if any control is filled
        /// </summary>
        /// <returns>bool if validated</returns>
        private bool IsValidatedDomain()
        {
            // All three boxes blank counts as valid, since SaveDomains treats that as skipping;
            // once any box has text, all three are required.
            if (txtDomainName.Text.Trim().Length > 0 || txtDomainUserName.Text.Trim().Length > 0 || txtDomainPassword.Text.Trim().Length > 0)
            {
                if (txtDomainName.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Please Enter Domain Name", "Domain Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtDomainName.Focus();
                    return false;
                }
                else
                {
                    // Accepts letters, digits, hyphens and dots, then a final dot and an ending of
                    // at least two characters: ab.cd passes, while localhost (no dot) and ab.c
                    // (one-character ending) fail.
                    var dNameRegEx = new Regex(@"^[a-zA-Z0-9\-\.]+\.([a-zA-Z]{2,})$");
                    if (!dNameRegEx.Match(txtDomainName.Text.Trim()).Success)
                    {
                        MessageBox.Show("Please Enter Valid Domain Name", "Domain Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        txtDomainName.Focus();
                        return false;
                    }
                }


                if (txtDomainUserName.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Please Enter Domain User Name", "Domain User Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtDomainUserName.Focus();
                    return false;
                }

                if (txtDomainPassword.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Please Enter Domain Password", "Domain Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtDomainPassword.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Assign Write Permission on Folder
        /// </summary>
        private void AssignWritePermissionOnFolder()
        {
            // Picks the account by Windows NT major version: 6 and later give IIS_IUSRS, and
            // earlier versions give ASPNET. A non-NT platform leaves the name empty, and
            // AddDirectorySecurity then reports failure.
            string ASPNETUser = string.Empty;
            var osInfo = Environment.OSVersion;
            var version = osInfo.Version;
            if (osInfo.Platform == PlatformID.Win32NT)
            {
                if (version.Major == 5)
                {
                    if (version.Minor == 0)
                    {
                        ASPNETUser = "ASPNET";
                    }
                    else
                    {
                        ASPNETUser = "ASPNET";
                    }
                }
                else if (version.Major == 6)
                {
                    if (version.Minor == 0)
                    {
                        ASPNETUser = @"IIS_IUSRS";
                    }
                    else
                    {
                        ASPNETUser = @"IIS_IUSRS";
                    }
                }
                else
                {
                    ASPNETUser = version.Major > 6 ? @"IIS_IUSRS" : "ASPNET";
                }
            }

            // Grants full control on the install folder and on VGModules; VGModules exists by now
            // because GenerateModuleConfiguration ran GetFileConfigPath, which creates it.
            AddDirectorySecurity(_targetDir, ASPNETUser, FileSystemRights.FullControl, AccessControlType.Allow);
            AddDirectorySecurity(this.ModuleConfigurationPath, ASPNETUser, FileSystemRights.FullControl, AccessControlType.Allow);
        }

        /// <summary>
        /// Assign Write Permission on Folder
        /// </summary>
        internal static void AddDirectorySecurity(string FileName, string Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            // Adds two rules, one inheriting to subfolders and one to files, and writes both back
            // in a single SetAccessControl. The DACL is put in canonical order first because
            // AddAccessRule throws InvalidOperationException on a non-canonical list. Any failure,
            // including an empty or unknown account name, shows a message instead of throwing, so
            // setup goes on.
            try
            {
                var dInfo = new DirectoryInfo(FileName);
                var dSecurity = dInfo.GetAccessControl(AccessControlSections.Access);
                CanonicalizeDacl(dSecurity);
                dSecurity.AddAccessRule(new FileSystemAccessRule(Account, Rights, InheritanceFlags.ContainerInherit, PropagationFlags.None, ControlType));
                dSecurity.AddAccessRule(new FileSystemAccessRule(Account, Rights, InheritanceFlags.ObjectInherit, PropagationFlags.None, ControlType));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception)
            {
                MessageBox.Show("Could not assign rights to folder. Please assign manually.", "Assign Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rewrites the DACL in canonical order: explicit denies, explicit object denies, explicit
        /// allows, explicit object allows, then inherited entries in their original order. A list
        /// that is already canonical is left alone.
        /// </summary>
        private static void CanonicalizeDacl(NativeObjectSecurity objectSecurity)
        {
            if (objectSecurity == null)
            {
                throw new ArgumentNullException("objectSecurity");
            }
            if (objectSecurity.AreAccessRulesCanonical)
            {
                return;
            }

            // Works on the SDDL text so the raw entry order can be rebuilt and written back.
            RawSecurityDescriptor descriptor = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));

            List<CommonAce>  implictDeniedAccessAces = new List<CommonAce>();
            List<CommonAce> implictAllowedAccessAces = new List<CommonAce>();
            List<CommonAce> inheritedAces = new List<CommonAce>();
            List<CommonAce> explicitAccessAllowedAces = new List<CommonAce>();
            List<CommonAce> explicitAccessObjectAllowedAces = new List<CommonAce>();

            // sort ACLs
            AceEnumerator enumerator = descriptor.DiscretionaryAcl.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // The cast expects every entry to be a CommonAce; an entry of another ACE class
                // throws InvalidCastException.
                var current = (CommonAce)enumerator.Current;

                // Inherited entries keep their relative order and go last, whatever their type.
                if ((current.AceFlags & AceFlags.Inherited) == AceFlags.Inherited)
                {
                    inheritedAces.Add(current);
                    continue;
                }

                switch (current.AceType)
                {
                    case AceType.AccessAllowed:
                        explicitAccessAllowedAces.Add(current);
                        break;
                    case AceType.AccessAllowedObject:
                        explicitAccessObjectAllowedAces.Add(current);
                        break;
                    case AceType.AccessDenied:
                        implictDeniedAccessAces.Add(current);
                        break;
                    case AceType.AccessDeniedObject:
                        // The list named implictAllowedAccessAces collects object deny entries,
                        // which are inserted right after the plain denies.
                        implictAllowedAccessAces.Add(current);
                        break;
                }
            }

            // add explicit deny
            var aceIndex = 0;
            // The new list keeps the old revision and capacity; aceIndex counts the entries
            // inserted so far.
            var newDacl = new RawAcl(descriptor.DiscretionaryAcl.Revision, descriptor.DiscretionaryAcl.Count);
            implictDeniedAccessAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // add explicit object deny
            implictAllowedAccessAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // add explicit allow
            explicitAccessAllowedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // add explicit object allow
            explicitAccessObjectAllowedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // now add the inherited ACEs
            inheritedAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // If the total ACE count has changed during the reordering, leave the DACL unchanged.
            if (aceIndex != descriptor.DiscretionaryAcl.Count)
            {
                // An explicit entry of any other AceType matches no case and is not copied, so the
                // counts differ and the original DACL is kept. For example, five entries with one
                // such entry give aceIndex 4, and nothing is written.
                return;
            }

            descriptor.DiscretionaryAcl = newDacl;
            // Writing back through SDDL replaces only the access section of objectSecurity; the
            // caller still has to call SetAccessControl to apply it to the folder.
            objectSecurity.SetSecurityDescriptorSddlForm(descriptor.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
        }

        /// <summary>
        /// Get Assembly Resolve
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Looks for the simple name plus .dll under _targetDir\SetupAction, ignoring version
            // and culture; returning null when the file is absent lets the load fail as it would
            // without this handler.
            AssemblyName assemblyName = new AssemblyName(args.Name);
            var file = Path.Combine(_targetDir, "SetupAction", assemblyName.Name + ".dll");

            if (!File.Exists(file))
                return null;

            return Assembly.LoadFrom(file);
        }

        /// <summary>
        /// Save Logo
        /// </summary>
        private void SaveCustomLogo(Image image, string saveTo, string fileName, string imageFormat)
        {
            try
            {
                // Saves the image's own bytes in its original format as fileName.imageFormat, for
                // example ClientLogo.png for extension png, replacing any existing file. An empty
                // stream writes nothing. If the first save throws, the catch copies the image into
                // a new Bitmap and saves that to the same path in the same format.
                if (image != null)
                {
                    using (var mem = new MemoryStream())
                    {
                        image.Save(mem, image.RawFormat);
                        if (mem.Length > 0)
                        {
                            var imgBinary=mem.ToArray();
                            using (var fs = new FileStream(Path.Combine(saveTo, fileName + "." + imageFormat), FileMode.Create))
                            {
                                fs.Write(imgBinary, 0, imgBinary.Length);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                Bitmap bmp = new Bitmap(image);
                bmp.Save(Path.Combine(saveTo, fileName + "." + imageFormat), image.RawFormat);
                bmp.Dispose();
            }
        }

        private void SetUserInterface(VGWebUserInterface userInterface)
        {
            // Does nothing unless the interface is active. Each file is written only when its
            // target folder already exists, so a missing Styles or image folder quietly skips that
            // part.
            if (userInterface != null && userInterface.IsActive)
            {
                //Save CSS
                var cssDir = Path.Combine(_targetDir, "Styles");
                var cssPath = Path.Combine(cssDir, _clientCss);
                var cssData = userInterface.CSSData;
                if (Directory.Exists(cssDir))
                {
                    // WriteAllText replaces any earlier ClientCSS.css.
                    File.WriteAllText(cssPath, cssData);
                }

                //Save Logo
                var imageDir = Path.Combine(_targetDir, "App_Themes", "NovaTheme", "Images");
                if (Directory.Exists(imageDir))
                {
                    SaveCustomLogo(userInterface.Image, imageDir, _clientLogo, userInterface.ImageExt);
                }
            }
        }

        /// <summary>
        /// Get New User Interface ID
        /// </summary>
        private VGWebUserInterface GetUserInterface()
        {
            // Reuses the interface whose id is stored in the registry value, applying its
            // stylesheet and logo. A missing value, a malformed GUID or any exception while
            // fetching or applying it falls through to creating a new interface of type WebConsole,
            // which gets no customization here.
            VGWebUserInterface webUI = null;

            //Get UIID using ProductCode
            var userInterfaceId = Common.ReadRegistry(string.Format("vgwcuiid_{0}", ProductCode));

            //If exist
            if (!String.IsNullOrEmpty(userInterfaceId))
            {
                //if valid GUID
                Guid UIID;
                // TryParse keeps a malformed value from throwing; it just leads to creating a new
                // interface.
                if (Guid.TryParse(userInterfaceId, out UIID))
                {
                    try
                    {
                        //Get UI from Repository
                        webUI = _runtime.WebUserInterfaces.Get(UIID);
                       
                        //Set Customization
                        SetUserInterface(webUI);
                        return webUI;
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            return _runtime.WebUserInterfaces.Create(VGUserInterfaceType.WebConsole);
        }

        /// <summary>
        /// Calls all the Runtime objects
        /// </summary>
        private void CallRuntimeObjects()
        {
            // The interface id goes into _setupConfig for WriteSetupConfig and into web.config
            // under appSettings as the key WCUIID. The supported authentication modes are written
            // into the bin configuration between these two steps.
            if (_runtime != null)
            {
                //Create Managed UI
                var webUI = GetUserInterface();
                var newUserInterfaceId = webUI.Id.ToString();

                //Assing UIID
                _setupConfig.UserInterfaceId = newUserInterfaceId;

                //Assign Supported Authentication Mode
                SetSupportedAuthenticationMode();
                
                var doc = LoadConfigDocument();
                XmlNode appnode = doc.SelectSingleNode("//appSettings");
                // A web.config with no appSettings element gets one appended under its root
                // element before the key is added.
                if (appnode == null)
                {
                    appnode = doc.CreateNode(XmlNodeType.Element, "appSettings", string.Empty);
                    doc.DocumentElement.AppendChild(appnode);
                }

                try
                {
                    //Set User Interface Id
                    XmlElement updateContent = null;
                    updateContent = doc.CreateElement("add");
                    updateContent.SetAttribute("key", "WCUIID");
                    updateContent.SetAttribute("value", newUserInterfaceId);
                    appnode.AppendChild(updateContent);
                    // Saves back to the same web.config path; any failure in this block is
                    // replaced by an exception with a fixed message, which btnNext_Click shows
                    // before closing.
                    doc.Save(GetConfigFilePath());
                }
                catch
                {
                    throw new Exception("Error writing user interface key.");
                }
            }
        }

        /// <summary>
        /// Set supported authentication mode
        /// </summary>
        private void SetSupportedAuthenticationMode()
        {
            // Replaces the exact text supportedAuthenticationModes="All" in the bin configuration
            // with the modes the administration key allows, separated by spaces. A file without
            // that exact text is written back unchanged, and a missing file is skipped.
            var file = Path.Combine(this._targetDir, "bin", "VisualGuardConfiguration.config");
            if (File.Exists(file))
            {
                string contents = null;
                using (StreamReader reader = new StreamReader(file))
                {
                    contents = reader.ReadToEnd();

                    var typesList = string.Empty;
                    // For a key that allows VG users and Windows users only, typesList becomes
                    // 'VisualGuard Windows ' and Trim gives supportedAuthenticationModes="VisualGuard
                    // Windows". If the key allows none of them, the attribute value becomes empty.
                    if (_runtime.Administration.Key.AllowVGUser)
                    {
                        typesList += VGAuthenticationMode.VisualGuard.ToString() + " ";
                    }


                    // Either Windows user or Windows group permission adds the single Windows
                    // mode.
                    if (_runtime.Administration.Key.AllowWindowsUser
                        || _runtime.Administration.Key.AllowWindowsGroup)
                    {
                        typesList += VGAuthenticationMode.Windows.ToString() + " ";
                    }


                    if (_runtime.Administration.Key.AllowsWindowsAccountsCredential)
                    {
                        typesList += VGAuthenticationMode.WindowsByCredential.ToString() + " ";
                    }

                    var oldSupport = "supportedAuthenticationModes=\"All\"";
                    var newSupport = "supportedAuthenticationModes=\"" + typesList.Trim() + "\"";
                    contents = contents.Replace(oldSupport, newSupport);
                }
                // The reader is closed before this writer opens, since both use the same file.
                using (StreamWriter writer = new StreamWriter(file))
                {
                    writer.Write(contents);
                }
            }
        }

        /// <summary>
        /// Generate Module Configuration
        /// </summary>
        private void GenerateModuleConfiguration()
        {
            // Starts from a freshly recreated module file, then registers two modules, each with a
            // fixed id, a name and the full path of its DLL under VGModules, both active. Each
            // SaveModuleConfiguration call saves the file, so a failure on the second leaves the
            // first registered.
            var document = GetModuleDocument();
            var modulePath = ModuleConfigurationPath;
            string name;
            string path;
            Guid id;

            //Notification 
            id = new Guid("f0604992-3892-4389-af27-3aae0929d921");
            name = "VGNotificationModule";
            path = Path.Combine(modulePath, "Talmerex.VisualGuard.WebConsole.VGNotificationModule.dll");
            SaveModuleConfiguration(document, id, name, path, true);

            //Notification Server
            id = new Guid("f6637548-5c73-4d75-8233-ef49a1153843");
            name = "VGNotificationServerModule";
            path = Path.Combine(modulePath, "Talmerex.VisualGuard.WebConsole.VGNotificationServerModule.dll");
            SaveModuleConfiguration(document, id, name, path, true);
        }

        /// <summary>
        /// Save the module configuration
        /// </summary>
        private void SaveModuleConfiguration(XmlDocument document, Guid id, string moduleName, string modulePath, bool isActive)
        {
            //Add module
            var modules = document[ModuleNodeName];
            // document[ModuleNodeName] returns the Modules root created by GetModuleDocument;
            // Convert.ToString writes Active as True or False.
            var module = document.CreateElement("Module");
            module.SetAttribute("Id", id.ToString());
            module.SetAttribute("Name", moduleName);
            module.SetAttribute("Path", modulePath);
            module.SetAttribute("Active", Convert.ToString(isActive));
            modules.AppendChild(module);

            document.Save(GetFileConfigPath());
        }

        /// <summary>
        /// Get the module document
        /// </summary>
        private XmlDocument GetModuleDocument()
        {
            // Deletes any previous module file, ignoring deletion errors, then saves a document
            // holding only an empty Modules root and reloads it from disk, so every run starts
            // with an empty module list.
            var document = new XmlDocument();
            var filePath = GetFileConfigPath();
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception)
                {
                }
            }

            document.AppendChild(document.CreateElement(ModuleNodeName));
            document.Save(filePath);
            document.Load(filePath);
            return document;
        }

        /// <summary>
        /// Creates the VGModules folder when it is missing, so callers can save there, and returns
        /// the module file path inside it.
        /// </summary>
        internal string GetFileConfigPath()
        {
            var dirPath = ModuleConfigurationPath;
            if (!Directory.Exists(dirPath))
                Directory.CreateDirectory(dirPath);

            var filePath = Path.Combine(dirPath, ModuleFileName);
            return filePath;
        }

        /// <summary>
        /// Source template for VisualGuardConfiguration.config; GenerateVGConfig copies it into
        /// _vgConfigTemplate before replacing tokens.
        /// </summary>
        private string VGConfigTemplate
        {
            get
            {
                return ConfigTemplate.VGConfig;
            }
        }

        /// <summary>
        /// Gets the oracle schema
        /// </summary>
        public string OracleSchema
        {
            // Uses the schema box if it has text, otherwise the Oracle user name, upper-cased
            // either way: a blank schema with user vgadmin gives VGADMIN. Both boxes blank gives
            // an empty string.
            get
            {
                //1. Get from TextBox If Provided
                if (txtOraSchema.Text.Trim().Length > 0)
                {
                    mstrOracleSchema = txtOraSchema.Text.Trim();
                }
                else //2. Assign username as schema
                {
                    mstrOracleSchema = txtOraUsername.Text.Trim();
                }

                //3.Assign Schema in upper case and return
                return mstrOracleSchema.ToUpper();
            }
        }
        #endregion

        #region UI Methods

        /// <summary>
        /// VGModules under _targetDir; read by module generation and by the folder permission code.
        /// </summary>
        private string ModuleConfigurationPath
        {
            get { return Path.Combine(_targetDir, "VGModules"); }
        }

        /// <summary>
        /// Calls on btnCancel_Click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing with _forceClose still true, so the user is asked to
            // confirm.
            Close();
        }

        /// <summary>
        /// Calls on btnNext click
        /// </summary>        
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Dispatches on the visible panel. Type selection only switches panels. The SQL step
            // validates, then runs configuration and the final step, and the Oracle step first
            // resolves the repository name. The Domain step saves domains before finishing. Any
            // exception shows its message and closes the form without the confirmation prompt.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var currentView = GetCurrentView();
                switch (currentView)
                {
                    case CurrentView.RepositoryTypeSelection:
                        var view = GetViewByRepositoryType();
                        // Moves to the connection panel of the checked repository type;
                        // CurrentView.None hides every panel.
                        ShowPanelByView(view);
                        break;
                    case CurrentView.FileRepository:
                        if (GenerateVGConfigAndWebConfig())
                        {
                            CallFinalStep();
                        }
                        break;
                    case CurrentView.SQLRepository:
                        if (ValidateSQLScreen())
                        {
                            if (GenerateVGConfigAndWebConfig())
                            {
                                CallFinalStep();
                            }
                        }
                        break;
                    case CurrentView.OracleRepository:
                        if (ValidateOracleScreen())
                        {
                            if (SetOracleRepositoryName())
                            {
                                if (GenerateVGConfigAndWebConfig())
                                {
                                    CallFinalStep();
                                }
                            }
                        }
                        break;
                    case CurrentView.Domain:
                        if (SaveDomains())
                        {
                            CallFinalStep();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Clearing _forceClose skips the FormClosing confirmation, so this error close
                // cannot be cancelled.
                _forceClose = false;
                Close();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Call Final Step
        /// </summary>
        private void CallFinalStep()
        {
            // Runs in a fixed order: runtime objects fill _setupConfig, module generation creates
            // VGModules, permissions then cover that folder, and WriteSetupConfig saves the filled
            // configuration. An exception in any step stops the rest and reaches btnNext_Click.
            // _isValid is set only after all four steps, and _forceClose is cleared so closing
            // does not ask.
            CallRuntimeObjects();
            GenerateModuleConfiguration();
            AssignWritePermissionOnFolder();
            WriteSetupConfig();
            _isValid = true;
            _forceClose = false;
            this.Close();
        }

        /// <summary>
        /// Write configuration to the text file
        /// </summary>
        private void WriteSetupConfig()
        {
            // Serializes _setupConfig to JSON, encodes the UTF-8 bytes as Base64 and writes them
            // to SetupAction\SetupConfig.cfg under _targetDir, so a reader must Base64-decode
            // before parsing the JSON. Any failure, such as a missing SetupAction folder, is
            // swallowed, and setup completes without the file.
            try
            {
                if (_setupConfig == null)
                    return;

                var jsonSetupConfig = JsonConvert.SerializeObject(_setupConfig);
                var base64UIID = Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonSetupConfig));
                File.WriteAllText(Path.Combine(_targetDir, "SetupAction", "SetupConfig.cfg"), base64UIID);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Calls on btnBack_Click
        /// </summary>        
        private void btnBack_Click(object sender, EventArgs e)
        {
            // From a connection panel it returns to type selection; from the Domain panel it
            // returns to the connection panel of the selected type. Back is disabled on type
            // selection, so no other case is handled.
            var currentView = GetCurrentView();
            if (currentView == CurrentView.FileRepository || currentView == CurrentView.SQLRepository || currentView == CurrentView.OracleRepository)
            {
                ShowPanelByView(CurrentView.RepositoryTypeSelection);
                return;
            }

            if (currentView == CurrentView.Domain)
            {
                var view = GetViewByRepositoryType();
                ShowPanelByView(view);
            }
        }

        /// <summary>
        /// Calls on btnRepositoryPath_Click
        /// </summary>        
        private void btnRepositoryPath_Click(object sender, EventArgs e)
        {
            // Only an OK result changes the path box.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtRepositoryPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Calls on rdbWindowsAuthentication_CheckedChanged
        /// </summary>        
        private void rdbWindowsAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this button becomes checked; the handler of the other radio button
            // re-enables the boxes, so the two handlers together toggle them.
            if (rdbWindowsAuthentication.Checked)
            {
                txtSQLUsername.Enabled = false;
                txtSQLPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Calls on rdbSQLAuthentication_CheckedChanged
        /// </summary>        
        private void rdbSQLAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSQLAuthentication.Checked)
            {
                txtSQLUsername.Enabled = true;
                txtSQLPassword.Enabled = true;
            }
        }

        private void rdbOraSQLAuth_CheckedChanged(object sender, EventArgs e)
        {
            // The Oracle credential boxes start disabled in the designer because Windows
            // authentication is checked by default; this enables them when Oracle authentication
            // is chosen.
            if (rdbOraSQLAuth.Checked)
            {
                txtOraUsername.Enabled = true;
                txtOraPassword.Enabled = true;
            }
        }

        private void rdbOraWindowsAuth_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOraWindowsAuth.Checked)
            {
                txtOraUsername.Enabled = false;
                txtOraPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Calls on SQL ddlDatabase_SelectedIndexChanged
        /// </summary>        
        private void ddlDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SqlException is handled inside SetSQLRepositoryName; any other exception is shown
            // here and the selection stays as made.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                SetSQLRepositoryName();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Calls on Domain btnRemoveDomain_Click
        /// </summary>
        private void btnRemoveDomain_Click(object sender, EventArgs e)
        {
            // Removes selected entries from the list box only; this method makes no repository
            // call, and BindListOfDomains restores the entries when the panel is shown again.
            if (lstDomains.Items.Count == 0)
            {
                MessageBox.Show("There are no domains to remove.", "Remove Domain", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            if (lstDomains.SelectedIndices.Count > 0)
            {
                if (MessageBox.Show("Are you Sure?", "Add Domain", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    foreach (var domIndex in lstDomains.SelectedIndices)
                    {
                        if (domIndex != null)
                            lstDomains.Items.RemoveAt((int)domIndex);
                    }

                    txtDomainName.Clear();
                }
            }
            else
            {
                MessageBox.Show("Please select atleast one domain to remove.", "Remove Domain", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Calls on Domain btnAddDomain_Click
        /// </summary>
        private void btnAddDomain_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls on SQL ddlDatabase_DropDown
        /// </summary>        
        private void ddlDatabase_DropDown(object sender, EventArgs e)
        {
            // Queries master for all database names each time the list opens, then inserts a
            // prompt at index 0, which is why validation treats index 0 as no selection. Items are
            // cleared first, so on a SqlException the list holds nothing.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var query = "SELECT name FROM sysdatabases ORDER BY name";
                ddlDatabase.Items.Clear();
                var results = GetSQLResults(query, "master", true);
                foreach (var item in results)
                {
                    ddlDatabase.Items.Add(item);
                }
                ddlDatabase.Items.Insert(0, "--Select Database--");
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message, "SQL Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Save Domain
        /// </summary>
        private bool SaveDomains()
        {
            //Option To Skip
            if (txtDomainName.Text.Trim().Length == 0 && txtDomainUserName.Text.Trim().Length == 0 && txtDomainPassword.Text.Trim().Length == 0)
            {
                // With all three boxes blank the user may skip; No is the default button, and
                // answering No returns false and keeps the Domain panel. Otherwise SetDomainNames
                // validates and creates the domain.
                if (MessageBox.Show("Are you sure you want to skip domain setting?", "Add Domain", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    _isValid = true;
                    return true;
                }
            }
            //Set Domain
            else
            {
                if (SetDomainNames())
                {
                    _isValid = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True until a deliberate close; while it is true, any close asks for confirmation.
        /// </summary>
        private bool _forceClose = true;

        /// <summary>
        /// Form Closing
        /// </summary>
        private void frmRepository_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and keeps the wizard open.
            if (_forceClose)
            {
                if (MessageBox.Show("This will terminate the setup. Are you sure?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region DesignerCode

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, then the base form releases its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepository));
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlRepositoryType = new System.Windows.Forms.Panel();
            this.rdbOracle = new System.Windows.Forms.RadioButton();
            this.rdbSQL = new System.Windows.Forms.RadioButton();
            this.rdbFile = new System.Windows.Forms.RadioButton();
            this.pnlFileRepository = new System.Windows.Forms.Panel();
            this.txtFileRepositoryName = new System.Windows.Forms.TextBox();
            this.lblRepositoryName = new System.Windows.Forms.Label();
            this.btnRepositoryPath = new System.Windows.Forms.Button();
            this.txtRepositoryPath = new System.Windows.Forms.TextBox();
            this.lblRepositoryPath = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlSQLRepository = new System.Windows.Forms.Panel();
            this.txtSQLRepositoryName = new System.Windows.Forms.TextBox();
            this.lblSQLRepositoryName = new System.Windows.Forms.Label();
            this.lblNoteValue = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.ddlDatabase = new System.Windows.Forms.ComboBox();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.txtSQLPassword = new System.Windows.Forms.TextBox();
            this.lblSQLPassword = new System.Windows.Forms.Label();
            this.txtSQLUsername = new System.Windows.Forms.TextBox();
            this.lblSQLUserName = new System.Windows.Forms.Label();
            this.rdbSQLAuthentication = new System.Windows.Forms.RadioButton();
            this.rdbWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblServerName = new System.Windows.Forms.Label();
            this.pnlOracleRepository = new System.Windows.Forms.Panel();
            this.txtOraRepositoryName = new System.Windows.Forms.TextBox();
            this.lblOraRepositoryName = new System.Windows.Forms.Label();
            this.lblOraNote2 = new System.Windows.Forms.Label();
            this.lblOraNote = new System.Windows.Forms.Label();
            this.txtOraSchema = new System.Windows.Forms.TextBox();
            this.lblOraSchema = new System.Windows.Forms.Label();
            this.txtOraPassword = new System.Windows.Forms.TextBox();
            this.lblOraPassword = new System.Windows.Forms.Label();
            this.txtOraUsername = new System.Windows.Forms.TextBox();
            this.lblOraUsername = new System.Windows.Forms.Label();
            this.rdbOraSQLAuth = new System.Windows.Forms.RadioButton();
            this.rdbOraWindowsAuth = new System.Windows.Forms.RadioButton();
            this.txtOracleServer = new System.Windows.Forms.TextBox();
            this.lblOracleServer = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlDomain = new System.Windows.Forms.Panel();
            this.lblDomainNoteValue = new System.Windows.Forms.Label();
            this.lblDomainNote = new System.Windows.Forms.Label();
            this.lblDomainPassword = new System.Windows.Forms.Label();
            this.txtDomainPassword = new System.Windows.Forms.TextBox();
            this.lblDomainUserName = new System.Windows.Forms.Label();
            this.txtDomainUserName = new System.Windows.Forms.TextBox();
            this.lblDomainName = new System.Windows.Forms.Label();
            this.btnRemoveDomain = new System.Windows.Forms.Button();
            this.btnAddDomain = new System.Windows.Forms.Button();
            this.txtDomainName = new System.Windows.Forms.TextBox();
            this.lblDomainNames = new System.Windows.Forms.Label();
            this.lstDomains = new System.Windows.Forms.ListBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.niceLine2 = new VGWebSetupAction.NiceLine();
            
            this.pnlRepositoryType.SuspendLayout();
            this.pnlFileRepository.SuspendLayout();
            this.pnlSQLRepository.SuspendLayout();
            this.pnlOracleRepository.SuspendLayout();
            this.pnlDomain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(396, 344);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "&Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(234, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlRepositoryType
            // 
            this.pnlRepositoryType.Controls.Add(this.rdbOracle);
            this.pnlRepositoryType.Controls.Add(this.rdbSQL);
            this.pnlRepositoryType.Controls.Add(this.rdbFile);
            this.pnlRepositoryType.Location = new System.Drawing.Point(12, 76);
            this.pnlRepositoryType.Name = "pnlRepositoryType";
            this.pnlRepositoryType.Size = new System.Drawing.Size(471, 257);
            this.pnlRepositoryType.TabIndex = 5;
            // 
            // rdbOracle
            // 
            this.rdbOracle.AutoSize = true;
            this.rdbOracle.Location = new System.Drawing.Point(192, 165);
            this.rdbOracle.Name = "rdbOracle";
            this.rdbOracle.Size = new System.Drawing.Size(120, 17);
            this.rdbOracle.TabIndex = 9;
            this.rdbOracle.Text = "Oracle 9i and higher";
            this.rdbOracle.UseVisualStyleBackColor = true;
            // 
            // rdbSQL
            // 
            this.rdbSQL.AutoSize = true;
            this.rdbSQL.Checked = true;
            this.rdbSQL.Location = new System.Drawing.Point(192, 111);
            this.rdbSQL.Name = "rdbSQL";
            this.rdbSQL.Size = new System.Drawing.Size(126, 17);
            this.rdbSQL.TabIndex = 8;
            this.rdbSQL.TabStop = true;
            this.rdbSQL.Text = "SQL 2005 and higher";
            this.rdbSQL.UseVisualStyleBackColor = true;
            // 
            // rdbFile
            // 
            this.rdbFile.AutoSize = true;
            this.rdbFile.Enabled = false;
            this.rdbFile.Location = new System.Drawing.Point(192, 58);
            this.rdbFile.Name = "rdbFile";
            this.rdbFile.Size = new System.Drawing.Size(41, 17);
            this.rdbFile.TabIndex = 7;
            this.rdbFile.Text = "File";
            this.rdbFile.UseVisualStyleBackColor = true;
            // 
            // pnlFileRepository
            // 
            this.pnlFileRepository.Controls.Add(this.txtFileRepositoryName);
            this.pnlFileRepository.Controls.Add(this.lblRepositoryName);
            this.pnlFileRepository.Controls.Add(this.btnRepositoryPath);
            this.pnlFileRepository.Controls.Add(this.txtRepositoryPath);
            this.pnlFileRepository.Controls.Add(this.lblRepositoryPath);
            this.pnlFileRepository.Location = new System.Drawing.Point(12, 76);
            this.pnlFileRepository.Name = "pnlFileRepository";
            this.pnlFileRepository.Size = new System.Drawing.Size(471, 257);
            this.pnlFileRepository.TabIndex = 6;
            // 
            // txtFileRepositoryName
            // 
            this.txtFileRepositoryName.Location = new System.Drawing.Point(111, 139);
            this.txtFileRepositoryName.Name = "txtFileRepositoryName";
            this.txtFileRepositoryName.Size = new System.Drawing.Size(198, 20);
            this.txtFileRepositoryName.TabIndex = 4;
            // 
            // lblRepositoryName
            // 
            this.lblRepositoryName.AutoSize = true;
            this.lblRepositoryName.Location = new System.Drawing.Point(15, 142);
            this.lblRepositoryName.Name = "lblRepositoryName";
            this.lblRepositoryName.Size = new System.Drawing.Size(91, 13);
            this.lblRepositoryName.TabIndex = 3;
            this.lblRepositoryName.Text = "Repository Name:";
            // 
            // btnRepositoryPath
            // 
            this.btnRepositoryPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRepositoryPath.Location = new System.Drawing.Point(397, 111);
            this.btnRepositoryPath.Name = "btnRepositoryPath";
            this.btnRepositoryPath.Size = new System.Drawing.Size(41, 23);
            this.btnRepositoryPath.TabIndex = 2;
            this.btnRepositoryPath.Text = "...";
            this.btnRepositoryPath.UseVisualStyleBackColor = true;
            this.btnRepositoryPath.Click += new System.EventHandler(this.btnRepositoryPath_Click);
            // 
            // txtRepositoryPath
            // 
            this.txtRepositoryPath.Location = new System.Drawing.Point(111, 111);
            this.txtRepositoryPath.Name = "txtRepositoryPath";
            this.txtRepositoryPath.Size = new System.Drawing.Size(279, 20);
            this.txtRepositoryPath.TabIndex = 1;
            // 
            // lblRepositoryPath
            // 
            this.lblRepositoryPath.AutoSize = true;
            this.lblRepositoryPath.Location = new System.Drawing.Point(73, 114);
            this.lblRepositoryPath.Name = "lblRepositoryPath";
            this.lblRepositoryPath.Size = new System.Drawing.Size(32, 13);
            this.lblRepositoryPath.TabIndex = 0;
            this.lblRepositoryPath.Text = "Path:";
            // 
            // pnlSQLRepository
            // 
            this.pnlSQLRepository.Controls.Add(this.txtSQLRepositoryName);
            this.pnlSQLRepository.Controls.Add(this.lblSQLRepositoryName);
            this.pnlSQLRepository.Controls.Add(this.lblNoteValue);
            this.pnlSQLRepository.Controls.Add(this.lblNote);
            this.pnlSQLRepository.Controls.Add(this.ddlDatabase);
            this.pnlSQLRepository.Controls.Add(this.lblDatabaseName);
            this.pnlSQLRepository.Controls.Add(this.txtSQLPassword);
            this.pnlSQLRepository.Controls.Add(this.lblSQLPassword);
            this.pnlSQLRepository.Controls.Add(this.txtSQLUsername);
            this.pnlSQLRepository.Controls.Add(this.lblSQLUserName);
            this.pnlSQLRepository.Controls.Add(this.rdbSQLAuthentication);
            this.pnlSQLRepository.Controls.Add(this.rdbWindowsAuthentication);
            this.pnlSQLRepository.Controls.Add(this.txtServerName);
            this.pnlSQLRepository.Controls.Add(this.lblServerName);
            this.pnlSQLRepository.Location = new System.Drawing.Point(12, 76);
            this.pnlSQLRepository.Name = "pnlSQLRepository";
            this.pnlSQLRepository.Size = new System.Drawing.Size(471, 257);
            this.pnlSQLRepository.TabIndex = 9;
            // 
            // txtSQLRepositoryName
            // 
            this.txtSQLRepositoryName.Enabled = false;
            this.txtSQLRepositoryName.Location = new System.Drawing.Point(111, 212);
            this.txtSQLRepositoryName.Name = "txtSQLRepositoryName";
            this.txtSQLRepositoryName.Size = new System.Drawing.Size(246, 20);
            this.txtSQLRepositoryName.TabIndex = 15;
            // 
            // lblSQLRepositoryName
            // 
            this.lblSQLRepositoryName.AutoSize = true;
            this.lblSQLRepositoryName.Location = new System.Drawing.Point(15, 215);
            this.lblSQLRepositoryName.Name = "lblSQLRepositoryName";
            this.lblSQLRepositoryName.Size = new System.Drawing.Size(91, 13);
            this.lblSQLRepositoryName.TabIndex = 14;
            this.lblSQLRepositoryName.Text = "Repository Name:";
            // 
            // lblNoteValue
            // 
            this.lblNoteValue.AutoSize = true;
            this.lblNoteValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteValue.Location = new System.Drawing.Point(83, 47);
            this.lblNoteValue.Name = "lblNoteValue";
            this.lblNoteValue.Size = new System.Drawing.Size(354, 26);
            this.lblNoteValue.TabIndex = 11;
            this.lblNoteValue.Text = "The credentials must identify a user account that has permission to select \r\nVisua" +
    "l Guard tables in the database.";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(42, 49);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(38, 13);
            this.lblNote.TabIndex = 10;
            this.lblNote.Text = "Note:";
            // 
            // ddlDatabase
            // 
            this.ddlDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDatabase.FormattingEnabled = true;
            this.ddlDatabase.Location = new System.Drawing.Point(111, 183);
            this.ddlDatabase.Name = "ddlDatabase";
            this.ddlDatabase.Size = new System.Drawing.Size(246, 21);
            this.ddlDatabase.TabIndex = 9;
            this.ddlDatabase.DropDown += new System.EventHandler(this.ddlDatabase_DropDown);
            this.ddlDatabase.SelectedIndexChanged += new System.EventHandler(this.ddlDatabase_SelectedIndexChanged);
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(49, 186);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(56, 13);
            this.lblDatabaseName.TabIndex = 8;
            this.lblDatabaseName.Text = "Database:";
            // 
            // txtSQLPassword
            // 
            this.txtSQLPassword.Enabled = false;
            this.txtSQLPassword.Location = new System.Drawing.Point(175, 150);
            this.txtSQLPassword.Name = "txtSQLPassword";
            this.txtSQLPassword.PasswordChar = '*';
            this.txtSQLPassword.Size = new System.Drawing.Size(246, 20);
            this.txtSQLPassword.TabIndex = 7;
            // 
            // lblSQLPassword
            // 
            this.lblSQLPassword.AutoSize = true;
            this.lblSQLPassword.Location = new System.Drawing.Point(108, 148);
            this.lblSQLPassword.Name = "lblSQLPassword";
            this.lblSQLPassword.Size = new System.Drawing.Size(56, 13);
            this.lblSQLPassword.TabIndex = 6;
            this.lblSQLPassword.Text = "Password:";
            // 
            // txtSQLUsername
            // 
            this.txtSQLUsername.Enabled = false;
            this.txtSQLUsername.Location = new System.Drawing.Point(175, 124);
            this.txtSQLUsername.Name = "txtSQLUsername";
            this.txtSQLUsername.Size = new System.Drawing.Size(246, 20);
            this.txtSQLUsername.TabIndex = 5;
            // 
            // lblSQLUserName
            // 
            this.lblSQLUserName.AutoSize = true;
            this.lblSQLUserName.Location = new System.Drawing.Point(108, 122);
            this.lblSQLUserName.Name = "lblSQLUserName";
            this.lblSQLUserName.Size = new System.Drawing.Size(61, 13);
            this.lblSQLUserName.TabIndex = 4;
            this.lblSQLUserName.Text = "User name:";
            // 
            // rdbSQLAuthentication
            // 
            this.rdbSQLAuthentication.AutoSize = true;
            this.rdbSQLAuthentication.Location = new System.Drawing.Point(86, 100);
            this.rdbSQLAuthentication.Name = "rdbSQLAuthentication";
            this.rdbSQLAuthentication.Size = new System.Drawing.Size(117, 17);
            this.rdbSQLAuthentication.TabIndex = 3;
            this.rdbSQLAuthentication.Text = "SQL Authentication";
            this.rdbSQLAuthentication.UseVisualStyleBackColor = true;
            this.rdbSQLAuthentication.CheckedChanged += new System.EventHandler(this.rdbSQLAuthentication_CheckedChanged);
            // 
            // rdbWindowsAuthentication
            // 
            this.rdbWindowsAuthentication.AutoSize = true;
            this.rdbWindowsAuthentication.Checked = true;
            this.rdbWindowsAuthentication.Location = new System.Drawing.Point(86, 80);
            this.rdbWindowsAuthentication.Name = "rdbWindowsAuthentication";
            this.rdbWindowsAuthentication.Size = new System.Drawing.Size(140, 17);
            this.rdbWindowsAuthentication.TabIndex = 2;
            this.rdbWindowsAuthentication.TabStop = true;
            this.rdbWindowsAuthentication.Text = "Windows Authentication";
            this.rdbWindowsAuthentication.UseVisualStyleBackColor = true;
            this.rdbWindowsAuthentication.CheckedChanged += new System.EventHandler(this.rdbWindowsAuthentication_CheckedChanged);
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(86, 21);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(246, 20);
            this.txtServerName.TabIndex = 1;
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Location = new System.Drawing.Point(39, 21);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(41, 13);
            this.lblServerName.TabIndex = 0;
            this.lblServerName.Text = "Server:";
            // 
            // pnlOracleRepository
            // 
            this.pnlOracleRepository.Controls.Add(this.txtOraRepositoryName);
            this.pnlOracleRepository.Controls.Add(this.lblOraRepositoryName);
            this.pnlOracleRepository.Controls.Add(this.lblOraNote2);
            this.pnlOracleRepository.Controls.Add(this.lblOraNote);
            this.pnlOracleRepository.Controls.Add(this.txtOraSchema);
            this.pnlOracleRepository.Controls.Add(this.lblOraSchema);
            this.pnlOracleRepository.Controls.Add(this.txtOraPassword);
            this.pnlOracleRepository.Controls.Add(this.lblOraPassword);
            this.pnlOracleRepository.Controls.Add(this.txtOraUsername);
            this.pnlOracleRepository.Controls.Add(this.lblOraUsername);
            this.pnlOracleRepository.Controls.Add(this.rdbOraSQLAuth);
            this.pnlOracleRepository.Controls.Add(this.rdbOraWindowsAuth);
            this.pnlOracleRepository.Controls.Add(this.txtOracleServer);
            this.pnlOracleRepository.Controls.Add(this.lblOracleServer);
            this.pnlOracleRepository.Location = new System.Drawing.Point(12, 76);
            this.pnlOracleRepository.Name = "pnlOracleRepository";
            this.pnlOracleRepository.Size = new System.Drawing.Size(471, 257);
            this.pnlOracleRepository.TabIndex = 10;
            // 
            // txtOraRepositoryName
            // 
            this.txtOraRepositoryName.Enabled = false;
            this.txtOraRepositoryName.Location = new System.Drawing.Point(111, 227);
            this.txtOraRepositoryName.Name = "txtOraRepositoryName";
            this.txtOraRepositoryName.Size = new System.Drawing.Size(246, 20);
            this.txtOraRepositoryName.TabIndex = 13;
            // 
            // lblOraRepositoryName
            // 
            this.lblOraRepositoryName.AutoSize = true;
            this.lblOraRepositoryName.Location = new System.Drawing.Point(15, 230);
            this.lblOraRepositoryName.Name = "lblOraRepositoryName";
            this.lblOraRepositoryName.Size = new System.Drawing.Size(91, 13);
            this.lblOraRepositoryName.TabIndex = 12;
            this.lblOraRepositoryName.Text = "Repository Name:";
            // 
            // lblOraNote2
            // 
            this.lblOraNote2.AutoSize = true;
            this.lblOraNote2.Location = new System.Drawing.Point(108, 188);
            this.lblOraNote2.Name = "lblOraNote2";
            this.lblOraNote2.Size = new System.Drawing.Size(327, 26);
            this.lblOraNote2.TabIndex = 11;
            this.lblOraNote2.Text = "Indicates the name of the schema in which Visual database objects \r\nwill be selec" +
    "ted. This value is case sensitive.";
            // 
            // lblOraNote
            // 
            this.lblOraNote.AutoSize = true;
            this.lblOraNote.Location = new System.Drawing.Point(108, 133);
            this.lblOraNote.Name = "lblOraNote";
            this.lblOraNote.Size = new System.Drawing.Size(335, 26);
            this.lblOraNote.TabIndex = 10;
            this.lblOraNote.Text = "The credentials must identify a database account that has permission \r\nto select " +
    "Visual Guard tables in the database.";
            // 
            // txtOraSchema
            // 
            this.txtOraSchema.Location = new System.Drawing.Point(111, 165);
            this.txtOraSchema.Name = "txtOraSchema";
            this.txtOraSchema.Size = new System.Drawing.Size(246, 20);
            this.txtOraSchema.TabIndex = 9;
            // 
            // lblOraSchema
            // 
            this.lblOraSchema.AutoSize = true;
            this.lblOraSchema.Location = new System.Drawing.Point(49, 168);
            this.lblOraSchema.Name = "lblOraSchema";
            this.lblOraSchema.Size = new System.Drawing.Size(49, 13);
            this.lblOraSchema.TabIndex = 8;
            this.lblOraSchema.Text = "Schema:";
            // 
            // txtOraPassword
            // 
            this.txtOraPassword.Enabled = false;
            this.txtOraPassword.Location = new System.Drawing.Point(175, 111);
            this.txtOraPassword.Name = "txtOraPassword";
            this.txtOraPassword.PasswordChar = '*';
            this.txtOraPassword.Size = new System.Drawing.Size(246, 20);
            this.txtOraPassword.TabIndex = 7;
            // 
            // lblOraPassword
            // 
            this.lblOraPassword.AutoSize = true;
            this.lblOraPassword.Location = new System.Drawing.Point(108, 114);
            this.lblOraPassword.Name = "lblOraPassword";
            this.lblOraPassword.Size = new System.Drawing.Size(56, 13);
            this.lblOraPassword.TabIndex = 6;
            this.lblOraPassword.Text = "Password:";
            // 
            // txtOraUsername
            // 
            this.txtOraUsername.Enabled = false;
            this.txtOraUsername.Location = new System.Drawing.Point(175, 85);
            this.txtOraUsername.Name = "txtOraUsername";
            this.txtOraUsername.Size = new System.Drawing.Size(246, 20);
            this.txtOraUsername.TabIndex = 5;
            // 
            // lblOraUsername
            // 
            this.lblOraUsername.AutoSize = true;
            this.lblOraUsername.Location = new System.Drawing.Point(108, 88);
            this.lblOraUsername.Name = "lblOraUsername";
            this.lblOraUsername.Size = new System.Drawing.Size(61, 13);
            this.lblOraUsername.TabIndex = 4;
            this.lblOraUsername.Text = "User name:";
            // 
            // rdbOraSQLAuth
            // 
            this.rdbOraSQLAuth.AutoSize = true;
            this.rdbOraSQLAuth.Location = new System.Drawing.Point(86, 64);
            this.rdbOraSQLAuth.Name = "rdbOraSQLAuth";
            this.rdbOraSQLAuth.Size = new System.Drawing.Size(127, 17);
            this.rdbOraSQLAuth.TabIndex = 3;
            this.rdbOraSQLAuth.Text = "Oracle Authentication";
            this.rdbOraSQLAuth.UseVisualStyleBackColor = true;
            this.rdbOraSQLAuth.CheckedChanged += new System.EventHandler(this.rdbOraSQLAuth_CheckedChanged);
            // 
            // rdbOraWindowsAuth
            // 
            this.rdbOraWindowsAuth.AutoSize = true;
            this.rdbOraWindowsAuth.Checked = true;
            this.rdbOraWindowsAuth.Location = new System.Drawing.Point(86, 44);
            this.rdbOraWindowsAuth.Name = "rdbOraWindowsAuth";
            this.rdbOraWindowsAuth.Size = new System.Drawing.Size(140, 17);
            this.rdbOraWindowsAuth.TabIndex = 2;
            this.rdbOraWindowsAuth.TabStop = true;
            this.rdbOraWindowsAuth.Text = "Windows Authentication";
            this.rdbOraWindowsAuth.UseVisualStyleBackColor = true;
            this.rdbOraWindowsAuth.CheckedChanged += new System.EventHandler(this.rdbOraWindowsAuth_CheckedChanged);
            // 
            // txtOracleServer
            // 
            this.txtOracleServer.Location = new System.Drawing.Point(86, 18);
            this.txtOracleServer.Name = "txtOracleServer";
            this.txtOracleServer.Size = new System.Drawing.Size(246, 20);
            this.txtOracleServer.TabIndex = 1;
            // 
            // lblOracleServer
            // 
            this.lblOracleServer.AutoSize = true;
            this.lblOracleServer.Location = new System.Drawing.Point(39, 21);
            this.lblOracleServer.Name = "lblOracleServer";
            this.lblOracleServer.Size = new System.Drawing.Size(41, 13);
            this.lblOracleServer.TabIndex = 0;
            this.lblOracleServer.Text = "Server:";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(9, 364);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 12;
            // 
            // pnlDomain
            // 
            this.pnlDomain.Controls.Add(this.lblDomainNoteValue);
            this.pnlDomain.Controls.Add(this.lblDomainNote);
            this.pnlDomain.Controls.Add(this.lblDomainPassword);
            this.pnlDomain.Controls.Add(this.txtDomainPassword);
            this.pnlDomain.Controls.Add(this.lblDomainUserName);
            this.pnlDomain.Controls.Add(this.txtDomainUserName);
            this.pnlDomain.Controls.Add(this.lblDomainName);
            this.pnlDomain.Controls.Add(this.btnRemoveDomain);
            this.pnlDomain.Controls.Add(this.btnAddDomain);
            this.pnlDomain.Controls.Add(this.txtDomainName);
            this.pnlDomain.Controls.Add(this.lblDomainNames);
            this.pnlDomain.Controls.Add(this.lstDomains);
            this.pnlDomain.Location = new System.Drawing.Point(12, 76);
            this.pnlDomain.Name = "pnlDomain";
            this.pnlDomain.Size = new System.Drawing.Size(471, 257);
            this.pnlDomain.TabIndex = 15;
            // 
            // lblDomainNoteValue
            // 
            this.lblDomainNoteValue.AutoSize = true;
            this.lblDomainNoteValue.Location = new System.Drawing.Point(50, 191);
            this.lblDomainNoteValue.Name = "lblDomainNoteValue";
            this.lblDomainNoteValue.Size = new System.Drawing.Size(396, 26);
            this.lblDomainNoteValue.TabIndex = 22;
            this.lblDomainNoteValue.Text = "Please enter domain credentials which has access to the domain Active Directory. " +
    "\r\nThis is necessary to reuse windows account while creating new user.";
            // 
            // lblDomainNote
            // 
            this.lblDomainNote.AutoSize = true;
            this.lblDomainNote.Location = new System.Drawing.Point(15, 191);
            this.lblDomainNote.Name = "lblDomainNote";
            this.lblDomainNote.Size = new System.Drawing.Size(33, 13);
            this.lblDomainNote.TabIndex = 21;
            this.lblDomainNote.Text = "Note:";
            // 
            // lblDomainPassword
            // 
            this.lblDomainPassword.AutoSize = true;
            this.lblDomainPassword.Location = new System.Drawing.Point(13, 66);
            this.lblDomainPassword.Name = "lblDomainPassword";
            this.lblDomainPassword.Size = new System.Drawing.Size(123, 13);
            this.lblDomainPassword.TabIndex = 20;
            this.lblDomainPassword.Text = "Enter Domain Password:";
            // 
            // txtDomainPassword
            // 
            this.txtDomainPassword.Location = new System.Drawing.Point(145, 65);
            this.txtDomainPassword.Name = "txtDomainPassword";
            this.txtDomainPassword.PasswordChar = '*';
            this.txtDomainPassword.Size = new System.Drawing.Size(314, 20);
            this.txtDomainPassword.TabIndex = 15;
            // 
            // lblDomainUserName
            // 
            this.lblDomainUserName.AutoSize = true;
            this.lblDomainUserName.Location = new System.Drawing.Point(13, 41);
            this.lblDomainUserName.Name = "lblDomainUserName";
            this.lblDomainUserName.Size = new System.Drawing.Size(125, 13);
            this.lblDomainUserName.TabIndex = 19;
            this.lblDomainUserName.Text = "Enter Domain Username:";
            // 
            // txtDomainUserName
            // 
            this.txtDomainUserName.Location = new System.Drawing.Point(145, 39);
            this.txtDomainUserName.Name = "txtDomainUserName";
            this.txtDomainUserName.Size = new System.Drawing.Size(314, 20);
            this.txtDomainUserName.TabIndex = 14;
            // 
            // lblDomainName
            // 
            this.lblDomainName.AutoSize = true;
            this.lblDomainName.Location = new System.Drawing.Point(13, 16);
            this.lblDomainName.Name = "lblDomainName";
            this.lblDomainName.Size = new System.Drawing.Size(105, 13);
            this.lblDomainName.TabIndex = 17;
            this.lblDomainName.Text = "Enter Domain Name:";
            // 
            // btnRemoveDomain
            // 
            this.btnRemoveDomain.Location = new System.Drawing.Point(384, 230);
            this.btnRemoveDomain.Name = "btnRemoveDomain";
            this.btnRemoveDomain.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveDomain.TabIndex = 18;
            this.btnRemoveDomain.Text = "&Remove";
            this.btnRemoveDomain.UseVisualStyleBackColor = true;
            this.btnRemoveDomain.Visible = false;
            this.btnRemoveDomain.Click += new System.EventHandler(this.btnRemoveDomain_Click);
            // 
            // btnAddDomain
            // 
            this.btnAddDomain.Location = new System.Drawing.Point(303, 230);
            this.btnAddDomain.Name = "btnAddDomain";
            this.btnAddDomain.Size = new System.Drawing.Size(75, 23);
            this.btnAddDomain.TabIndex = 16;
            this.btnAddDomain.Text = "&Add";
            this.btnAddDomain.UseVisualStyleBackColor = true;
            this.btnAddDomain.Visible = false;
            this.btnAddDomain.Click += new System.EventHandler(this.btnAddDomain_Click);
            // 
            // txtDomainName
            // 
            this.txtDomainName.Location = new System.Drawing.Point(145, 12);
            this.txtDomainName.Name = "txtDomainName";
            this.txtDomainName.Size = new System.Drawing.Size(314, 20);
            this.txtDomainName.TabIndex = 13;
            // 
            // lblDomainNames
            // 
            this.lblDomainNames.AutoSize = true;
            this.lblDomainNames.Location = new System.Drawing.Point(13, 91);
            this.lblDomainNames.Name = "lblDomainNames";
            this.lblDomainNames.Size = new System.Drawing.Size(160, 13);
            this.lblDomainNames.TabIndex = 12;
            this.lblDomainNames.Text = "Existing Domain(s) in Repository:";
            // 
            // lstDomains
            // 
            this.lstDomains.FormattingEnabled = true;
            this.lstDomains.Location = new System.Drawing.Point(16, 112);
            this.lstDomains.Name = "lstDomains";
            this.lstDomains.Size = new System.Drawing.Size(443, 69);
            this.lstDomains.TabIndex = 11;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(315, 344);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "< &Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::VGWebSetupAction.Properties.Resources.Configuration;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(-5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(497, 70);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // niceLine2
            // 
            this.niceLine2.Location = new System.Drawing.Point(-5, 328);
            this.niceLine2.Name = "niceLine2";
            this.niceLine2.Size = new System.Drawing.Size(497, 15);
            this.niceLine2.TabIndex = 16;
            // 
            // frmRepository
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 369);
            this.Controls.Add(this.niceLine2);
            this.Controls.Add(this.pnlDomain);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlOracleRepository);
            this.Controls.Add(this.pnlSQLRepository);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlRepositoryType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlFileRepository);
            this.Controls.Add(this.btnNext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(503, 407);
            this.MinimumSize = new System.Drawing.Size(503, 407);
            this.Name = "frmRepository";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visual Guard Web Console";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRepository_FormClosing);
            this.Load += new System.EventHandler(this.frmRepository_Load);
            this.pnlRepositoryType.ResumeLayout(false);
            this.pnlRepositoryType.PerformLayout();
            this.pnlFileRepository.ResumeLayout(false);
            this.pnlFileRepository.PerformLayout();
            this.pnlSQLRepository.ResumeLayout(false);
            this.pnlSQLRepository.PerformLayout();
            this.pnlOracleRepository.ResumeLayout(false);
            this.pnlOracleRepository.PerformLayout();
            this.pnlDomain.ResumeLayout(false);
            this.pnlDomain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NiceLine niceLine1;
        private Button btnNext;
        private Button btnCancel;
        private Panel pnlFileRepository;
        private Button btnRepositoryPath;
        private TextBox txtRepositoryPath;
        private Label lblRepositoryPath;
        private FolderBrowserDialog folderBrowserDialog1;
        private RadioButton rdbOracle;
        private RadioButton rdbSQL;
        private RadioButton rdbFile;
        private TextBox txtFileRepositoryName;
        private Label lblRepositoryName;
        private Panel pnlRepositoryType;
        private Panel pnlSQLRepository;
        private Label lblNoteValue;
        private Label lblNote;
        /// <summary>
        /// A drop-down list, so its Text always equals the selected item's text and cannot be
        /// typed.
        /// </summary>
        private ComboBox ddlDatabase;
        private Label lblDatabaseName;
        private TextBox txtSQLPassword;
        private Label lblSQLPassword;
        private TextBox txtSQLUsername;
        private Label lblSQLUserName;
        private RadioButton rdbSQLAuthentication;
        private RadioButton rdbWindowsAuthentication;
        private TextBox txtServerName;
        private Label lblServerName;
        private Panel pnlOracleRepository;
        private Label lblOraNote2;
        private Label lblOraNote;
        private TextBox txtOraSchema;
        private Label lblOraSchema;
        private TextBox txtOraPassword;
        private Label lblOraPassword;
        private TextBox txtOraUsername;
        private Label lblOraUsername;
        private RadioButton rdbOraSQLAuth;
        private RadioButton rdbOraWindowsAuth;
        private TextBox txtOracleServer;
        private Label lblOracleServer;
        private TextBox txtOraRepositoryName;
        private Label lblOraRepositoryName;
        private TextBox txtSQLRepositoryName;
        private Label lblSQLRepositoryName;
        private Label lblMessage;
        private Panel pnlDomain;
        private PictureBox pictureBox1;
        private Label lblDomainPassword;
        private TextBox txtDomainPassword;
        private Label lblDomainUserName;
        private TextBox txtDomainUserName;
        private Label lblDomainName;
        private Button btnRemoveDomain;
        private Button btnAddDomain;
        private TextBox txtDomainName;
        private Label lblDomainNames;
        /// <summary>
        /// Holds the formatted strings built by AddDomainToList, not domain objects; GetDomainList
        /// parses them back.
        /// </summary>
        private ListBox lstDomains;
        private Label lblDomainNoteValue;
        private Label lblDomainNote;
        private Button btnBack;
        private NiceLine niceLine2;
        #endregion DesignerCode
    }
    #endregion frmRepository
}
