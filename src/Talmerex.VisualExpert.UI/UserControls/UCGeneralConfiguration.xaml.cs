/*
 * Backs the general settings page. It binds to the main window's ConfigurationRecorderViewModel
 * and snapshots the settings into private fields each time the control becomes visible. When the
 * control is hidden, it compares the view model against that snapshot and calls only the save
 * methods whose values changed. The temporary and export folder browse buttons only update the
 * view model and leave persisting to that hide-time save, while the project database path, cache
 * directory and reset buttons save at once. Two cache buttons delete cache folders under a wait
 * indicator and clear VEMacroCacheManager, and exceptions throughout are caught and written
 * through VETraceHelper.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System;
    using System.Windows.Controls;
	using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine;
    using Talmerex.VisualExpert.Engine.Tools;
	using Talmerex.VisualExpert.Engine.Tools.Tracking;
    using Talmerex.VisualExpert.UI.Globalization;
	using Talmerex.VisualExpert.UI.ViewModels;


    /// <summary>
    /// Interaction logic for UCGeneralConfiguration.xaml
    /// </summary>
    public partial class UCGeneralConfiguration : UserControl
    {
        #region Private

        /// <summary>
        /// Snapshot of the view model's values taken in Load; Save compares against these to decide
        /// which settings changed while the page was shown.
        /// </summary>
        private bool localDisplayWarningsAndErrors;
        private bool localSaveUIContext;
        private bool localSendStatisticInformation;
        private string localTempFileFolder;
        private string localExportFileFolder;
        private bool localEnableTreeViewPaging;
        private int localDisplayNumberOfElements;
        private bool localIsCachingEnabled;
        #endregion

        /// <summary>
        /// Taken from the main window's ConfigurationRecorderVM in the constructor and used as the
        /// DataContext for the XAML bindings.
        /// </summary>
        public ConfigurationRecorderViewModel ConfigurationRecorderVM { get; set; }
        public UCGeneralConfiguration()
        {
            this.InitializeComponent();

            // If the application's main window is not a WPFConsole.MainWindow, the as-cast yields
            // null and the property access throws; the exception is logged and the view model
            // stays unset.
            try
            {
                ConfigurationRecorderVM = (System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow).ConfigurationRecorderVM;
                this.DataContext = ConfigurationRecorderVM; 
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void Load()
        {
            try
            {
                // The view model is loaded from the controller first, so the snapshot below is
                // taken from the freshly loaded values.
                ConfigurationRecorderVM.Load(WPFConsole.MainWindow.Controller);
                localDisplayWarningsAndErrors = ConfigurationRecorderVM.DisplayWarningsAndErrors;
                localSaveUIContext = ConfigurationRecorderVM.SaveUIContext;
                localSendStatisticInformation = ConfigurationRecorderVM.SendStatisticInformation;
                localTempFileFolder = ConfigurationRecorderVM.GeneralSettingsTemporaryFilesFolder;
                localExportFileFolder = ConfigurationRecorderVM.GeneralSettingsExportFilesFolder;
                localEnableTreeViewPaging = ConfigurationRecorderVM.EnableTreeViewPaging;
                localDisplayNumberOfElements = ConfigurationRecorderVM.DisplayNumberOfElements;
                localIsCachingEnabled = ConfigurationRecorderVM.IsCachingEnabled;
                // Without a LocalDB connection the rows localdb_row7 and localdb_row8 are
                // collapsed, and nothing in this class makes them visible again.
                if (!VEDatabaseHelper.IS_LOCALDB_Connected)
                {
                    localdb_row7.Visibility = System.Windows.Visibility.Collapsed;
                    localdb_row8.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Each setting is persisted only when the view model differs from the Load snapshot, so
        /// hiding the page without edits writes nothing; the snapshot is not refreshed here, and
        /// the next Load takes a new one.
        /// </summary>
        public void Save()
        {
            try
            {
                if (ConfigurationRecorderVM.DisplayWarningsAndErrors != localDisplayWarningsAndErrors)
                {
                    ConfigurationRecorderVM.SaveDisplayWarningsAndErrors();
                }

                // A blank or whitespace temporary folder is never saved, so the previously stored
                // folder stays in effect; the export folder has no such guard.
                if (!String.IsNullOrWhiteSpace(ConfigurationRecorderVM.GeneralSettingsTemporaryFilesFolder))
                {
                    if (ConfigurationRecorderVM.GeneralSettingsTemporaryFilesFolder != localTempFileFolder)
                    {
                        ConfigurationRecorderVM.SaveGeneralSettingsTemporaryFilesFolder();
                    }
                }

                if (ConfigurationRecorderVM.GeneralSettingsExportFilesFolder != localExportFileFolder)
                {
                    ConfigurationRecorderVM.SaveGeneralSettingsExportFilesFolder();
                }
                
                if (localSaveUIContext != ConfigurationRecorderVM.SaveUIContext)
                {
                    ConfigurationRecorderVM.SaveSaveUIContext();
                }
                
                if (localSendStatisticInformation != ConfigurationRecorderVM.SendStatisticInformation)
                {
                    ConfigurationRecorderVM.SaveSendStatisticInformation();

                    // After the statistics flag is saved, the tracking observer receives the new
                    // value, so tracking is updated in the same step as the saved setting.
                    VETracking.Obs.UpdateObserver(ConfigurationRecorderVM.SendStatisticInformation);
                }

                // Tree view configuration
                if (ConfigurationRecorderVM.EnableTreeViewPaging != localEnableTreeViewPaging ||
                    ConfigurationRecorderVM.DisplayNumberOfElements != localDisplayNumberOfElements)
                {
                    // A change to either paging or the element count triggers the one combined
                    // tree view save.
                    ConfigurationRecorderVM.SaveTreeViewConfiguration();
                }

                // Cache configuration
                if (localIsCachingEnabled != ConfigurationRecorderVM?.IsCachingEnabled)
                {
                    // Only the enable flag is compared here; the cache base directory is saved at
                    // once by its browse and reset handlers instead.
                    ConfigurationRecorderVM.SaveCachingSettings();
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Event to Load/Save the configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // A non-bool NewValue disables the control and skips both Load and Save.
            if (!(e.NewValue is bool))
            {
                this.IsEnabled = false;
                return;
            }

            // Becoming visible loads and snapshots the settings, and becoming hidden saves the
            // differences, so edits are committed when the user leaves the page.
            if ((bool)e.NewValue)
            {
                this.Load();
            }
            else
            {
                this.Save();
            }
        }


        /// <summary>
        /// The dialog starts at the text box path only if that folder exists. On OK it sets the
        /// view model property and leaves saving to Save when the page is hidden, which then sees
        /// the value differ from the snapshot.
        /// </summary>
        private void btnBrowse_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (System.IO.Directory.Exists(this.txtDocPath.Text))
                { 
                     folderBrowserDialog.SelectedPath = this.txtDocPath.Text;
                }

                folderBrowserDialog.ShowNewFolderButton = true;
                System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    ConfigurationRecorderVM.GeneralSettingsTemporaryFilesFolder = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Same flow as btnBrowse_Click, applied to the export folder; cancelling the dialog leaves
        /// the view model unchanged.
        /// </summary>
        private void btnExportBrowse_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (System.IO.Directory.Exists(this.txtExportPath.Text))
                { 
                     folderBrowserDialog.SelectedPath = this.txtExportPath.Text;
                }

                folderBrowserDialog.ShowNewFolderButton = true;
                System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    ConfigurationRecorderVM.GeneralSettingsExportFilesFolder = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Unlike the other two folder buttons, the chosen project database folder is saved
        /// immediately rather than when the page is hidden.
        /// </summary>
        private void btnSelectProjectDBFilePath_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (System.IO.Directory.Exists(this.txtProjectDBFilePath.Text))
                { 
                     folderBrowserDialog.SelectedPath = ConfigurationRecorderVM.ProjectDatabaseFilePath;
                }

                folderBrowserDialog.ShowNewFolderButton = true;
                System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    ConfigurationRecorderVM.ProjectDatabaseFilePath = folderBrowserDialog.SelectedPath;
                    ConfigurationRecorderVM.SaveProjectDatabaseFilePath();
                }
            }
        }

        /// <summary>
        /// Restores the temporary folder to VEFileSystemHelper's analysis temp folder and saves it
        /// immediately, without waiting for the hide-time save.
        /// </summary>
        private void btnReset_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ConfigurationRecorderVM.GeneralSettingsTemporaryFilesFolder = VEFileSystemHelper.GetAnalyseTmpFolder();
                ConfigurationRecorderVM.SaveGeneralSettingsTemporaryFilesFolder();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same as btnReset_Click, applied to the export folder with its default export location.
        /// </summary>
        private void btnExportReset_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ConfigurationRecorderVM.GeneralSettingsExportFilesFolder = VEFileSystemHelper.GetDefaultExportFolder();
                ConfigurationRecorderVM.SaveGeneralSettingsExportFilesFolder();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }
        
        /// <summary>
        /// Opens a folder browser dialog to allow the user to select a new 
        /// base directory for the cache and updates the corresponding view model.
        /// </summary>
        private void BrowseCacheBaseDirectory_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                using (System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    // The starting path comes straight from the view model, without the existence
                    // check the other browse handlers make.
                    folderBrowserDialog.SelectedPath = ConfigurationRecorderVM.CacheBaseDirectory;
                    if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ConfigurationRecorderVM.CacheBaseDirectory = folderBrowserDialog.SelectedPath;

                        // Save the change immediately
                        ConfigurationRecorderVM.SaveCachingSettings();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Resets to VEFileSystemHelper's default cache directory and saves through
        /// SaveCachingSettings, the same call used for the enable flag.
        /// </summary>
        private void ResetCacheBaseDirectory_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ConfigurationRecorderVM.CacheBaseDirectory = VEFileSystemHelper.GetCacheBaseDirectory();
                ConfigurationRecorderVM.SaveCachingSettings();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the wait indicator first when a controller exists; the finally block hides it
        /// again whether or not deletion succeeds.
        /// </summary>
        private void ClearProjectCacheButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (WPFConsole.MainWindow.Controller != null)
                {
                    WPFConsole.MainWindow.Controller.SplashScreenViewModel.WaitIndicatorMessage = "Cleaning Project cache...";
                    WPFConsole.MainWindow.Controller.ShowWaitIndicator(true);
                }
                
                // A missing controller, engine or project falls back to empty ids, which are still
                // passed to GetProjectCacheFolder and ClearProjectCache.
                string dbId = WPFConsole.MainWindow.Controller?.Engine?.MasterDatabaseId ?? string.Empty;
                string projectId = WPFConsole.MainWindow.Controller?.Engine?.CurrentProject?.Id.ToString() ?? string.Empty;

                // Delete folder corresponding to cache
                string folderCache = Engine.Cache.VEMacroCacheManager.Instance.GetProjectCacheFolder(dbId, projectId);
                // The folder is deleted recursively before the cache manager is told to clear the
                // project, and the success notification is sent only when neither step throws.
                if (System.IO.Directory.Exists(folderCache))
                {
                    System.IO.Directory.Delete(folderCache, true);
                }

                Engine.Cache.VEMacroCacheManager.Instance.ClearProjectCache(dbId, projectId);
                // Notification
                WPFConsole.MainWindow.Controller?.NotificationServiceManager.Send(
                    TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                    TranslationManager.Instance.Translate("VEU_CacheClearSuccessfully").ToString(),
                    System.Diagnostics.EventLogEntryType.Information,
                    false,
                    6);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // Hide wait indicator (progress)
                if (WPFConsole.MainWindow.Controller != null)
                {
                    WPFConsole.MainWindow.Controller.ShowWaitIndicator(false);
                }

            }
        }

        /// <summary>
        /// Follows the same wait indicator, delete, clear and notify sequence as
        /// ClearProjectCacheButton_Click, applied to the whole cache.
        /// </summary>
        private void ClearAllCacheButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (WPFConsole.MainWindow.Controller != null)
                {
                    WPFConsole.MainWindow.Controller.SplashScreenViewModel.WaitIndicatorMessage = "Cleaning all cache...";
                    WPFConsole.MainWindow.Controller.ShowWaitIndicator(true);
                }

                // The directory is read from VEConfigRecorder.GeneralApplicationSettings rather
                // than from ConfigurationRecorderVM.CacheBaseDirectory, and everything under it is
                // deleted recursively.
                var cacheBaseDir = VEConfigRecorder.GeneralApplicationSettings.CacheBaseDirectory;

                if (System.IO.Directory.Exists(cacheBaseDir))
                {
                    System.IO.Directory.Delete(cacheBaseDir, true);
                }

                Engine.Cache.VEMacroCacheManager.Instance.ClearAllCaches();

                // Notification
                WPFConsole.MainWindow.Controller?.NotificationServiceManager.Send(
                    TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                    TranslationManager.Instance.Translate("VEU_AllCacheClearSuccessfully").ToString(),
                    System.Diagnostics.EventLogEntryType.Information,
                    false,
                    6);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // Hide wait indicator (progress)
                if (WPFConsole.MainWindow.Controller != null)
                {
                    WPFConsole.MainWindow.Controller.ShowWaitIndicator(false);
                }

            }
        }
    }
}
