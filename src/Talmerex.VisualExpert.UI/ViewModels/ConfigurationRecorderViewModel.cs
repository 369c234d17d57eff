/*
 * Backs the general settings view. On construction it reads stored values from VEConfigRecorder,
 * VEDBConfig and VETreeViewConfig into properties that raise PropertyChanged. Each Save method
 * writes one group of those properties back to its store. Setting a property only updates the view
 * model and raises PropertyChanged; nothing persists until the matching Save method runs. The one
 * exception is the temporary-folder setter, which also pushes its value into
 * VEFileSystemHelper.GlobalAnalyseStorage at once. Load(MainWindow) sets Controller and then
 * repeats the same reads the constructor already did.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using System;
using System.Windows;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class ConfigurationRecorderViewModel : ViewModelBase
    {
        private bool displayWarningsAndErrors;
        public bool saveUIContext;
        public string generalSettingsExportFilesFolder;
        public string generalSettingsTemporaryFilesFolder;
        private bool sendStatisticInformation;
        private bool enableTreeViewPaging;
        private int displayNumberOfElements;
        private bool isCachingEnabled;
        private string cacheBaseDirectory;

        /// <summary>
        /// Set either by Load(MainWindow) or by CanDisplayWarningsAndErrorsChanged, which takes
        /// Application.Current.MainWindow once that window has an Engine.
        /// </summary>
        public MainWindow Controller
        {
            get;
            set;
        }

        /// <summary>
        /// Executing this command persists DisplayWarningsAndErrors; it can execute only once a
        /// Controller has been found.
        /// </summary>
        public DelegateCommand DisplayWarningsAndErrorsChanged
        {
            get;
            set;
        }

        public bool DisplayWarningsAndErrors
        {
            get { return displayWarningsAndErrors; }
            set
            {
                // The equality guard means assigning an unchanged value raises no PropertyChanged.
                if (displayWarningsAndErrors != value)
                {
                    displayWarningsAndErrors = value;
                    OnPropertyChanged("DisplayWarningsAndErrors");
                }
            }
        }

        public bool SaveUIContext
        {
            get { return saveUIContext; }
            set
            {
                if (saveUIContext != value)
                {
                    saveUIContext = value;
                    OnPropertyChanged("SaveUIContext");
                }
            }
        }

        public string GeneralSettingsExportFilesFolder
        {
            get { return generalSettingsExportFilesFolder; }
            set
            {
                if (generalSettingsExportFilesFolder != value)
                {
                    generalSettingsExportFilesFolder = value;
                    OnPropertyChanged("GeneralSettingsExportFilesFolder");
                }
            }
        }

        public string GeneralSettingsTemporaryFilesFolder
        {
            get { return generalSettingsTemporaryFilesFolder; }
            set
            {
                if (generalSettingsTemporaryFilesFolder != value)
                {
                    generalSettingsTemporaryFilesFolder = value;
                    // This runs on every change, including the assignment in Load, so the global
                    // analysis storage path follows the stored value as soon as settings are read.
                    VEFileSystemHelper.GlobalAnalyseStorage = generalSettingsTemporaryFilesFolder;
                    OnPropertyChanged("GeneralSettingsTemporaryFilesFolder");
                }
            }
        }

        public string projectDatabaseFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// The value is kept in the projectDatabaseFilePath auto-property, so assigning that
        /// property directly raises no PropertyChanged.
        /// </summary>
        public string ProjectDatabaseFilePath
        {
            get { return projectDatabaseFilePath; }
            set
            {
                if (projectDatabaseFilePath != value)
                {
                    projectDatabaseFilePath = value;
                    OnPropertyChanged("ProjectDatabaseFilePath");
                }
            }
        }

        /// <summary>
        /// From here on the setters have no equality guard and raise PropertyChanged on every
        /// assignment, even with an unchanged value.
        /// </summary>
        public bool SendStatisticInformation
        {
            get { return sendStatisticInformation; }
            set
            {
                sendStatisticInformation = value;
                OnPropertyChanged("SendStatisticInformation");
            }
        }

        public bool EnableTreeViewPaging
        {
            get { return enableTreeViewPaging; }
            set
            {
                enableTreeViewPaging = value;
                OnPropertyChanged("EnableTreeViewPaging");
            }
        }

        public int DisplayNumberOfElements
        {
            get { return displayNumberOfElements; }
            set
            {
                displayNumberOfElements = value;
                OnPropertyChanged("DisplayNumberOfElements");
            }
        }

        /// <summary>
        /// Gets or sets whether the diagram rendering cache is enabled.
        /// </summary>
        public bool IsCachingEnabled
        {
            get { return isCachingEnabled; }
            set
            {
                isCachingEnabled = value;
                OnPropertyChanged("IsCachingEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the cache base directory path.
        /// </summary>
        public string CacheBaseDirectory
        {
            get { return cacheBaseDirectory; }
            set
            {
                cacheBaseDirectory = value;
                OnPropertyChanged("CacheBaseDirectory");
            }
        }

        public ConfigurationRecorderViewModel()
        {
            // The command is created before Load so it exists by the time the properties are first
            // filled.
            this.DisplayWarningsAndErrorsChanged = new DelegateCommand(OnDisplayWarningsAndErrorsChanged, CanDisplayWarningsAndErrorsChanged);
            this.Load();
        }

        private void OnDisplayWarningsAndErrorsChanged()
        {
            // Copies the view-model value into the shared settings object, then saves that whole
            // object, so any other pending changes in it are written too.
            VEConfigRecorder.GeneralApplicationSettings.DisplayWarningAndErrorAnalyse = this.DisplayWarningsAndErrors;
            VEConfigRecorder.SaveGeneralApplicationSettings();
        }

        private bool CanDisplayWarningsAndErrorsChanged()
        {
            // The main window is cached on the first successful check. Until
            // Application.Current.MainWindow exists and has a non-null Engine, this returns false,
            // which keeps the command disabled.
            if (this.Controller == null)
            {
                var mainWindow = (MainWindow)Application.Current.MainWindow;
                if (mainWindow != null && mainWindow.Engine != null)
                {
                    this.Controller = mainWindow;
                    return true;
                }
                return false;
            }
            return true;
        }

        public void Load(MainWindow controller)
        {
            this.Controller = controller;
            this.Load();
        }

        private void Load()
        {
            // Any exception stops the remaining reads and is only traced, so properties after the
            // failing step keep their previous values.
            try
            {
                // This value is read before the first-run check, so the defaults written below do
                // not affect it.
                this.DisplayWarningsAndErrors = VEConfigRecorder.GeneralApplicationSettings.DisplayWarningAndErrorAnalyse;

                // When no settings file exists, defaults are saved first: UI context and
                // statistics on, and the export folder set to the default export folder. The reads
                // below then pick those defaults up.
                if (!VEConfigRecorder.FileExists("GeneralApplicationSettings.data"))
                {
                    VEConfigRecorder.GeneralApplicationSettings.SaveUIContext = true;
                    VEConfigRecorder.GeneralApplicationSettings.SendStatisticInformation = true;
                    VEConfigRecorder.GeneralApplicationSettings.GeneralSettingsExportFilesFolder = VEFileSystemHelper.GetDefaultExportFolder();       //set default folder for export
                    VEConfigRecorder.SaveGeneralApplicationSettings();
                }

                this.SaveUIContext = VEConfigRecorder.GeneralApplicationSettings.SaveUIContext;

                this.GeneralSettingsExportFilesFolder = VEConfigRecorder.GeneralApplicationSettings.GeneralSettingsExportFilesFolder;

                // The temporary folder is kept under its own key rather than in
                // GeneralApplicationSettings, and SaveGeneralSettingsTemporaryFilesFolder writes
                // it back with Write.
                this.GeneralSettingsTemporaryFilesFolder = VEConfigRecorder.Read<string>("GeneralSettingsTemporaryFilesFolder");

                // A stored null is treated as true.
                this.SendStatisticInformation = VEConfigRecorder.GeneralApplicationSettings.SendStatisticInformation.HasValue ? VEConfigRecorder.GeneralApplicationSettings.SendStatisticInformation.Value : true;

                this.IsCachingEnabled = VEConfigRecorder.GeneralApplicationSettings.IsCachingEnabled;
                this.CacheBaseDirectory = VEConfigRecorder.GeneralApplicationSettings.CacheBaseDirectory;

                // The local project database settings must be loaded before their file path can be
                // read.
                VEDBConfig.LoadLocalDatabaseProjectSettings();

                this.ProjectDatabaseFilePath = VEDBConfig.LocalDatabaseProjectSettings.ProjectDatabaseFilePath;

                // The tree view configuration is read as one object; the same object type is
                // written back in SaveTreeViewConfiguration.
                var config = VETreeViewConfig.Get();

                this.EnableTreeViewPaging = config.EnableTreeViewPaging;
                this.DisplayNumberOfElements = config.DisplayNumberOfElement;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void SaveDisplayWarningsAndErrors()
        {
            // This reads the backing field, which holds the same value as
            // DisplayWarningsAndErrors.
            VEConfigRecorder.GeneralApplicationSettings.DisplayWarningAndErrorAnalyse = this.displayWarningsAndErrors;
            VEConfigRecorder.SaveGeneralApplicationSettings();
        }

        public void SaveSaveUIContext()
        {
            VEConfigRecorder.GeneralApplicationSettings.SaveUIContext = this.SaveUIContext;
            VEConfigRecorder.SaveGeneralApplicationSettings();
        }

        public void SaveGeneralSettingsExportFilesFolder()
        {
            VEConfigRecorder.GeneralApplicationSettings.GeneralSettingsExportFilesFolder = this.GeneralSettingsExportFilesFolder;
            VEConfigRecorder.SaveGeneralApplicationSettings();

            // The global export folder changes only here, after saving; setting the property alone
            // leaves it as it was.
            VEFileSystemHelper.GlobalExportFolder = this.GeneralSettingsExportFilesFolder;
        }

        public void SaveGeneralSettingsTemporaryFilesFolder()
        {
            // The value is written under the same key that Load reads with Read<string>.
            VEConfigRecorder.Write("GeneralSettingsTemporaryFilesFolder", this.GeneralSettingsTemporaryFilesFolder);
        }

        public void SaveProjectDatabaseFilePath()
        {
            VEDBConfig.LocalDatabaseProjectSettings.ProjectDatabaseFilePath = this.ProjectDatabaseFilePath;
            VEDBConfig.SaveLocalDatabaseProjectSettings();
        }

        internal void SaveSendStatisticInformation()
        {
            VEConfigRecorder.GeneralApplicationSettings.SendStatisticInformation = this.SendStatisticInformation;
            VEConfigRecorder.SaveGeneralApplicationSettings();
        }

        internal void SaveTreeViewConfiguration()
        {
            // The object returned by Get is set back with only these two fields changed.
            var config = VETreeViewConfig.Get();

            config.EnableTreeViewPaging = this.EnableTreeViewPaging;
            config.DisplayNumberOfElement = this.DisplayNumberOfElements;

            VETreeViewConfig.Set(config);
        }

        /// <summary>
        /// Saves the caching settings (enabled flag and base directory).
        /// </summary>
        internal void SaveCachingSettings()
        {
            // Both caching values are written first, then one save call stores them together.
            VEConfigRecorder.GeneralApplicationSettings.CacheBaseDirectory = this.CacheBaseDirectory;
            VEConfigRecorder.GeneralApplicationSettings.IsCachingEnabled = this.IsCachingEnabled;
            VEConfigRecorder.SaveGeneralApplicationSettings();
        }
    }
}
