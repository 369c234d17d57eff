/*
 * Backs an information view. It shows the product version, build, release date and edition, read
 * from the entry assembly. It also shows licence and feature data taken from the engine that the
 * main window's controller holds. Load queues work on the current dispatcher: it takes the
 * controller's engine, fills the licence and feature view models through LoadUserDetails, then
 * reads version details. With no engine or no licence, BindOnlyStaticData fills all-false
 * features; otherwise each feature flag is copied from the engine's rights. Two commands open the
 * licence agreement file and a mail message through the shell.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Threading;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Resources
{
    public class InfoViewModel : ViewModelBase
    {
        #region Private Fields
        /// <summary>
        /// The field for the engine.
        /// </summary>
        private VEEngine engine;
        /// <summary>
        /// These backing fields hold null until LoadUserDetails or LoadVersionInformation sets
        /// them.
        /// </summary>
        private string projectName;
        private string releaseDate;
        private string versionNumber;
        private string buildNumber;
        private string edition;
        private string veMasterRepositoryServerName;

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the engine.
        /// </summary>
        /// <value>The engine.</value>
        public VEEngine Engine
        {
            // If no engine has been set yet, the getter adopts the controller's engine when the
            // controller has one, so bindings read before Load can still see an engine. Otherwise
            // it returns null.
            get
            {
                // Returns last selected Engine If Null
                if (engine == null && MainWindow.Controller.HasEngine)
                {
                    this.Engine = MainWindow.Controller.Engine;
                }

                return engine;
            }
            private set { this.engine = value; }
        }

        public string ProjectName
        {
            get
            {
                return projectName;
            }
            set
            {
                projectName = value;
                this.OnPropertyChanged("ProjectName");
            }
        }
        public string ReleaseDate
        {
            get
            {
                return releaseDate;
            }
            set
            {
                releaseDate = value;
                this.OnPropertyChanged("ReleaseDate");
            }
        }
        public string VersionNumber
        {
            get
            {
                return versionNumber;
            }
            set
            {
                versionNumber = value;
                this.OnPropertyChanged("VersionNumber");
            }
        }
        public string BuildNumber
        {
            get
            {
                return buildNumber;
            }
            set
            {
                buildNumber = value;
                this.OnPropertyChanged("BuildNumber");
            }
        }
        public string Edition
        {
            get
            {
                return edition;
            }
            set
            {
                edition = value;
                this.OnPropertyChanged("Edition");
            }
        }
        public bool LicenseInfoVisibility
        {
            get
            {
                // False when there is no engine or no rights object, so the licence section stays
                // hidden instead of throwing.
                return this.Engine?.Rights?.HasLicense ?? false;
            }
        }
        public string VeMasterRepositoryServerName
        {
            get
            {
                // Reads the field, not Engine, so this getter never adopts the controller's engine
                // and returns null until an engine has been set.
                if (this.engine != null)
                {
                    // Building a SqlConnection only parses the connection string and the
                    // connection is not opened here. DataSource gives the server part; for
                    // example, "Server=db01;Database=X" yields "db01".
                    using (SqlConnection connection = new SqlConnection(engine.MasterDatabaseCS))
                    {
                        return connection.DataSource;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Auto-properties with no change notification; LoadUserDetails raises PropertyChanged for
        /// them by name after replacing them.
        /// </summary>
        public LicenseInformationViewModel LinceseVM { get; set;}
        public KeyFeaturesViewModel KeyFeaturesVM { get; set; }

        public DelegateCommand CmdOpenEULA { get; set; }
        public DelegateCommand CmdContact { get; set; }
        #endregion

        #region Commands
        /// <summary>
        /// The constructor only wires the two commands; no data is loaded until Load is called.
        /// </summary>
        public InfoViewModel()
        {
            CmdOpenEULA = new DelegateCommand(OpenEULA);
            CmdContact = new DelegateCommand(ContactTalmerex);
        }
        private void ContactTalmerex()
        {
            try
            {
                string url = "mailto:contact@vendor.example" + "?Subject=" + "contact" + "&Body=" + "Please write message over here.";
                // EscapeUriString percent-encodes the spaces in the body text so the mail link is
                // a well-formed URI.
                url = System.Uri.EscapeUriString(url);
                Process proc = new Process();
                // UseShellExecute hands the link to whatever program the system has registered for
                // it, so no executable is named here.
                proc.StartInfo = new ProcessStartInfo(url) { UseShellExecute = true };
                proc.Start();
            }
            catch (Exception ex)
            {
                // A failure, such as having no handler for the link, is only traced; the user sees
                // no message.
                VETraceHelper.WriteException(ex);

            }
        }
        private void OpenEULA()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                string executingDir = Path.GetDirectoryName(assembly.Location);
                // The first attempt opens one fixed file name in a "License File" folder beside
                // this assembly.
                string EULAPath = Path.Combine(executingDir, "License File", "Talmerex End-user License Agreement (EULA)1.9.rtf");
                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo(EULAPath) { UseShellExecute = true };
                proc.Start();
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // When opening that exact name fails, the method falls back to searching the same
                // folder for any matching agreement file.
                SearchAndLoadEULA();
            }
        }

        private static void SearchAndLoadEULA()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                string executingDir = Path.GetDirectoryName(assembly.Location);
                var licenseFilePath = Path.Combine(executingDir, "License File");
                var files = Directory.GetFiles(licenseFilePath);
                // Picks the first file whose name starts with the agreement prefix and ends with
                // ".rtf"; both tests are case-sensitive. With no match nothing is opened. A
                // missing folder makes GetFiles throw, which is traced.
                var EULARTFFiles = files.FirstOrDefault(x => Path.GetFileName(x).EndsWith(".rtf") 
                && Path.GetFileName(x).StartsWith("Talmerex End-user License"));
                if (!string.IsNullOrEmpty(EULARTFFiles))
                {
                    string EULAPath = Path.Combine(licenseFilePath, Path.GetFileName(EULARTFFiles));
                    Process proc = new Process();
                    proc.StartInfo = new ProcessStartInfo(EULAPath) { UseShellExecute = true };
                    proc.Start(); 
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }
        #endregion

        #region Public methods

        public void Load()
        {
            try
            {
                // CurrentDispatcher belongs to the calling thread, so the work runs later on that
                // thread, after Load has returned. The catch below covers only the queuing; errors
                // inside the queued work are handled by the catches in LoadUserDetails and
                // LoadVersionInformation.
                Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
                dispatcher.BeginInvoke(() =>
                {
                    // The cursor object is disposed when this block ends, after both loads have
                    // run.
                    using (VECursorSelected c = new VECursorSelected(Cursors.Arrow))
                    {
                        // Without a controller, the engine and licence data stay as they are and
                        // only the version details are loaded.
                        if (MainWindow.Controller != null)
                        { 
                            this.Engine = MainWindow.Controller.Engine; 
                            LoadUserDetails(); 
                        }
                        LoadVersionInformation();
                    }
                });
            }
            catch (Exception ex)
            {
                var error = ex.Message + System.Environment.NewLine + ex.StackTrace;
                // Records the message and stack trace as a tracking event, sends it, then shows
                // the error window. The other catches in this class that report errors follow the
                // same order.
                Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(Talmerex.VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, error, false);
                Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
            }
        }

        private void LoadVersionInformation()
        {
            try
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                FileVersionInfo myAssemblyVersion = FileVersionInfo.GetVersionInfo(entryAssembly.Location);
                if (myAssemblyVersion != null)
                {
                    string productVersion = myAssemblyVersion.ProductVersion;
                    if (!string.IsNullOrEmpty(productVersion))
                    {
                        string[] strings = productVersion.Split(new char[] { '.' });
                        if (strings.Count() > 3)
                        {
                            this.VersionNumber = strings[0] + "." + strings[1];
                            this.BuildNumber = strings[2] + "." + strings[3];
                            // The release date is the last write time of the entry assembly file,
                            // formatted as full month name, day without a leading zero and
                            // four-digit year, in the current culture.
                            this.ReleaseDate = File.GetLastWriteTime(entryAssembly.Location).ToString("MMMM d, yyyy");
                            // The edition is the first non-empty piece of the application type
                            // split on "-"; for example, "Pro-Trial" gives "Pro", and a leading
                            // "-" is skipped.
                            this.Edition = App.GetApplicationType().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var error = ex.Message + System.Environment.NewLine + ex.StackTrace;
                Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(Talmerex.VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, error, false);
                Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
                return;
            }
        }

        public void LoadUserDetails()
        {
            try
            {
                // With no engine or no licence, every feature shows as not allowed and the licence
                // view model shows the engine's refusal (empty with no engine).
                if (this.Engine == null)
                {
                    BindOnlyStaticData();
                    this.OnPropertyChanged("LinceseVM");
                    this.OnPropertyChanged("KeyFeaturesVM");
                    this.OnPropertyChanged("LicenseInfoVisibility");
                    return;
                }
                if (!this.Engine.Rights.HasLicense)
                {
                    BindOnlyStaticData();
                    this.OnPropertyChanged("LinceseVM");
                    this.OnPropertyChanged("KeyFeaturesVM");
                    this.OnPropertyChanged("LicenseInfoVisibility");
                    return;
                }

                // The key check and the rights notification run before any Allow flag is read
                // below.
                MainWindow.Controller.LicenseManager.CheckAllKeys();
                this.Engine.Rights.Notify(); 
                // Empty when no project is loaded.
                this.ProjectName = (this.Engine.HasProjectLoaded) ? this.Engine.CurrentProject.ProjectName : string.Empty;

                LinceseVM = new LicenseInformationViewModel(Engine);
                UpdateRegistrationInfo(LinceseVM);
                // Each feature flag is copied one-to-one from the engine right of the matching
                // name.
                KeyFeaturesVM = new KeyFeaturesViewModel();
                KeyFeaturesVM.IsPowerBuilderParser = this.Engine.Rights.AllowAnalyzePBCode;
                KeyFeaturesVM.IsOracleParser = this.Engine.Rights.AllowAnalyzePLSQLCode;
                KeyFeaturesVM.IsSQLServerParser = this.Engine.Rights.AllowAnalyzeTSQLCode;
                KeyFeaturesVM.IsDotNetParser = this.Engine.Rights.AllowAnalyzeDotnetCode;
                KeyFeaturesVM.IsDocumentGeneration = this.Engine.Rights.AllowGenerateDocumentation;
                KeyFeaturesVM.IsCompareCodeAllowed = this.Engine.Rights.AllowCompareCode;
                KeyFeaturesVM.IsDBPerformanceAllowed = this.Engine.Rights.AllowPerformance;
                KeyFeaturesVM.IsCodeInspectionAllowed = this.Engine.Rights.AllowCodeInspection;
                KeyFeaturesVM.IsCodeAnalysisHistoryAllowed = this.Engine.Rights.AllowCodeAnalysisHistory;
                KeyFeaturesVM.IsSchedulerAllowed = this.Engine.Rights.AllowScheduler;
                KeyFeaturesVM.IsWindowsServerAllowed = this.Engine.Rights.AllowWindowsServer;
                KeyFeaturesVM.IsCICDAllowed = this.Engine.Rights.AllowCICD;
                KeyFeaturesVM.IsSourceControlAllowed = this.Engine.Rights.AllowSourceControl;
                KeyFeaturesVM.IsCollaborativeFeatureAllowed = this.Engine.Rights.AllowCollaborative;
                KeyFeaturesVM.IsWebConsoleAllowed = this.Engine.Rights.AllowWebConsole;

                // Raised by name because these three properties have no notifying setters;
                // LicenseInfoVisibility is computed, so it must be re-read after the engine
                // changes.
                this.OnPropertyChanged("LinceseVM");
                this.OnPropertyChanged("KeyFeaturesVM");
                this.OnPropertyChanged("LicenseInfoVisibility");
            }
            catch (Exception ex)
            {
                var error = ex.Message + System.Environment.NewLine + ex.StackTrace;
                Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(Talmerex.VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, error, false);
                Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
            }
        }

        private void UpdateRegistrationInfo(LicenseInformationViewModel licenseVM)
        {
            // With no stored registration details, the licence view model keeps whatever its
            // constructor set. Otherwise Name joins the first and last names with one space.
            RegInfo regDetails = VEConfigRecorder.RegistrationDetails;
            if (regDetails != null)
            {
                licenseVM.Name = regDetails.Fname + " " + regDetails.Lname;
                licenseVM.Company = regDetails.Company;
                licenseVM.Vendor = regDetails.Vendor;
            }
        }
        private void BindOnlyStaticData()
        {
            ProjectName = string.Empty;
            // Passes the field, which is null when no engine was found, so the licence view model
            // is built with no engine.
            LinceseVM = new LicenseInformationViewModel(this.engine);

            KeyFeaturesVM = new KeyFeaturesViewModel();
            KeyFeaturesVM.IsPowerBuilderParser = false;
            KeyFeaturesVM.IsOracleParser = false;
            KeyFeaturesVM.IsSQLServerParser = false;
            KeyFeaturesVM.IsDotNetParser = false;
            KeyFeaturesVM.IsDocumentGeneration = false;
            KeyFeaturesVM.IsCompareCodeAllowed = false;
            KeyFeaturesVM.IsDBPerformanceAllowed = false;
            KeyFeaturesVM.IsCodeInspectionAllowed = false;
            KeyFeaturesVM.IsCodeAnalysisHistoryAllowed = false;
            KeyFeaturesVM.IsSchedulerAllowed = false;
            KeyFeaturesVM.IsWindowsServerAllowed = false;
            // The CICD, source control and collaborative flags are not assigned here; they keep
            // the false that a new KeyFeaturesViewModel starts with.
            KeyFeaturesVM.IsWebConsoleAllowed = false;
        }
    }
    #endregion
}
