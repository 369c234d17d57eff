/*
 * Shows a modal splash window whose label and progress bar are polled from a progress helper every
 * 200 ms while a background worker runs. Loading the window starts both the worker and the polling
 * timer. When the worker completes, any error is shown, polling stops and DialogResult is set to
 * true, which closes the dialog. StartLoad is the entry point, because DialogResult can only be
 * set on a window opened with ShowDialog.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class VESplashScreen : Window
    {
        DispatcherTimer _timer = new DispatcherTimer();
        BackgroundWorker _loaderThread = new BackgroundWorker();
        /// <summary>
        /// Holds the progress the timer copies into the label and bar.
        /// </summary>
        VEProgressReportingHelper _progressInfo = new VEProgressReportingHelper();

        public VESplashScreen()
        {
            _loaderThread.WorkerReportsProgress = true;
            _loaderThread.WorkerSupportsCancellation = true;
            _loaderThread.DoWork += _loaderThread_DoWork;
            _loaderThread.RunWorkerCompleted += _loaderThread_RunWorkerCompleted;

            InitializeComponent();

            _timer = new DispatcherTimer();
            _timer.Interval = System.TimeSpan.FromMilliseconds(200);
            _timer.Tick += (s, a) =>
            {
                try
                {
                    PrimaryLabel.Text = _progressInfo.Primary.Title;
                    // Maximum is set before Value, so the bar does not clamp the new step to the
                    // old maximum.
                    PrimaryProgressBar.Maximum = _progressInfo.Primary.TotalStep;
                    PrimaryProgressBar.Value = _progressInfo.Primary.CurrentStep;
                }
                catch (Exception e)
                {
                    string t = e.Message;
                }
            };
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _loaderThread.RunWorkerAsync();
            _timer.Start();
        }

        /// <summary>
        /// The worker was started from the UI thread, so this handler runs back on that thread and
        /// can touch the window.
        /// </summary>
        private void _loaderThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionWindow.ShowError(e.Error);
            }

            _timer.Stop();

            DialogResult = true;
        }

        private void _loaderThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // The only work is a five-second wait, so the splash stays up about that long.
            Thread.Sleep(5000);
        }

        public void StartLoad()
        {
            // Blocks until the completion handler sets DialogResult.
            bool? r = this.ShowDialog();
        }
    }
}
