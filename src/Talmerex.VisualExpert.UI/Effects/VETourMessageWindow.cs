/*
 * Provides a message window that fades in when loaded and, when no buttons are shown, waits
 * WaitDuration and then fades out, closes and runs FadeEffectCompletedHandler. Fade-in runs in two
 * stages: StartFadeIn(this, 0, 0.5) animates opacity from 0 to 0.5, and its Completed handler
 * calls StartFadeIn again from 0.5 to 1. Each stage lasts FadeInAnimationTimeInMilliseconds, so
 * the 2000 default gives 4000 ms in total. IsFadeInCompleted and the derived FadeOutRunning flag
 * both feed RequeryCommands, which keeps the button commands' enabled state current.
 */
using Talmerex.VisualExpert.UI.Command;
using System;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Talmerex.VisualExpert.UI.Effects
{
    public partial class VETourMessageWindow : Window
    {
        private bool isFadeInCompleted;

        public bool IsFadeInCompleted
        {
            get
            {
                return isFadeInCompleted;
            }
            set
            {
                if (value != isFadeInCompleted)
                {
                    isFadeInCompleted = value;
                    // Requeries only on an actual change, so setting the same value twice raises
                    // no extra CanExecuteChanged.
                    RequeryCommands();
                }
            }
        }

        public double FadeInAnimationTimeInMilliseconds { get; set; }

        public double FadeOutAnimationTimeInMilliseconds { get; set; }

        public Action<object> FadeEffectCompletedHandler { get; set; }

        public object FadeEffectCompleteHandlerData { get; set; }

        public Timer RunningTimer { get; set; }

        public TimeSpan WaitDuration { get; set; }

        public string Message { get; set; }

        public bool ShowOkayButton { get; set; }


        public bool ShowDoNotShowMSG { get; set; }
        public bool ShowExitButton { get; set; }

        public DelegateCommand CmdOkay { get; set; }

        public DelegateCommand CmdExit { get; set; }

        public Action<object> OnExitCommandExecute { get; set; }

        public Action<object> OnOkayCommandExecute { get; set; }

        public string ExitButtonText { get; set; }
        public string OkayButtonText { get; set; }


        public string DoNotShowMessage { get; set; }

        public VETourMessageWindow(TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000, Action<object> fadeEffectCompletedHandler = null, object fadeEffectCompleteHandlerData = null)
        {
            this.Opacity = 0;
            this.WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            // Removing before adding keeps each handler attached at most once.
            this.Loaded -= VETourMessageWindow_Loaded;
            this.Unloaded -= VETourMessageWindow_Unloaded;
            this.Loaded += VETourMessageWindow_Loaded;
            this.Unloaded += VETourMessageWindow_Unloaded;
        }

        private void VETourMessageWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaching on unload means a later Loaded event on this instance starts no second
            // fade-in.
            this.Loaded -= VETourMessageWindow_Loaded;
            this.Unloaded -= VETourMessageWindow_Unloaded;
        }

        private void VETourMessageWindow_Loaded(object sender, RoutedEventArgs e)
        {
            StartFadeIn(this, 0, 0.5);
        }

        /// <summary>
        /// In this method "from" is the opacity the window jumps to first and "to" is the target.
        /// With the defaults, one pass runs from 1 to 0; then the window closes before the
        /// completion handler receives FadeEffectCompleteHandlerData.
        /// </summary>
        public void StartFadeOut(Control c, double to = 0, double from = 1)
        {
            var da = new DoubleAnimation();
            da.To = to;
            da.Duration = TimeSpan.FromMilliseconds(FadeOutAnimationTimeInMilliseconds);
            da.EasingFunction = new QuadraticEase();
            var s = new Storyboard();
            s.Children.Add(da);
            c.Opacity = from;
            c.Visibility = Visibility.Visible;
            Storyboard.SetTarget(s, c);
            Storyboard.SetTargetProperty(s, new PropertyPath(UIElement.OpacityProperty));

            s.Completed += (sender, e) =>
            {
                if (from < 1)
                    StartFadeOut(c, from, 1);
                else
                {
                    this.Close();
                    if (this.FadeEffectCompletedHandler != null)this.FadeEffectCompletedHandler(this.FadeEffectCompleteHandlerData);
                }
            };
            s.Begin();
        }

        /// <summary>
        /// The names are swapped relative to their use: "to" is the starting opacity and "from" is
        /// the target. The Completed handler chains a second stage up to 1 whenever the target is
        /// below 1.
        /// </summary>
        public void StartFadeIn(Control c, double to = 0, double from = 1)
        {
            var da = new DoubleAnimation();
            da.To = from;
            da.Duration = TimeSpan.FromMilliseconds(FadeInAnimationTimeInMilliseconds);
            da.EasingFunction = new QuadraticEase();
            var s = new Storyboard();
            s.Children.Add(da);
            c.Opacity = to;
            c.Visibility = Visibility.Visible;
            Storyboard.SetTarget(s, c);
            Storyboard.SetTargetProperty(s, new PropertyPath(UIElement.OpacityProperty));

            s.Completed += (sender, e) =>
            {
                if (from < 1)
                    StartFadeIn(c, from, 1);
                else  FadInCompleted(sender, e);
                
            };
            s.Begin();
        }

        private void FadInCompleted(object sender, EventArgs e)
        {
            IsFadeInCompleted = true;
            // When either button is shown, no timer starts, so the window stays until a button
            // path closes it.
            if(this.ShowControls) return;
            if (RunningTimer != null)
            {
                RunningTimer.Stop();
                RunningTimer.Dispose();
                RunningTimer = null;
            }
            // System.Timers.Timer rejects an interval of zero or less, so WaitDuration must be
            // positive here.
            RunningTimer = new Timer(WaitDuration.TotalMilliseconds);
            RunningTimer.Elapsed -= RunningTimer_Elapsed;
            RunningTimer.Elapsed += RunningTimer_Elapsed;
            RunningTimer.Start();
        }

        private void RunningTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!(sender is Timer t))
                return;
            // Stopping prevents the timer from repeating, since it would otherwise fire again
            // after each interval.
            t.Stop();
            t.Dispose();
            // Elapsed runs on a pool thread, so the fade-out is marshalled to the window's
            // dispatcher.
            Dispatcher.Invoke(() => StartFadeOut(this));
        }
        protected void RequeryCommands()
        {
            if (CmdOkay != null)
            {
                CmdOkay.RaiseCanExecuteChanged();
            }
            if (CmdExit != null)
            {
                CmdExit.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Counts only the Okay and Exit buttons; ShowDoNotShowMSG does not keep the window open.
        /// </summary>
        public bool ShowControls
        {
            get
            {
                return ShowOkayButton || ShowExitButton;
            }
        }
    }
}
