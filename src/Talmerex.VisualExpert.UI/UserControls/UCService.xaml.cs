/*
 * A WPF control that lets the user start or stop the scheduling service, edit and save analysis
 * and documentation schedules, and watch or abort the running task. The constructor binds the
 * control to itself and reads the shared view model and permission flag from the main window. When
 * an engine exists, it also wires a one-second timer that mirrors the scheduler's progress into
 * the progress bar, header and abort button. Visibility changes start and stop that timer and
 * refresh the service status. Save, Cancel and tab changes move SchedulingInfo between the two
 * scheduler controls and Engine.Schedular, and CanSave tracks unsaved edits.
 */
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.ComponentModel;
using System.Management;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCService.xaml
    /// </summary>
    public partial class UCService : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Chosen by the timer tick from the progress snapshot, and read by btnAbortTask_Click to
        /// pick the confirmation text; with None, the abort button does nothing.
        /// </summary>
        public enum OngoingTask { Analysis = 1, Documentation = 2, None = 3}

        /// <summary>
        /// Field initializers run before the constructor body, so the cast throws during
        /// construction if the application's main window is not a WPFConsole.MainWindow.
        /// </summary>
        private WPFConsole.MainWindow _mainController = (WPFConsole.MainWindow)Application.Current.MainWindow;
        /// <summary>
        /// Created here but started only in Grid_IsVisibleChanged; its Tick handler is attached
        /// only when the controller has an engine.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();

        /// <summary>
        /// Holds the last progress snapshot read by the timer tick.
        /// </summary>
        private VEProgressReportingHelper _analyseInfo = new VEProgressReportingHelper();
        /// <summary>
        /// Gates the administrator check and the start or stop call in both toggle handlers.
        /// </summary>
        private bool IsAdmin = true;
        public SystemTrayWindowsServiceViewModel SystemTrayWindowsServiceVM { get; set; }

        public UCService()
        {                        
            // Binding to the control itself lets XAML read CanSave, ShowAdvanceSettings,
            // IsSchedulingAllowed and SystemTrayWindowsServiceVM directly.
            DataContext = this;           
            SystemTrayWindowsServiceVM = _mainController.SystemTrayWindowsServiceVM;
            // Runs before InitializeComponent, so IsSchedulingAllowed already holds its value when
            // the XAML bindings first read it.
            SetSchedulingFlag();


            InitializeComponent();
            // Without a controller, the control stays enabled but has no Engine and no Tick
            // handler.
            if (WPFConsole.MainWindow.Controller == null) return;
            if (WPFConsole.MainWindow.Controller.Engine == null)
                this.IsEnabled = false;
            else
            {
                Engine = WPFConsole.MainWindow.Controller.Engine;
                if (HasProject)
                {
                    // Doubling underscores keeps a project name like My_Proj displayed literally;
                    // a single underscore in WPF header content marks the next character as an
                    // access key and is hidden.
                    gpScheduler.Header = TranslationManager.Instance.Translate("VEU_ScheduledTaskofCurrentProject").ToString() + " " + Engine.CurrentProject.GetCurrentProject().Name.Replace("_", "__");
                }
                else
                {
                    gpScheduler.Header = TranslationManager.Instance.Translate("VEU_ScheduledTaskofCurrentProject").ToString() + " " + TranslationManager.Instance.Translate("VEU_None").ToString();
                }
                // Save and Cancel act on whichever scheduler tab is selected, so the analysis
                // schedule is the first target.
                TabAnalysisScheduler.IsSelected = true;
                SystemTrayWindowsServiceVM.GetServiceStatus();
                SystemTrayWindowsServiceVM.GetSchedulerStatus();

                //Ongoing task part

                _timer.Interval = TimeSpan.FromMilliseconds(1000);
                // The tick refreshes the scheduler status, then shows either an idle state or the
                // current task's progress. Analysis progress uses the Secondary step counts and
                // documentation uses Primary. For example, Secondary.TotalStep 40 and CurrentStep
                // 10 fill the bar to a quarter.
                _timer.Tick += delegate
                {
                    // Exceptions from a single tick are caught here, so a failed progress read
                    // does not escape the dispatcher callback.
                    try
                    {
                        SystemTrayWindowsServiceVM.GetSchedulerStatus();

                        // The static HasProgress flag is checked before Engine.Scheduler.Progress
                        // is touched. Setting Maximum to 1 with Value 0 draws an empty bar.
                        if (!VEProgressReportingHelper.HasProgress)
                        {
                            gbOngoingTasks.Header = TranslationManager.Instance.Translate("VEU_OngoingNone");
                            CurrentOngoingTask = OngoingTask.None;
                            btnAbortTask.IsEnabled = false;
                            PrimaryProgressBar.Value = 0;
                            PrimaryProgressBar.Maximum = 1;
                            PrimaryLabel.Text = string.Empty;                            
                            return;
                        }

                        VEProgressReportingHelper reportingInfo = this.Engine.Scheduler.Progress;
                        // The snapshot is reloaded before IsAnalyse and the step counts are read,
                        // so they reflect the current tick.
                        reportingInfo.Load();
                        if (reportingInfo.IsAnalyse)
                        {
                            // The null-conditional call turns a missing translation into an empty
                            // string in the concatenation, not an exception.
                            gbOngoingTasks.Header = TranslationManager.Instance.Translate("VEU_OngoingAnalysis")?.ToString() + " " + reportingInfo.ProjectName.Replace("_","__");
                            CurrentOngoingTask = OngoingTask.Analysis;
                            btnAbortTask.IsEnabled = true;
                            _analyseInfo = reportingInfo;
                            PrimaryLabel.Text = _analyseInfo.Secondary.Title;
                            PrimaryProgressBar.Maximum = _analyseInfo.Secondary.TotalStep;
                            PrimaryProgressBar.Value = _analyseInfo.Secondary.CurrentStep;                            
                        }
                        else
                        {
                            gbOngoingTasks.Header = TranslationManager.Instance.Translate("VEU_OngoingDoc")?.ToString() + " " + reportingInfo.ProjectName.Replace("_", "__");
                            btnAbortTask.IsEnabled = true;
                            CurrentOngoingTask = OngoingTask.Documentation;
                            _analyseInfo = reportingInfo;
                            PrimaryLabel.Text = _analyseInfo.Primary.Title;
                            PrimaryProgressBar.Maximum = _analyseInfo.Primary.TotalStep;
                            PrimaryProgressBar.Value = _analyseInfo.Primary.CurrentStep;                            
                        }
                    }
                    catch (Exception oError)
                    {
                    }
                };
            }
        }

            /// <summary>
            /// Leaves IsSchedulingAllowed at its default false when the controller or its
            /// LicenseManager is missing. Any exception while reading Engine.Rights is traced and
            /// also leaves the flag unchanged.
            /// </summary>
            private void SetSchedulingFlag()
            {
                try
                {
                    if (_mainController == null || _mainController.LicenseManager == null)
                    {
                        return;
                    }
                    IsSchedulingAllowed = _mainController.Engine.Rights.AllowScheduler;
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }

            private bool showAdvanceSettings;
        /// <summary>
        /// Raises PropertyChanged so the bound advanced-settings area updates;
        /// btnAdvanceSettings_Click flips it.
        /// </summary>
        public bool ShowAdvanceSettings
        {
            get
            {
                return showAdvanceSettings;
            }
            set
            {
                showAdvanceSettings = value;
                OnPropertyChanged("ShowAdvanceSettings");
            }
        }

        private bool isSchedulingAllowed;
        /// <summary>
        /// Set once from Engine.Rights.AllowScheduler in SetSchedulingFlag; the notification lets
        /// bound XAML pick up the value.
        /// </summary>
        public bool IsSchedulingAllowed
        {
            get
            { return isSchedulingAllowed; }
            set
            {
                isSchedulingAllowed = value;
                OnPropertyChanged("IsSchedulingAllowed");
            }
        }

        /// <summary>
        /// A plain auto-property with no change notification; it is written after each status read
        /// and decides whether CheckAnalysisStatus runs on becoming visible.
        /// </summary>
        public bool IsServicestarted { get; set; }

        /// <summary>
        /// While true, the toggle handlers skip the administrator check and the start or stop call,
        /// and only re-read the status.
        /// </summary>
        private bool Pageopen { get; set; }

        #region Ongoing task handling

        /// <summary>
        /// Assigned only in the constructor when the controller has an engine; the handlers below
        /// dereference it without a null check.
        /// </summary>
        private Talmerex.VisualExpert.Engine.VEEngine Engine { get; set; }
        private ServiceControllerStatus ServiceStatus { get; set; }

        /// <summary>
        /// Its default is the enum's zero value, which matches no member, so the abort button does
        /// nothing until the first tick assigns a task.
        /// </summary>
        private OngoingTask CurrentOngoingTask { get; set; }

        #endregion


        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and the call does nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Hiding the control stops the progress timer. Showing it restarts the timer and re-reads
        /// the service status, and it checks the analysis reporter only when the service is
        /// running.
        /// </summary>
        private void Grid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // NewValue carries the new IsVisible value boxed as bool.
                if ((bool)e.NewValue == false)
                {
                    // We're not onscreen.  Stop ticking.                    
                    if (_timer.IsEnabled)
                    {
                        _timer.Stop();
                    }
                    return;
                }

                if (!_timer.IsEnabled)
                {
                    _timer.Start();
                }

                try
                {
                    // The timer is already started before this call, so a missing Engine throws
                    // here, the exception is caught by the inner handler, and the timer keeps
                    // running.
                    ServiceStatus = Engine.Service.GetStatus();
                    if (ServiceStatus == ServiceControllerStatus.Running
                        || ServiceStatus == ServiceControllerStatus.Stopped)
                    {
                    }

                    if (ServiceStatus == ServiceControllerStatus.Running)
                        IsServicestarted = true;
                    else
                        IsServicestarted = false;

                    Pageopen = true;

                    Pageopen = false;

                    try
                    {
                        if (IsServicestarted)
                        {
                            CheckAnalysisStatus();
                        }
                    }
                    catch
                    {
                    }
                }
                catch (Exception oException)
                {
                }
            }
            catch (Exception oException)
            {
            }
        }

        private void SetToggleButton()
        {
            if (ServiceStatus == ServiceControllerStatus.Running)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Reports whether the current Windows identity belongs to the built-in Administrators
        /// role; any exception yields false. Under UAC, a non-elevated token of an administrator
        /// account is also reported as not in the role.
        /// </summary>
        public bool IsUserAdministrator()
        {
            bool isAdmin;
            try
            {
                //get the currently logged in user
                var user = WindowsIdentity.GetCurrent();
                var principal = new WindowsPrincipal(user);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException ex)
            {
                isAdmin = false;
            }
            catch (Exception ex)
            {
                isAdmin = false;
            }
            return isAdmin;
        }

        /// <summary>
        /// Starts the service when the toggle is checked. It then re-reads the status and checks
        /// the reporter, and shows any exception in a message box after tracing it.
        /// </summary>
        private void tgStart_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // The VECursorSelected built with the wait cursor lives only for the start request
                // and its pause.
                using (VECursorSelected vecsr = new VECursorSelected(Cursors.Wait))
                {
                    // The admin check runs only on this path, so with Pageopen true, the handler
                    // goes straight to the status read.
                    if (Pageopen != true && IsAdmin)
                    {
                        if (IsUserAdministrator() == false)
                        {
                            System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_NoAdminRights").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                            IsAdmin = false;
                            IsAdmin = true;
                            return;
                        }
                        Engine.Service.StartService();
                        // Blocks the calling thread for 5000 ms before the status is read back
                        // below.
                        System.Threading.Thread.Sleep(5000);
                    }
                }

                ServiceStatus = Engine.Service.GetStatus();
                // StartPending counts as started because the service may still be starting after
                // the pause.
                if (ServiceStatus == ServiceControllerStatus.Running
                    || ServiceStatus == ServiceControllerStatus.StartPending)
                {
                    IsServicestarted = true;
                }
                else
                    IsServicestarted = false;

                CheckAnalysisStatus();
            }
            catch (Exception oException)
            {
                VETraceHelper.WriteException(oException);
                System.Windows.MessageBox.Show(oException.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Mirrors tgStart_Checked for stopping: same guards and pause, but StopPending and Stopped
        /// both count as not started.
        /// </summary>
        private void tgStart_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                using (VECursorSelected vecsr = new VECursorSelected(Cursors.Wait))
                {
                    if (Pageopen != true && IsAdmin)
                    {
                        if (IsUserAdministrator() == false)
                        {
                            System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_NoAdminRights").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                            IsAdmin = false;
                            IsAdmin = true;
                            return;
                        }

                        Engine.Service.StopService();
                        System.Threading.Thread.Sleep(5000);
                    }
                }

                ServiceStatus = Engine.Service.GetStatus();
                if (ServiceStatus == ServiceControllerStatus.StopPending
                    || ServiceStatus == ServiceControllerStatus.Stopped)
                {
                    IsServicestarted = false;
                }
                else
                    IsServicestarted = true;

                CheckAnalysisStatus();
            }
            catch (Exception oException)
            {
                VETraceHelper.WriteException(oException);
                System.Windows.MessageBox.Show(oException.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Only the exact result string "Cancelled" shows the confirmation; any other result shows
        /// nothing. Exceptions are traced and shown.
        /// </summary>
        private void btnCancelAnalysis_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                using (VECursorSelected vecsr = new VECursorSelected(Cursors.Wait))
                {
                    string sResult = Engine.Service.CancelCurrentAnalyse();
                    if (sResult == "Cancelled")
                    {
                        System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_AnalysisCancelled").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            catch (Exception oException)
            {
                VETraceHelper.WriteException(oException);
                System.Windows.MessageBox.Show(oException.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Treats the reporter as active only when one exists and its UpdateDate is within the last
        /// five minutes of UTC time.
        /// </summary>
        private void CheckAnalysisStatus()
        {
            Talmerex.VisualExpert.Engine.API.VEProgressService oResult = Engine.Service.GetReporter();
            bool bAnalyse = oResult != null;
            if (bAnalyse)
            {
                // Example: UpdateDate 10:00 UTC checked at 10:06 is before the 10:01 cutoff, so
                // bAnalyse becomes false.
                if (oResult.UpdateDate < DateTime.UtcNow.Subtract(TimeSpan.FromMinutes(5)))
                {
                    bAnalyse = false;
                }
            }
            if (bAnalyse)
            {
                if (oResult.IsAnalyseProcess)
                {
                }
                else
                {
                }
            }
        }

        private void btnCancelGenDoc_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnConnSettings_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Asks for confirmation matching CurrentOngoingTask, and answering No returns without
        /// aborting. Both task kinds call the same Engine.Scheduler.Abort, and exceptions are
        /// rethrown to the caller.
        /// </summary>
        private void btnAbortTask_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CurrentOngoingTask == OngoingTask.Analysis)
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_AbortAnalysisConfirmation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.No)
                        return;

                    Engine.Scheduler.Abort();
                }
                else if (CurrentOngoingTask == OngoingTask.Documentation)
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_AbortDocConfirmation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.No)
                        return;

                    Engine.Scheduler.Abort();
                }
            }
            catch (Exception oException)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the schedule of the selected tab, and a validation failure returns early with
        /// CanSave still set. After a successful save it records the saved date as LastSelectedTime
        /// and clears CanSave. If the scheduler is not yet started, it then offers to start it.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (TabAnalysisScheduler.IsSelected)
                {
                    if (!SaveAnalysisSchedulingInfo())
                        return;

                    // LastSelectedTime is updated only after the schedule was saved.
                    AnalysisScheduler.LastSelectedTime = AnalysisScheduler.ScheduleDate;
                }

                else if (TabDocScheduler.IsSelected)
                {
                    if (!SaveDocSchedulingInfo())
                        return;
                    GenDocScheduler.LastSelectedTime = GenDocScheduler.ScheduleDate;
                }

                // CanSave is cleared once the schedule was saved, which disables both
                // Save and Cancel.
                CanSave = false;

                //Start the scheduler
                if (!SystemTrayWindowsServiceVM.IsSchedulerStarted)
                {
                    // Yes is the default button, so pressing Enter starts the scheduler.
                    MessageBoxResult result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_SchedulerRunning_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);

                    // The host radio button is selected before the answer is checked, so it
                    // changes even when the user declines. The Windows service is preferred only
                    // on Windows Server when that option is enabled.
                    if (IsWindowsServerOS() && rbWinservice.IsEnabled)
                    {
                        rbWinservice.IsChecked = true;
                    }
                    else
                    {
                        rbSystemtray.IsChecked = true;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        // The view model's start command takes no parameter.
                        SystemTrayWindowsServiceVM.cmdStartSchedulerClick.Execute(null);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Reads the Caption of the first Win32_OperatingSystem instance through WMI and tests for
        /// "Microsoft Windows Server" with a case-sensitive match. No instance leaves osName empty
        /// and gives false. A null Caption throws in ToString, which is traced and also gives
        /// false.
        /// </summary>
        public bool IsWindowsServerOS()
        {
            bool isWindowsServer = false;
            try
            {
                string osName = string.Empty;
                using (ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem"))
                using (ManagementObjectCollection results = mos.Get())
                {
                    foreach (ManagementObject managementObject in results)
                    {
                        using (managementObject)
                        {
                            osName = managementObject["Caption"].ToString();
                        }
                        // The loop exits after the first object.
                        break; // Only need to check the first instance
                    }
                }

                if (osName.Contains("Microsoft Windows Server"))
                {
                    isWindowsServer = true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // If an error occurs, default to false
                isWindowsServer = false;
            }
            return isWindowsServer;
        }

        /// <summary>
        /// Discards edits by reloading the stored schedule into the selected tab's control, then
        /// clears CanSave.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (TabAnalysisScheduler.IsSelected)
                SetAnalysisScheduling();

            else if (TabDocScheduler.IsSelected)
                SetDocScheduling();

            CanSave = false;
        }

        /// <summary>
        /// Returns false when validation fails or anything throws. A null SchedulingInfo still
        /// returns true, though nothing is stored.
        /// </summary>
        public bool SaveAnalysisSchedulingInfo()
        {

            try
            {

                if (AnalysisScheduler.ValidateControls())
                {
                    SchedulingInfo oSchedInfo = AnalysisScheduler.GetSchedulingInfo();
                    if (oSchedInfo != null)
                        Engine.Schedular.SetAnalysisSchedulingDetails(oSchedInfo);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception oException)
            {
                return false;
            }
        }

        /// <summary>
        /// Same contract as SaveAnalysisSchedulingInfo, storing through
        /// SetDocumentationSchedulingDetails instead.
        /// </summary>
        public bool SaveDocSchedulingInfo()
        {
            try
            {
                if (GenDocScheduler.ValidateControls())
                {
                    SchedulingInfo oSchedInfo = GenDocScheduler.GetSchedulingInfo();
                    if (oSchedInfo != null)
                        Engine.Schedular.SetDocumentationSchedulingDetails(oSchedInfo);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception oException)
            {
                return false;
            }
        }
        /// <summary>
        /// Opens ConnectionSettingsWindow modally, owned by the window that hosts this control;
        /// exceptions are rethrown.
        /// </summary>
        private void TextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ConnectionSettingsWindow svcSettings = new ConnectionSettingsWindow();
                svcSettings.Owner = Window.GetWindow(this);
                svcSettings.ShowDialog();                
            }
            catch (Exception oException)
            {
                throw;
            }
        }

        /// <summary>
        /// Delegates to the main window, which decides the scheduler header in the constructor.
        /// </summary>
        public bool HasProject
        {
            get
            {
                return _mainController.HasProject;
            }
        }




        #region CanSave

        /// <summary>
        /// Registered without metadata, so it defaults to false; Save, Cancel and tab changes reset
        /// it to false.
        /// </summary>
        public static DependencyProperty CanSaveProperty = DependencyProperty.Register("CanSave", typeof(bool), typeof(UCService));

        /// <summary>
        /// gets or sets CanSave.
        /// CanSave useful for Save indication
        /// </summary>
        public bool CanSave
        {
            get
            {
                return (bool)GetValue(CanSaveProperty);
            }
            set
            {
                SetValue(CanSaveProperty, value);
            }
        }
        #endregion
        /// <summary>
        /// Hands this control to both scheduler controls as SchedulerSetup. If the tab being left
        /// has unsaved edits, it offers to save them, and CanSave is cleared whichever answer is
        /// given. It then loads the stored schedule into the newly selected tab. Selected items
        /// that are neither tab match none of the branches.
        /// </summary>
        private void TabScheduler_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                AnalysisScheduler.SchedulerSetup = this;
                GenDocScheduler.SchedulerSetup = this;
                if (CanSave && e.RemovedItems[0] == TabAnalysisScheduler)//Updating information to be saved if user changes tab before saving
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_SaveSchedulingSettings").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        SaveAnalysisSchedulingInfo();
                    }

                    CanSave = false;
                }
                else if (CanSave && e.RemovedItems[0] == TabDocScheduler)//Updating information to be saved if user changes tab before saving
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_SaveSchedulingSettings").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        SaveDocSchedulingInfo();
                    }

                    CanSave = false;
                }

                if (e.AddedItems[0] == TabAnalysisScheduler)
                {
                    SetAnalysisScheduling();
                }
                else if (e.AddedItems[0] == TabDocScheduler)
                {
                    SetDocScheduling();
                }
            }
            catch (Exception oException)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns without work when the controller has no engine. Otherwise it loads the stored
        /// analysis schedule into AnalysisScheduler and refreshes its state and text. The control
        /// is enabled only when Engine.Rights.CanAnalyze allows analysis.
        /// </summary>
        public void SetAnalysisScheduling()
        {
            if (WPFConsole.MainWindow.Controller.Engine == null) return;
            try
            {
                SchedulingInfo oAnalysisSchedulingInfo = WPFConsole.MainWindow.Controller.Engine.Schedular.GetAnalysisSchedulingDetails();
                AnalysisScheduler.LoadSchedulingInfo(oAnalysisSchedulingInfo);
                AnalysisScheduler.CheckSchedulingIsDoneForAnalysis();
                AnalysisScheduler.setAnalysisText();
                AnalysisScheduler.IsEnabled = Engine.Rights.CanAnalyze;
            }
            catch (Exception oException)
            {
                throw;
            }
        }

        /// <summary>
        /// Guards the controller, its engine and Schedular before reading. The control is enabled
        /// only when Engine.Rights.CanGenerateDocumentation allows documentation generation.
        /// </summary>
        public void SetDocScheduling()
        {
            try
            {
                if (WPFConsole.MainWindow.Controller == null || WPFConsole.MainWindow.Controller.Engine == null || WPFConsole.MainWindow.Controller.Engine.Schedular == null) return;
                SchedulingInfo oSchedInfo = WPFConsole.MainWindow.Controller.Engine.Schedular.GetDocumentationSchedulingDetails();
                GenDocScheduler.LoadSchedulingInfo(oSchedInfo);
                GenDocScheduler.CheckSchedulingIsDoneForDocumentataion();
                GenDocScheduler.setGenDocText(false);
                GenDocScheduler.IsEnabled = Engine.Rights.CanGenerateDocumentation;
            }
            catch (Exception oException)
            {
                throw;
            }
        }        

        /// <summary>
        /// Each click flips the flag, and its setter raises PropertyChanged for the bound view.
        /// </summary>
        private void btnAdvanceSettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ShowAdvanceSettings = !ShowAdvanceSettings;
            }
            catch (Exception oException)
            {
                throw;
            }
        }
    }
}
