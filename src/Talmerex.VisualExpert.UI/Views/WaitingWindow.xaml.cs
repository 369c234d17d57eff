/*
 * Runs an optional action on a background worker and shows this window only if the work is still
 * going one second later. Passing an action to the constructor starts the worker immediately,
 * while the timer handles the delayed showing. Dispose stops the timer and closes the window; the
 * window does not close itself when the action finishes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class WaitingWindow : Window, IDisposable
    {
        DispatcherTimer _shower = new();
        BackgroundWorker _bw = new();

        /// <summary>
        /// Stays null for the parameterless constructor, in which case the worker is never started.
        /// </summary>
        Action _action = null;

        public WaitingWindow()
        {
            InitializeComponent();

            _bw.DoWork += _bw_DoWork;

            _shower.Interval = TimeSpan.FromSeconds(1);
            _shower.Tick += _shower_Tick;
            _shower.Start();
        }

        public WaitingWindow(Action action) : this()
        {
            _action = action;
            // Starts the work only after the base constructor has built the window and started the
            // timer.
            _bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread; exceptions from the action go to ExceptionWindow instead of the
        /// worker's completion result.
        /// </summary>
        void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_action == null)
                {
                    return;
                }

                _action();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        void _shower_Tick(object sender, EventArgs e)
        {
            try
            {
                // If the window is already visible it returns before stopping the timer, so ticks
                // continue until Dispose.
                if (IsVisible)
                {
                    return;
                }

                Show();
            }
            catch(Exception)
            {
            }

            // Stops the timer after the first Show, or after a failed Show, since the empty catch
            // falls through to here.
            _shower.Stop();
        }

        /// <summary>
        /// Dispose stops the timer and closes the window.
        /// </summary>
        public void Dispose()
        {
            _shower.Stop();
            Close();
        }
    }
}
