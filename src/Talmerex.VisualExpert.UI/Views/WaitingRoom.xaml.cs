/*
 * Shows a licence waiting queue: the user's position, the queue length and a grid of connected
 * users, all exposed as bindable properties. The constructor reads the queue once and then starts
 * a System.Timers.Timer that re-reads it at the interval set in the web console config. When a
 * read reports a negative position, the timer is stopped on the UI thread, the window closes, and
 * the main window's result panel is refreshed and its workflow started. Users with full access
 * control can disconnect a listed session from the grid, after confirming.
 */
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for WaitingRoom.xaml
    /// </summary>
    public partial class WaitingRoom : Window, INotifyPropertyChanged
    {
        System.Timers.Timer timer;
        int queuePosition;
        int totalInQueue;
        string currentPosMessage;
        string progressColor;
        List<CurrentUser> activeUsers;

        bool isAdmin;


        /// <summary>
        /// Owner of this window and the source of the engine, tree view, workflow and notification
        /// managers.
        /// </summary>
        public MainWindow MainWindow { get; private set; }

        public WaitingRoom(MainWindow mainWindow)
        {
            // A static DevExpress grid setting, so it applies to every GridControl in the process,
            // not just this window.
            GridControl.AllowInfiniteGridSize = true;

            this.Owner = mainWindow;
            MainWindow = mainWindow;
            this.InitializeComponent();
            // Reading the queue once before the timer starts lets the window show numbers straight
            // away instead of after the first interval.
            UpdateWaitingRoom();
            var webConsoleConfig = MainWindow.Engine.GetWebConsoleConfig();
            // A config value of 30 seconds gives a 30000 ms interval; it must be positive, because
            // System.Timers.Timer rejects zero.
            TimeSpan t = new TimeSpan(0, 0, webConsoleConfig.WaitingRoomRefreshTimerInSec);
            timer = new System.Timers.Timer(t.TotalMilliseconds);
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Update_WaitingRoom);
            timer.Enabled = true;
            timer.Start();
            ProgressColor = "#C1F1BC";
            // Falls back to false when there is no engine or no current user.
            IsAdmin = MainWindow.Engine?.CurrentUser?.FullAccessControl ?? false;

        }

        protected override void OnClosed(EventArgs e)
        {
            // The handler is detached before the timer is stopped and disposed, so later ticks no
            // longer query the engine.
            timer.Elapsed -= Update_WaitingRoom;
            timer.Stop();
            timer.Dispose();
            base.OnClosed(e);
        }

        private void ProgressBar_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ProgressBarHelper.ProgressBarAnimationCollapsed(sender as ProgressBar);
            }
            catch (Exception e0)
            {
                VETraceHelper.WriteException(e0);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so only the steps that touch the window are sent through
        /// the Dispatcher.
        /// </summary>
        private void Update_WaitingRoom(object sender, EventArgs e)
        {
            try
            {
                UpdateWaitingRoom();
                // A negative position is taken to mean the user has left the queue and may
                // continue.
                if (QueuePosition < 0)
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        // Several ticks can queue this block; the first one stops the timer, so
                        // later ones see it disabled and return before closing twice or starting
                        // the workflow again.
                        if (!timer.Enabled)
                        {
                            return;
                        }
                        timer.Elapsed -= Update_WaitingRoom;
                        timer.Stop();

                        MainWindow.TreeViewManager.UpdateLimitedResultPanel();

                        // The window closes before the workflow starts, so the workflow runs with
                        // the waiting room already gone.
                        this.Close();

                        MainWindow.WorkflowManager.StartWorkflow();
                    });
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void UpdateWaitingRoom()
        {
            try
            {
                // The queue is checked first so the position and total read next reflect it.
                MainWindow.Engine.CheckQueue();
                var numbers = MainWindow.Engine.Users.GetQueueNumber();
                int queuePosition = numbers.Item1;
                int totalInQueue = numbers.Item2;
                this.QueuePosition = queuePosition;
                this.TotalInQueue = totalInQueue;
                // The position and total are passed as the first and second format arguments to
                // the translated message.
                this.CurrentPosMessage = String.Format(TranslationManager.Instance.Translate("VEU_WaitingRoom_Message").ToString(), QueuePosition, TotalInQueue);
                this.ActiveUsers = MainWindow.Engine.Users.GetCurrentUsers();

            }
            catch (Exception e)
            {
                // On failure the properties keep their previous values.
                VETraceHelper.WriteException(e);
            }
        }


        /// <summary>
        /// Each setter below raises PropertyChanged on every assignment, even when the value has
        /// not changed.
        /// </summary>
        public int QueuePosition
        {
            get { return queuePosition; }
            set
            {
                queuePosition = value;
                OnPropertyChanged("QueuePosition");
            }
        }

        public int TotalInQueue
        {
            get { return totalInQueue; }
            set
            {
                totalInQueue = value;
                OnPropertyChanged("TotalInQueue");
            }
        }

        public string CurrentPosMessage
        {
            get { return currentPosMessage; }
            set
            {
                currentPosMessage = value;
                OnPropertyChanged("CurrentPosMessage");
            }
        }

        public string ProgressColor
        {
            get { return progressColor; }
            set
            {
                progressColor = value;
                OnPropertyChanged("ProgressColor");
            }
        }

        public List<CurrentUser> ActiveUsers
        {
            get { return activeUsers; }
            set
            {
                activeUsers = value;
                OnPropertyChanged("ActiveUsers");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsAdmin
        {
            get { return isAdmin; }
            set
            {
                isAdmin = value;
                OnPropertyChanged("IsAdmin");
            }
        }

        /// <summary>
        /// The null check skips raising the event when nothing is bound.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void btnDisconnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var result = MessageBox.Show(MainWindow, TranslationManager.Instance.Translate("VEU_WaitingWindow_Disconnect_Message_Confirmation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (result == MessageBoxResult.Yes)
                {
                    // The button sits in a grid cell, so its DataContext is the cell data and Row
                    // is the CurrentUser of that line.
                    var vm = (CurrentUser)((GridCellData)((Control)sender).DataContext).Row;
                    bool success = MainWindow.Engine.LicenseManager.DisconnectUser(vm.SessionId, vm.User.UserName, vm.User.UserType);
                    if (success)
                    {
                        // Success and failure both go out as Information notifications; only the
                        // translated text differs.
                        MainWindow.NotificationServiceManager.Send(TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), TranslationManager.Instance.Translate("VEU_WaitingWindow_Disconnect_User_Success").ToString(), System.Diagnostics.EventLogEntryType.Information);
                    }
                    else
                    {
                        MainWindow.NotificationServiceManager.Send(TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), TranslationManager.Instance.Translate("VEU_WaitingWindow_Disconnect_User_Failed").ToString(), System.Diagnostics.EventLogEntryType.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // An exception also reports a failed disconnect after logging it.
                MainWindow.NotificationServiceManager.Send(TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), TranslationManager.Instance.Translate("VEU_WaitingWindow_Disconnect_User_Failed").ToString(), System.Diagnostics.EventLogEntryType.Information);
            }
        }
    }
}
