/*
 * Backs the view that chooses whether the scheduler runs from the system tray or as a Windows
 * service, and that starts or stops it. State comes from two sources: the engine's Scheduler,
 * polled once a second by a timer started in Load, and VEBackgroundWorkerConfig, read by
 * GetServiceStatus. The radio-button handlers compare the new choice with IsLastWindowsService and
 * refuse to switch while the scheduler runs, pushing IsActive back and showing a message. The
 * commands need an engine and scheduler rights, and their can-execute checks also refresh the
 * scheduler status.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Talmerex.VisualExpert.Engine;
using WPFConsole;
using MessageBox = System.Windows.MessageBox;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using System.Windows.Input;
using SchedulerState = Talmerex.VisualExpert.Engine.API.VEAPISchedulerInstance.Status;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class SystemTrayWindowsServiceViewModel : ViewModelBase
    {
        /// <summary>
        /// Main window that owns the engine; set by Load or lazily by the Engine getter.
        /// </summary>
        MainWindow Controller;
        private bool isActive = false;
        private bool isSchedulerStarted = false;
        private bool isWinServiceEnabled = true;
        public ICommand ViewModelLoaded { get; set; }
        public ICommand WinserviceRadioButtonCheckedChanged { get; set; }
        public ICommand SystemtrayRadioButtonCheckedChanged { get; set; }
        public ICommand cmdStartSchedulerClick { get; set; }
        public ICommand cmdStopSchedulerClick { get; set; }


        public VEEngine Engine
        {
            get
            {
                // Until Load runs, looks up the application's main window and caches it only once
                // it exposes an engine; the explicit cast throws if the main window is another
                // type, and null is returned while no engine is available.
                if (Controller == null)
                {
                    MainWindow win = (MainWindow)Application.Current.MainWindow;
                    if (win != null && win.Engine != null)
                    {
                        Controller = win;
                    }
                    if (Controller != null && Controller.Engine != null)
                        return Controller.Engine;
                    else
                        return null;
                }
                else
                    return Controller.Engine;
            }
        }
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                // Equal values are ignored, so bindings see no redundant change notifications.
                if (value == isActive) return;
                isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        /// <summary>
        /// Mode found at the last GetServiceStatus call, true for Windows service; the radio
        /// handlers use it to tell a real mode change from a reset.
        /// </summary>
        private bool IsLastWindowsService { get; set; }

        private SchedulerState SchedularStatus { get; set; }

        public bool IsSchedulerStarted
        {
            get { return isSchedulerStarted; }
            set
            {
                if (value == isSchedulerStarted) return;
                isSchedulerStarted = value;
                OnPropertyChanged("IsSchedulerStarted");
            }
        }

        public bool IsWinServiceEnabled
        {
            get { return isWinServiceEnabled; }
            set
            {
                if (value == isWinServiceEnabled) return;
                isWinServiceEnabled = value;
                OnPropertyChanged("IsWinServiceEnabled");
            }
        }

        private DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// Wires the commands and the timer; polling does not start until Load.
        /// </summary>
        public SystemTrayWindowsServiceViewModel()
        {
            ViewModelLoaded = new DelegateCommand(OnViewModelLoaded);
            WinserviceRadioButtonCheckedChanged = new DelegateCommand<object>(OnWinserviceRadioButtonChecked);
            SystemtrayRadioButtonCheckedChanged = new DelegateCommand<object>(OnSystemtrayRadioButtonChecked);
            cmdStartSchedulerClick = new DelegateCommand(OnStartSchedulerClick, canStart);
            cmdStopSchedulerClick = new DelegateCommand(OnStopSchedulerClick, canStop);
            IsWinServiceEnabled = true;
            IsSchedulerStarted = false;

            InitializeTimer();

        }

        /// <summary>
        /// Returns true whenever an engine with a scheduler exists and the rights allow scheduling,
        /// whether or not it is running; the status refresh is a side effect.
        /// </summary>
        private bool canStart()
        {
            if (this.Engine == null || this.Engine.Schedular == null)
            { return false; }
            if (!this.Engine.Rights.AllowScheduler)
            { return false; }
            GetSchedulerStatus();
            return true;
        }

        private bool canStop()
        {
            if (this.Engine == null || this.Engine.Schedular == null)
            { return false; }

            if (!this.Engine.Rights.AllowScheduler)
            { return false; }
            GetSchedulerStatus();

            return true;
        }

        private bool IsWindowsServiceEnabled(object arg)
        {
            return !VEDatabaseHelper.IS_LOCALDB_Connected;
        }

        /// <summary>
        /// Reads the saved mode, then disables the service option when LocalDB is connected.
        /// </summary>
        private void OnViewModelLoaded()
        {

            GetServiceStatus();
            IsWinServiceEnabled = !VEDatabaseHelper.IS_LOCALDB_Connected;

        }

        private void OnStartSchedulerClick()
        {

            if (this.Engine == null)
            {
                VETraceHelper.Write("OnStartSchedulerClick -> Engin is NULL !");
            }
            else
            {
                this.Engine.Scheduler.Start();
                GetSchedulerStatus();
            }
        }

        /// <summary>
        /// Errors while stopping are logged through the static MainWindow.Controller rather than
        /// shown.
        /// </summary>
        private void OnStopSchedulerClick()
        {
            try
            {
                if (this.Engine == null)
                { return; }
                this.Engine.Scheduler.Stop();
                GetSchedulerStatus();
            }
            catch (Exception e)
            {
                MainWindow.Controller.MessageLogManager.AddMessageLog("Error in starting scheduler", e);
            }
        }

        /// <summary>
        /// Switching to tray while the scheduler runs is refused: if the last mode was service,
        /// IsActive is set back to true with an error message and nothing else changes; otherwise
        /// RunByVGService is cleared before the saved mode is read again.
        /// </summary>
        private void OnSystemtrayRadioButtonChecked(object sender)
        {
            if (this.Engine != null)
            {
                if (IsSchedulerStarted)
                {
                    if (IsLastWindowsService)
                    {
                        IsActive = true;
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_StopSchedulerToModify").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                if (this.Engine.Scheduler.RunByVGService)
                    this.Engine.Scheduler.RunByVGService = false;
            }
            // Reads the mode again from VEBackgroundWorkerConfig, not from the scheduler property
            // set above, which also refreshes IsLastWindowsService.
            GetServiceStatus();
        }

        /// <summary>
        /// Mirror of the tray handler: while the scheduler runs, a switch away from tray mode is
        /// refused, and IsActive is reset to false when the scheduler is not already run by the
        /// service; otherwise RunByVGService is set before the mode is read again.
        /// </summary>
        private void OnWinserviceRadioButtonChecked(object sender)
        {
            if (this.Engine != null)
            {
                if (IsSchedulerStarted)
                {
                    if (!IsLastWindowsService)
                    {
                        if (!this.Engine.Scheduler.RunByVGService)
                            IsActive = false;
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_StopSchedulerToModify").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                if (!this.Engine.Scheduler.RunByVGService)
                    this.Engine.Scheduler.RunByVGService = true;
            }
            GetServiceStatus();


        }
        public void GetSchedulerStatus()
        {
            // Without an engine or scheduler, IsSchedulerStarted keeps its last value.
            if (this.Engine == null || this.Engine.Schedular == null)
            { return; }
            SchedularStatus = this.Engine.Scheduler.State;
            // Any state with the Stopped flag counts as stopped; every other combination counts as
            // started.
            if (SchedularStatus.HasFlag(SchedulerState.Stopped))
                IsSchedulerStarted = false;
            else
                IsSchedulerStarted = true;                               
        }

        /// <summary>
        /// IsActive and IsLastWindowsService both mirror the saved RunByVEService flag; LocalDB
        /// only ever disables the service option here and never enables it again.
        /// </summary>
        public void GetServiceStatus()
        {
            IsActive = VEBackgroundWorkerConfig.Get().RunByVEService;
            if (IsActive)
            {
                IsLastWindowsService = true;
            }
            else
            {
                IsLastWindowsService = false;
            }
            //if localdb windows service are disable
            if (VEDatabaseHelper.IS_LOCALDB_Connected)
                IsWinServiceEnabled = false;
        }

        /// <summary>
        /// Storing the window here saves the Engine getter its lookup; the timer then polls
        /// scheduler state every second.
        /// </summary>
        public void Load(MainWindow mainWindow)
        {
            Controller = mainWindow;
            StartTimer();

        }

        private void InitializeTimer()
        {
            _timer.Interval = TimeSpan.FromMilliseconds(1000);
            _timer.Tick += OnTimerTick;
        }
        private void StartTimer()
        {
            if (_timer == null)
            {
                InitializeTimer();
            }
            _timer.Start();
        }

        /// <summary>
        /// Exceptions are swallowed so a failing status read does not escape the tick handler.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            try
            {
                GetSchedulerStatus();
            }
            catch (Exception)
            {
            }
        }
    }
}
