/*
 * Fades a highlight overlay in and out with eased opacity animations, optionally hiding it again
 * after a wait. Show and the Loaded handler start a fade-in of the inner container. When
 * FadeInFadeOut is set, the end of the fade-in starts a timer for WaitDuration, and its elapsed
 * handler returns to the UI thread and fades the whole control out. A fade-out ends by collapsing
 * the control unless it first animates back to full opacity. RunningTimer holds the pending
 * auto-hide timer, which is replaced on each completed fade-in.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Logique d'interaction pour UCRegionHighlighter.xaml
    /// </summary>
    public partial class VETourRegionHighlighterUC : UserControl
    {
        #region Properties

        /// <summary>
        /// Sets or gets the FadeInAnimationTimeInMilliseconds
        /// </summary>
        public double FadeInAnimationTimeInMilliseconds { get; set; }

        /// <summary>
        /// Sets or gets the FadeOutAnimationTimeInMilliseconds
        /// </summary>
        public double FadeOutAnimationTimeInMilliseconds { get; set; }

        /// <summary>
        /// Sets or gets the RunningTimer
        /// </summary>
        public System.Timers.Timer RunningTimer { get; set; }

        /// <summary>
        /// Sets or gets the WaitDuration
        /// </summary>
        public TimeSpan WaitDuration { get; set; }

        /// <summary>
        /// Sets or gets the ShowWhenLoaded
        /// </summary>
        public bool ShowWhenLoaded { get; set; }

        /// <summary>
        /// Sets or gets the FadeInFadeOut
        /// </summary>
        public bool FadeInFadeOut { get; set; }
        #endregion
        #region Constructors

        /// <summary>
        /// Detaching before attaching keeps exactly one subscription to each event.
        /// </summary>
        public VETourRegionHighlighterUC(TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000, bool fadeInFadeOut = false)
        {
            FadeInFadeOut = fadeInFadeOut;
            WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            Loaded -= OnVETourMessageWindowLoaded;
            Unloaded -= OnVETourMessageWindowUnLoaded;

            Loaded += OnVETourMessageWindowLoaded;
            Unloaded += OnVETourMessageWindowUnLoaded;
        }
        #endregion
        #region Methods

          /// <summary>
          /// Removes any animation and local value on the control's own opacity, so an earlier
          /// fade-out of the whole control does not keep it transparent.
          /// </summary>
          public void Show(bool fadeInFadeOut = false)
        {
            FadeInFadeOut = fadeInFadeOut;
            this.BeginAnimation(UIElement.OpacityProperty, null);
            this.ClearValue(UIElement.OpacityProperty);
            this.Visibility = Visibility.Visible;
            // The target opacity is read before StartFadeIn resets the container to 0, so a
            // container at 0.8 fades from 0 to 0.8.
            StartFadeIn(container, 0, this.container.Opacity);
        }



          public void Hide()
          {
              // Animates the control itself, not the container, starting from the container's
              // opacity; when the animation completes, the control collapses.
              StartFadeOut(this, container.Opacity, 0);
          }


        void OnVETourMessageWindowUnLoaded(object sender, RoutedEventArgs e)
        {
            // After the first unload, reloading the control neither fades it in nor collapses it.
            Loaded -= OnVETourMessageWindowLoaded;
            Unloaded -= OnVETourMessageWindowUnLoaded;

        }

        void OnVETourMessageWindowLoaded(object sender, RoutedEventArgs e)
        {
            // The constructor does not set ShowWhenLoaded, so it must be assigned before the
            // control loads for a fade-in to happen; otherwise the control starts collapsed.
            if (ShowWhenLoaded)
                StartFadeIn(container, 0, this.container.Opacity);
            else
                this.Visibility = Visibility.Collapsed;
        }

        public void StartFadeOut(UIElement c, double from = 1d, double to = 0.0d, bool animateTillFullOpacity = false)
        {
            DoubleAnimation animation = new DoubleAnimation();
            // Only To is set, so the animation starts from the Opacity assigned just before Begin.
            animation.To = to;
            animation.Duration = TimeSpan.FromMilliseconds(this.FadeOutAnimationTimeInMilliseconds);
            animation.EasingFunction = new QuadraticEase();

            // Create a storyboard to apply the animation.
            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(animation);

            c.Opacity = from;
    
            Storyboard.SetTarget(storyboard, c );
            Storyboard.SetTargetProperty(storyboard, new PropertyPath(UIElement.OpacityProperty));

            storyboard.Completed += (sender, e) =>
             {
                 // With animateTillFullOpacity set and from below 1, a second run follows: from
                 // 0.5 it fades to 0, then animates from 0.5 to 1.0, and only then collapses the
                 // control.
                 if (animateTillFullOpacity && from < 1)
                     StartFadeOut(c, from, 1.0, false);
                 else
                     this.Visibility = Visibility.Collapsed;
             };

            storyboard.Begin();
        }

        public void StartFadeIn(UIElement c, double from = 0.0d, double to = 1d, bool animateTillFullOpacity = false)
        {
            DoubleAnimation animation = new DoubleAnimation();
            animation.To = to;
            animation.Duration = TimeSpan.FromMilliseconds(this.FadeInAnimationTimeInMilliseconds);
            animation.EasingFunction = new QuadraticEase();

            // Create a storyboard to apply the animation.
            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(animation);
            // Making the element visible here lets a collapsed element appear as soon as the fade
            // starts.
            c.Opacity = from;
            c.Visibility = Visibility.Visible;


            Storyboard.SetTarget(storyboard, c);
            Storyboard.SetTargetProperty(storyboard, new PropertyPath(UIElement.OpacityProperty));

            storyboard.Completed += (sender, e) =>
            {
                // With animateTillFullOpacity set and a target below 1, a second fade runs up to 1
                // before the completion logic; for example, a target of 0.6 gives 0 to 0.6, then
                // 0.6 to 1.
                if (animateTillFullOpacity && to < 1.0)
                    StartFadeIn(c, to, 1.0, false);
                else
                    FadInCompleted(sender, e);
            };

            storyboard.Begin();
        }

        void FadInCompleted(object sender, EventArgs e)
        {
            // Fade in waits for a while and then fades out automatcally
            if (FadeInFadeOut)
            {
                // Disposing the previous timer first keeps only one auto-hide pending when
                // fade-ins complete back to back.
                if (RunningTimer != null)
                {
                    RunningTimer.Stop();
                    RunningTimer.Dispose();
                    RunningTimer = null;
                }
                // The interval comes from WaitDuration in milliseconds, so 3 seconds gives 3000;
                // AutoReset keeps its default of true, which is why the elapsed handler stops the
                // timer.
                RunningTimer = new System.Timers.Timer(this.WaitDuration.TotalMilliseconds);
                RunningTimer.Elapsed -= RunningTimer_Elapsed;
                RunningTimer.Elapsed += RunningTimer_Elapsed;
                RunningTimer.Start();
            }
        }

        void RunningTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stops and disposes the timer that raised the event.
            var t = sender as System.Timers.Timer;
            if (t == null)
                 return;
            
            t.Stop();
            t.Dispose();
            // System.Timers.Timer raises Elapsed on a pool thread, so the fade-out is marshalled
            // to the UI thread; Invoke blocks the pool thread until the fade-out has started.
            Dispatcher.Invoke(new Action(()=>StartFadeOut(this, this.container.Opacity, 0)));

        }
        #endregion
    }
}
