/*
 * Builds the deployment package for the Azure web app on a background worker as soon as the
 * control loads, then shows the package path and enables a button that shows the package in
 * Explorer. The work copies an embedded zip resource to AzurePackage.zip beside the assembly. It
 * fills the placeholders of two configuration templates with the repository details, writes them
 * to disk and registers each with VGAzureCommon.AddToPackage. It then obtains a VGSecurityRuntime
 * and lets the host frmMain adjust the shared VGAzurePackageArgs before and after packaging. Next
 * it replaces the placeholder repository id with the real one and asks the user to log in on the
 * UI thread. Finally it rewrites the supported authentication modes from the runtime's key, and a
 * declined login sets a flag that turns the run into a cancellation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.WinForm;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Common.UI;
using VGWebSetupAction;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup.Controls
{
    public partial class ucCreatePackage : VGAzureControlBase
    {
        #region Instance Variables

        /// <summary>
        /// Background Worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bWorker;
        /// <summary>
        /// Set by GenerateVisualGuardConfig and read later by AuthenticateWithVG and
        /// SetSupportedAuthenticationMode; it stays null if GetVGSecurityRuntime returns null.
        /// </summary>
        private VGSecurityRuntime _runtime = null;
        /// <summary>
        /// Holds the filled config text between GenerateVGConfig and UpdateRepositoryIdInVGConfig,
        /// which patches this in-memory copy and writes the whole file again.
        /// </summary>
        private string _vgConfigTemplate = null;
        /// <summary>
        /// Full path of the extracted zip; it is shown in the text box on unfreeze and used by the
        /// Open button, which checks first that the file exists.
        /// </summary>
        private string _packageFilePath;
        /// <summary>
        /// Shared with the host form: it receives the runtime, and BeforePackaging and
        /// AfterPackaging each return a value that replaces this one.
        /// </summary>
        private VGAzurePackageArgs args = new VGAzurePackageArgs();
        /// <summary>
        /// Set on the UI thread when the user confirms leaving the login; DoWork reads it after
        /// ExecuteStep returns to mark the run cancelled.
        /// </summary>
        private bool _setupCancelled = false;
        #endregion

        #region Constants

        private const String ModuleFileName = "VGWebConsoleConfiguration.config";
        private const String ModuleNodeName = "Modules";
        private const String VGCONFIG = "VisualGuardConfiguration.config";
        private const String VGEXECONFIG = "VisualGuardConfiguration.exe.config";
        private const String SQLOraclePath = "connectionString";
        private const String SQLRepositoryType = "VGSQLServerRepositoryData";
        /// <summary>
        /// Fills the RepositoryConfig placeholder of the exe config template; the line break and
        /// spaces inside the string are written into the file as they stand.
        /// </summary>
        private const String SQLConfig = "Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration.VGSQLServerRepositoryData, \r\n                                                       Talmerex.VisualGuard.Security.SQLServer, Culture=neutral, PublicKeyToken=8e423a8f05ffd0dc";
        #endregion
        #region Properties

        /// <summary>
        /// Both config files are written to VGAzureCommon.AssemblyPath and then added to the
        /// package under bin.
        /// </summary>
        private String VisualGuardExeConfig
        {
            get { return Path.Combine(VGAzureCommon.AssemblyPath, VGEXECONFIG); }
        }

        private String VisualGuardConfig
        {
            get { return Path.Combine(VGAzureCommon.AssemblyPath, VGCONFIG); }
        }

        /// <summary>
        /// Get/Set RepositoryInformation
        /// </summary>
        private RepositoryInformation RepoInformation
        {
            get { return repoInfo; }
            set
            {
                // CheckNullReference is given a null repository here, and every later template
                // fill reads this value.
                VGAzureCommon.CheckNullReference(value, "RepoInformation");
                this.repoInfo = value;
            }
        }
        #endregion Properties

        #region Constructors

        public ucCreatePackage(RepositoryInformation repoInfo)
        {
            this.InitializeComponent();

            //Initialiaze
            this.txtPackageFilePath.Text = string.Empty;
            //Disable control
            this.btnBrowsePublishProfile.Enabled = false;
            // Assigned through the property so the null check runs; the Open button stays disabled
            // until the worker finishes.
            this.RepoInformation = repoInfo;
        }
        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Raised on the UI thread by ReportProgress; the worker reports values from 10 to 90, and
        /// 100 is set only when the run succeeds.
        /// </summary>
        private void bWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pBarCreatePackage.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// This also runs after DoWork rethrows. On error or cancel the bar is not filled and Open is disabled.
        /// </summary>
        private void bWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                this.btnBrowsePublishProfile.Enabled = false;
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "Visual Guard Web Console", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                VGTrace.WriteInfo("Create Package - Worker Stopped");
                return;
            }

            // Only a finished, uncancelled run without an error fills the bar.
            this.pBarCreatePackage.Value = 100;

            VGTrace.WriteInfo("Create Package - Worker Completed");
        }

        /// <summary>
        /// Runs on a worker thread, so control changes go through InvokeMethodSync. The worker is
        /// not set up for cancellation requests; setting e.Cancel here is what makes a run end as
        /// cancelled.
        /// </summary>
        private void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (new WaitCursor())
            {
                try
                {
                    this.InvokeMethodSync(new Action(this.FreezeControls));
                    // Perform a time consuming operation and report progress.
                    this.ExecuteStep();
                    // The login loop can set the flag while ExecuteStep is still running, so the
                    // supported modes are still written before the run is marked cancelled.
                    if (_setupCancelled)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Set before AfterPackaging so the host gets the path from
                    // VGAzureCommon.AzurePackageFile, not _packageFilePath.
                    args.PackagePath = VGAzureCommon.AzurePackageFile;
                    // Requires the control to sit on a frmMain; any other parent form makes the
                    // cast throw, and the exception reaches RunWorkerCompleted as e.Error.
                    args = ((frmMain)this.ParentForm).AfterPackaging(args);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    throw;
                }
                finally
                {
                    // This runs on failure as well, so the Open button is re-enabled even if no
                    // package was written; RunWorkerCompleted then disables it again.
                    this.InvokeMethodSync(new Action(this.UnFreezeControls));
                }
            }
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// SetSupportedAuthenticationMode comes last because it reads the runtime created in
        /// GenerateVisualGuardConfig and rewrites the config file saved there.
        /// </summary>
        public override void ExecuteStep()
        {
            Talmerex.VisualGuard.Security.VGTrace.WriteInfo("Create Package - Execute Step.");
            base.ExecuteStep();

            // Extract Source File
            this.ExtractSourceFile();
            // Progress goes 10 here, 20 to 60 inside GenerateVisualGuardConfig, then 90; when no
            // runtime is obtained the bar jumps from 40 to 90.
            bWorker.ReportProgress(10);
            // Copy Files
            this.GenerateVisualGuardConfig();
            this.SetSupportedAuthenticationMode();
            bWorker.ReportProgress(90);
        }

        private void ExtractSourceFile()
        {
            //1- Unzip Source File
            VGTrace.WriteInfo("Create Package - Extracting Source File.");
            String resourceFile = VGAzureCommon.FileSource;
            // The resource is read from the entry assembly while the zip is written beside the
            // executing assembly; these can be different files.
            Stream zipstream = Assembly.GetEntryAssembly().GetManifestResourceStream(resourceFile);
            String destination = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // FileMode.Create overwrites any AzurePackage.zip from an earlier run.
            _packageFilePath = Path.Combine(destination, "AzurePackage.zip");
            using (System.IO.FileStream streamWriter = new System.IO.FileStream(_packageFilePath, System.IO.FileMode.Create))
            {
                // Copies one byte per pass for Length passes, so the file ends up the same length
                // as the resource stream.
                for (int i = 0; i < zipstream.Length; i++)
                {
                    streamWriter.WriteByte((byte)zipstream.ReadByte());
                }
            }
        }

        /// <summary>
        /// Each placeholder is a ConfigEnum name wrapped in escaped brackets so Regex matches them
        /// literally. IsMatch guards each Replace, so a missing placeholder leaves the text
        /// unchanged.
        /// </summary>
        private void GenerateVGConfig()
        {
            VGTrace.WriteInfo("Create Package - Generating VG Config");
            String pattern = String.Empty;
            _vgConfigTemplate = ConfigTemplate.VGConfig;

            //Set Repository Name
            pattern = @"\[" + ConfigEnum.RepositoryName + @"\]";
            if (System.Text.RegularExpressions.Regex.IsMatch(_vgConfigTemplate, pattern))
            {
                _vgConfigTemplate = System.Text.RegularExpressions.Regex.Replace(_vgConfigTemplate, pattern, RepoInformation.Repository);
            }

            //Set Repository Type
            pattern = @"\[" + ConfigEnum.RepositoryType + @"\]";
            if (System.Text.RegularExpressions.Regex.IsMatch(_vgConfigTemplate, pattern))
            {
                _vgConfigTemplate = System.Text.RegularExpressions.Regex.Replace(_vgConfigTemplate, pattern, SQLRepositoryType);
            }

            //Set Repository ID
            pattern = @"\[" + ConfigEnum.RepositoryId + @"\]";
            if (System.Text.RegularExpressions.Regex.IsMatch(_vgConfigTemplate, pattern))
            {
                // Writes the text of a default Guid; UpdateRepositoryIdInVGConfig later searches
                // for that same text and puts the real repository id in its place.
                _vgConfigTemplate = System.Text.RegularExpressions.Regex.Replace(_vgConfigTemplate, pattern, new Guid().ToString());
            }

            //Set Repository Configuration
            pattern = @"\[" + ConfigEnum.Path + @"\]";
            if (System.Text.RegularExpressions.Regex.IsMatch(_vgConfigTemplate, pattern))
            {
                _vgConfigTemplate = System.Text.RegularExpressions.Regex.Replace(_vgConfigTemplate, pattern, SQLOraclePath);
            }

            //Set Path Value
            pattern = @"\[" + ConfigEnum.PathValue + @"\]";
            if (System.Text.RegularExpressions.Regex.IsMatch(_vgConfigTemplate, pattern))
            {
                // Dollar signs are doubled because Regex.Replace reads $ as a substitution marker;
                // a connection string containing $1 would otherwise be altered.
                _vgConfigTemplate = System.Text.RegularExpressions.Regex.Replace(_vgConfigTemplate, pattern, RepoInformation.ConnectionString.Replace("$", "$$"));
            }

            // save
            this.GenerateVGConfigFiles(VisualGuardConfig, _vgConfigTemplate);
            // The same package entry is registered again after each later rewrite of this file.
            VGAzureCommon.AddToPackage("bin\\VisualGuardConfiguration.config", VGCONFIG, "bin");
        }

        /// <summary>
        /// Runs before GenerateVGConfig and fills only two placeholders; the repository type slot
        /// receives RepoInformation.Repository.
        /// </summary>
        private void GenerateVGExeConfig()
        {
            VGTrace.WriteInfo("Create Package - Generating VG Exe Config.");

            string pattern = String.Empty;
            String exeConfigTemplate = ConfigTemplate.VGExeConfig;

            //Set Repository Type
            pattern = @"\[" + ConfigEnum.RepositoryType + @"\]";
            if (Regex.IsMatch(exeConfigTemplate, pattern))
            {
                exeConfigTemplate = Regex.Replace(exeConfigTemplate, pattern, RepoInformation.Repository);
            }

            //Set Repository Configuration
            pattern = @"\[" + ConfigEnum.RepositoryConfig + @"\]";
            if (Regex.IsMatch(exeConfigTemplate, pattern))
            {
                exeConfigTemplate = Regex.Replace(exeConfigTemplate, pattern, SQLConfig);
            }

            // save
            this.GenerateVGConfigFiles(VisualGuardExeConfig, exeConfigTemplate);
            VGAzureCommon.AddToPackage("bin\\VisualGuardConfiguration.exe.config", VGEXECONFIG, "bin");
        }

        /// <summary>
        /// Any existing file at configPath is overwritten, because append is false.
        /// </summary>
        private void GenerateVGConfigFiles(string configPath, string configText)
        {
            // Save Config file
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(configPath, false))
            {
                sw.Write(configText);
            }
        }

        /// <summary>
        /// Both templates are written before the runtime is requested, and the host sees args only
        /// once the runtime is set on it.
        /// </summary>
        private void GenerateVisualGuardConfig()
        {
            GenerateVGExeConfig();
            bWorker.ReportProgress(20);
            GenerateVGConfig();
            bWorker.ReportProgress(30);
            // Create Runtime
            _runtime = GetVGSecurityRuntime();
            bWorker.ReportProgress(40);
            // With no runtime, the host hook, the repository id update and the login are all
            // skipped.
            if (_runtime != null)
            {
                args.VGRuntime = _runtime;
                // The host may change args, including its runtime; the id update and the login
                // still use the _runtime field.
                args = ((frmMain)this.ParentForm).BeforePackaging(args);
                // Needs the runtime's current repository, so it must come after
                // GetVGSecurityRuntime.
                this.UpdateRepositoryIdInVGConfig(_runtime);
                bWorker.ReportProgress(50);
                // Athenticate with VG
                this.InvokeMethodSync(new Action(this.AuthenticateWithVG));
                bWorker.ReportProgress(60);
            }
        }

        /// <summary>
        /// Get the Parent Form to set as owner of the InstallationWizard.
        /// </summary>
        /// <returns>Parent Form.</returns>
        private Form GetParentForm()
        {
            // The wizard type is looked up by name and the control's parent form is returned. A null result
            // makes the caller show the login with no owner.
            Type tp = Type.GetType(String.Format("{0},{1}", "Talmerex.VisualGuard.VGAzureWebAppSetup.frmMain", "Talmerex.VisualGuard.VGAzureWebAppSetup"));
            // tp only checks that the wizard type can be found; the form returned is the control's
            // own parent.
            if (null == tp)
            {
                return null;
            }
            object parentForm = this.ParentForm;
            if (parentForm == null)
            {
                return null;
            }
            return (Form)parentForm;
        }

        /// <summary>
        /// Only the placeholder id from the first pass is replaced, so a file that already holds a
        /// real id is written back unchanged.
        /// </summary>
        private void UpdateRepositoryIdInVGConfig(VGSecurityRuntime runtime)
        {
            VGTrace.WriteInfo("Create Package - Updatingg Repository Id in VG Config.");
            String pattern;
            pattern = "RepositoryId=\"" + new Guid().ToString() + "\"";
            if (Regex.IsMatch(_vgConfigTemplate, pattern))
            {
                // Inside the guard, so the repository is queried only while the placeholder is
                // still present.
                Guid repositoryId = runtime.Repository.GetCurrentRepository().Id;
                string rid = "RepositoryId=\"" + repositoryId + "\"";
                _vgConfigTemplate = Regex.Replace(_vgConfigTemplate, pattern, rid);
            }
            this.GenerateVGConfigFiles(VisualGuardConfig, _vgConfigTemplate);
            VGAzureCommon.AddToPackage("bin\\VisualGuardConfiguration.config", VGCONFIG, "bin");
        }

        /// <summary>
        /// Attached only while GetVGRepositoryData runs. Only the assembly named exactly
        /// talmerex.visualguard.security is loaded, from AssemblyPath; any other name, including
        /// longer ones with that prefix, gets null and is declined.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name.ToLower().StartsWith("talmerex.visualguard.security"))
            {
                AssemblyName assemblyName = new AssemblyName(args.Name);
                if (assemblyName.Name.ToLower() == "talmerex.visualguard.security")
                {
                    return Assembly.LoadFrom(System.IO.Path.Combine(VGAzureCommon.AssemblyPath, assemblyName.Name + ".dll"));
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the repository data from VisualGuardExeConfig, so the file written by
        /// GenerateVGExeConfig must already exist.
        /// </summary>
        private VGRepositoryData GetVGRepositoryData()
        {
            VGRepositoryData repositoryData;
            // Register handler
            ResolveEventHandler resHandler = new ResolveEventHandler(this.CurrentDomain_AssemblyResolve);
            try
            {
                AppDomain.CurrentDomain.AssemblyResolve += resHandler;
                repositoryData = new Talmerex.VisualGuard.Security.Configuration.VGSecurityConfigurationView(ConfigurationManager.CreateContext(VisualGuardExeConfig)).GetRepositoryData();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Detached in finally, so a failed read does not leave the handler on the
                // AppDomain for later loads.
                AppDomain.CurrentDomain.AssemblyResolve -= resHandler;
            }

            return repositoryData;
        }

        /// <summary>
        /// This rewrites the file that GenerateVisualGuardConfig saved, so it must run after it.
        /// Only the exact text supportedAuthenticationModes="All" is replaced. For example,
        /// AllowVGUser plus AllowWindowsGroup gives "VisualGuard Windows". If no
        /// flag is set, the value becomes empty.
        /// </summary>
        private void SetSupportedAuthenticationMode()
        {
            // Read Config files
            string configFilePath = VisualGuardConfig;
            // When the file is missing, nothing is rewritten and nothing is added to the package.
            if (File.Exists(configFilePath) == true)
            {
                string configText = null;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(configFilePath))
                {
                    configText = sr.ReadToEnd();
                    String supportedMode = String.Empty;

                    // Each allowed kind appends its name and a space; Trim removes the last space
                    // before the value is written.
                    if (_runtime.Administration.Key.AllowVGUser)
                    {
                        supportedMode += VGAuthenticationMode.VisualGuard + " ";
                    }

                    if (_runtime.Administration.Key.AllowWindowsUser || _runtime.Administration.Key.AllowWindowsGroup)
                    {
                        supportedMode += VGAuthenticationMode.Windows + " ";
                    }

                    if (_runtime.Administration.Key.AllowsWindowsAccountsCredential)
                    {
                        supportedMode += VGAuthenticationMode.Windows + " ";
                    }

                    // Plain case-sensitive string replacement; any other value of the attribute
                    // stays as it is.
                    configText = configText.Replace("supportedAuthenticationModes=\"All\"", "supportedAuthenticationModes=\"" + supportedMode.Trim() + "\"");
                }
                // Opened after the reader's using block ends, so the file is no longer held open
                // for reading.
                using (System.IO.StreamWriter wSr = new System.IO.StreamWriter(configFilePath))
                {
                    wSr.Write(configText);
                }
                VGAzureCommon.AddToPackage("bin\\VisualGuardConfiguration.config", VGCONFIG, "bin");
            }
        }
        #endregion Private Methods

        #region Overrided Methods

        /// <summary>
        /// Runs on the UI thread at the start of DoWork, keeping Open disabled while files are
        /// written.
        /// </summary>
        protected override void FreezeControls()
        {
            this.btnBrowsePublishProfile.Enabled = false;
            base.FreezeControls();
        }

        protected override void UnFreezeControls()
        {
            // Shows the zip path even after a failure, because UnFreezeControls is called from
            // DoWork's finally block.
            this.txtPackageFilePath.Text = _packageFilePath;
            this.btnBrowsePublishProfile.Enabled = true;
            base.UnFreezeControls();
        }
        #endregion

        #region Methods        

        /// <summary>
        /// Loops until the login returns OK or the user confirms leaving; answering No to the
        /// warning shows the login again.
        /// </summary>
        private void AuthenticateWithVG()
        {
            VGTrace.WriteInfo("Create Package - Authenticating with VG.");
            // Display Login Window
            using (VGLoginForm vgLoginForm = new VGLoginForm(_runtime))
            {
                vgLoginForm.TopMost = true;
                // Looked up once; with a null owner the dialog is shown unowned, and TopMost keeps
                // it above other windows.
                var owner = this.GetParentForm();
                while (true)
                {
                    DialogResult result;
                    if (owner == null)
                    {
                        result = vgLoginForm.ShowDialog();
                    }
                    else
                    {
                        result = vgLoginForm.ShowDialog(owner);
                    }

                    if (result != DialogResult.OK)
                    {
                        if (MessageBox.Show("This will terminate the setup. Are you sure?", "Visual Guard Web Console",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                            == DialogResult.Yes)
                        {
                            _setupCancelled = true;
                            // Application.Exit asks the message loops to close, but the break
                            // still returns control to the worker, and the flag makes DoWork mark
                            // the run cancelled.
                            Application.Exit();
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }

        }

        #endregion Methods

        #region ILoaderControl  Members

        public override void OnProcessFreeze(object sender, FreezeControlMode mode)
        {
            base.OnProcessFreeze(sender, mode);
        }
        #endregion

        #region Event Handlers

        private void btnBrowsePublishProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(_packageFilePath))
                {
                    // The /select switch opens Explorer with the package file selected; any error
                    // is only traced.
                    Process.Start("explorer.exe", @"/select, " + _packageFilePath);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// The worker is created and started when the control loads, so packaging begins without
        /// any button press.
        /// </summary>
        private void ucCreatePackage_Load(object sender, EventArgs e)
        {
            try
            {
                // Initialize background Worker
                this.bWorker = new System.ComponentModel.BackgroundWorker();
                this.bWorker.WorkerReportsProgress = true;
                this.bWorker.DoWork += new DoWorkEventHandler(this.bWorker_DoWork);
                this.bWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWorker_RunWorkerCompleted);
                this.bWorker.ProgressChanged += new ProgressChangedEventHandler(this.bWorker_ProgressChanged);
                // An exception thrown while setting up or starting the worker is traced and
                // swallowed here; errors inside DoWork reach RunWorkerCompleted instead.
                this.bWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        #endregion Event Handlers

        #region Component Designer generated code

        /// <summary>
        /// Disposes only the designer container; the worker is created in code and never added to
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.grpCreatePackage = new System.Windows.Forms.GroupBox();
            this.btnBrowsePublishProfile = new System.Windows.Forms.Button();
            this.txtPackageFilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPublishStatus = new System.Windows.Forms.Label();
            this.pBarCreatePackage = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.grpCreatePackage.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCreatePackage
            // 
            this.grpCreatePackage.BackColor = System.Drawing.Color.White;
            this.grpCreatePackage.Controls.Add(this.btnBrowsePublishProfile);
            this.grpCreatePackage.Controls.Add(this.txtPackageFilePath);
            this.grpCreatePackage.Controls.Add(this.label1);
            this.grpCreatePackage.Controls.Add(this.lblPublishStatus);
            this.grpCreatePackage.Controls.Add(this.pBarCreatePackage);
            this.grpCreatePackage.Controls.Add(this.label2);
            this.grpCreatePackage.Location = new System.Drawing.Point(3, 2);
            this.grpCreatePackage.Name = "grpCreatePackage";
            this.grpCreatePackage.Size = new System.Drawing.Size(474, 236);
            this.grpCreatePackage.TabIndex = 4;
            this.grpCreatePackage.TabStop = false;
            this.grpCreatePackage.Text = "Create Package";
            // 
            // btnBrowsePublishProfile
            // 
            this.btnBrowsePublishProfile.Location = new System.Drawing.Point(365, 154);
            this.btnBrowsePublishProfile.Name = "btnBrowsePublishProfile";
            this.btnBrowsePublishProfile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowsePublishProfile.TabIndex = 0;
            this.btnBrowsePublishProfile.Text = "&Open";
            this.btnBrowsePublishProfile.UseVisualStyleBackColor = true;
            this.btnBrowsePublishProfile.Click += new System.EventHandler(this.btnBrowsePublishProfile_Click);
            // 
            // txtPackageFilePath
            // 
            this.txtPackageFilePath.Location = new System.Drawing.Point(15, 127);
            this.txtPackageFilePath.Name = "txtPackageFilePath";
            this.txtPackageFilePath.ReadOnly = true;
            this.txtPackageFilePath.Size = new System.Drawing.Size(426, 20);
            this.txtPackageFilePath.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Package Path:";
            // 
            // lblPublishStatus
            // 
            this.lblPublishStatus.AutoSize = true;
            this.lblPublishStatus.Location = new System.Drawing.Point(12, 151);
            this.lblPublishStatus.Name = "lblPublishStatus";
            this.lblPublishStatus.Size = new System.Drawing.Size(0, 13);
            this.lblPublishStatus.TabIndex = 43;
            // 
            // pBarCreatePackage
            // 
            this.pBarCreatePackage.Location = new System.Drawing.Point(15, 46);
            this.pBarCreatePackage.Name = "pBarCreatePackage";
            this.pBarCreatePackage.Size = new System.Drawing.Size(426, 23);
            this.pBarCreatePackage.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Package:";
            // 
            // ucCreatePackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCreatePackage);
            this.Name = "ucCreatePackage";
            this.Size = new System.Drawing.Size(480, 240);
            this.Load += new System.EventHandler(this.ucCreatePackage_Load);
            this.grpCreatePackage.ResumeLayout(false);
            this.grpCreatePackage.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Instance Variables        
        private RepositoryInformation repoInfo;
        private System.ComponentModel.IContainer components;
        private GroupBox grpCreatePackage;
        private TextBox txtPackageFilePath;
        private Label label1;
        private Label lblPublishStatus;
        private Button btnBrowsePublishProfile;
        private ProgressBar pBarCreatePackage;
        private Label label2;
        #endregion
    }
}
