/*
 * Fades one or more WPF elements in and out by animating their Opacity, and can close or hide them
 * afterwards. Start builds one Storyboard with one animation per element, chaining them by a
 * running begin time so the elements fade one after another. FadeInOut waits WaitDuration after
 * the fade-in and then fades out on the first element's dispatcher. Show and Hide take another
 * path: a separate storyboard per element, each Completed handler starting the next via
 * GetControl. With FadeInFadeOut set, a finished fade-in starts a System.Timers.Timer that later
 * fades out from `control`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Effects
{
    using System.Timers;
    
    public class VEUIFadeInOutEffect
    {
        /// <summary>
        /// Chooses the path Start takes; FadeInOut runs a fade-in, waits WaitDuration, then runs a
        /// fade-out.
        /// </summary>
        public enum Effect
        {
            FadeInOut,
            FadeIn,
            FadeOut
        }

        /// <summary>
        /// Elements to animate, in order; SetFadeOut may replace this with the reversed sequence,
        /// and that order then persists.
        /// </summary>
        private IEnumerable<FrameworkElement> controls;
        
        public double FadeInAnimationTimeInMilliseconds { get; set; }
        
        public double FadeOutAnimationTimeInMilliseconds { get; set; }

        /// <summary>
        /// Timer created by SetFadInCompleted; each completed fade-in with FadeInFadeOut set
        /// replaces it.
        /// </summary>
        public Timer RunningTimer { get; set; }
        
        /// <summary>
        /// Pause between the end of a fade-in and the start of the fade-out, used by both the
        /// Task.Delay path and the timer path.
        /// </summary>
        public TimeSpan WaitDuration { get; set; }
        
        /// <summary>
        /// Read only by SetFadInCompleted; Show overwrites it on every call.
        /// </summary>
        public bool FadeInFadeOut { get; set; }
        
        /// <summary>
        /// Element whose opacity Show fades to and which the timer path fades out; the list
        /// constructor sets it to the first element, or leaves it null for a null list.
        /// </summary>
        public FrameworkElement control { get; set; }
        
        public Action<object> EffectCompletedHandler { get; set; }
        
        public object EffectCompletedHandlerData { get; set; }

        /// <summary>
        /// Wraps the single element in a one-item list so every path can iterate `controls`; both
        /// durations default to 2000 ms.
        /// </summary>
        public VEUIFadeInOutEffect(FrameworkElement control, Action<object> effectCompletedHandler, object effectCompletedHandlerData, TimeSpan waitDuration,
            double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000, bool fadeInFadeOut = false)
        {
            this.control = control;
            this.FadeInFadeOut = fadeInFadeOut;
            WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            EffectCompletedHandler = effectCompletedHandler;
            EffectCompletedHandlerData = effectCompletedHandlerData;
            List<FrameworkElement> frameworkElements = [control];
            controls = frameworkElements;
        }

        /// <summary>
        /// A null `controls` leaves `control` unset and makes Start, Show and Hide return without
        /// doing anything.
        /// </summary>
        public VEUIFadeInOutEffect(IEnumerable<FrameworkElement> controls, Action<object> effectCompletedHandler, object effectCompletedHandlerData, TimeSpan waitDuration,
            double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000, bool fadeInFadeOut = false)
        {
            this.controls = controls;
            if (controls != null) this.control = controls.FirstOrDefault();
            FadeInFadeOut = fadeInFadeOut;
            WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            EffectCompletedHandler = effectCompletedHandler;
            EffectCompletedHandlerData = effectCompletedHandlerData;
        }

        internal void Start(Effect effect, bool reverseOrderFadeOut = false)
        {
            // Null or empty input returns here, so EffectCompletedHandler is never invoked.
            if (controls == null || controls.Count() == 0) return;
            
            switch (effect)
            {
                case Effect.FadeInOut:
                    SetFadeInOut(reverseOrderFadeOut);
                    break;
                case Effect.FadeIn:
                    // Starts at once and reports completion after the fade-in; reverseOrderFadeOut
                    // has no effect here.
                    SetFadeIn(true, true);
                    break;
                case Effect.FadeOut:
                    SetFadeOut(reverseOrderFadeOut);
                    break;
            } 
        }

        /// <summary>
        /// Builds the same chained animation as the FrameworkElement overload below, typed for
        /// Control.
        /// </summary>
        private void CreateAnimation(Storyboard sb, Control c, double from, double to, ref TimeSpan beginTime, bool isFadeOut = false)
        {
            // Set up a DoubleAnimation for the Opacity property.
            var doubleAnimation = new DoubleAnimation();

            doubleAnimation.To = to;
            doubleAnimation.From = from;
            // Set the duration of the doubleAnimation.
            doubleAnimation.Duration = TimeSpan.FromMilliseconds(isFadeOut ? FadeOutAnimationTimeInMilliseconds : FadeInAnimationTimeInMilliseconds);
            doubleAnimation.EasingFunction = new QuadraticEase();
            
            // Add it to the list of animations, and update how long it
            // will take to run all of the animations.
            doubleAnimation.BeginTime = beginTime;

            sb.Children.Add(doubleAnimation);
            // Each animation starts where the previous one ends: with 2000 ms each, three elements
            // begin at 0, 2000 and 4000 ms, so the whole storyboard runs 6000 ms.
            beginTime = beginTime.Add(doubleAnimation.Duration.TimeSpan);
            c.Opacity = from;
            c.Visibility = Visibility.Visible;
            // Set the doubleAnimation to animate the Opacity of the
            // control.
            Storyboard.SetTarget(doubleAnimation, c);
            Storyboard.SetTargetProperty(doubleAnimation, new PropertyPath("Opacity"));
        }

        private void CreateAnimation(Storyboard sb, FrameworkElement f, double from, double to, ref TimeSpan beginTime, bool isFadeOut = false)
        {
            // Set up a DoubleAnimation for the Opacity property.
            var doubleAnimation = new DoubleAnimation();

            doubleAnimation.To = to;
            doubleAnimation.From = from;
            // Set the duration of the doubleAnimation.
            doubleAnimation.Duration = TimeSpan.FromMilliseconds(isFadeOut ? FadeOutAnimationTimeInMilliseconds : FadeInAnimationTimeInMilliseconds);
            doubleAnimation.EasingFunction = new QuadraticEase();

            // Add it to the list of animations, and update how long it
            // will take to run all of the animations.
            doubleAnimation.BeginTime = beginTime;

            sb.Children.Add(doubleAnimation);
            beginTime = beginTime.Add(doubleAnimation.Duration.TimeSpan);
            // Before its BeginTime an animation does not affect the value, so setting the base
            // opacity keeps later elements at `from` until their turn.
            f.Opacity = from;
            f.Visibility = Visibility.Visible;
            // Set the doubleAnimation to animate the Opacity of the
            // element.
            Storyboard.SetTarget(doubleAnimation, f);
            Storyboard.SetTargetProperty(doubleAnimation, new PropertyPath("Opacity"));
        }

        private Storyboard SetFadeIn(bool startAnimation = true, bool subscribeInvokeHandler = false)
        {
            Storyboard sb = new Storyboard();
            var beginTime = TimeSpan.Zero;
            foreach (var c in controls)
            {
                // Read before CreateAnimation resets Opacity to 0: an element at 0.6 fades 0→0.6,
                // one at 0 fades 0→1.
                var to = c.Opacity == 0 ? 1: c.Opacity;
                this.CreateAnimation(sb, c, 0, to, ref beginTime);
            }
            // SetFadeInOut passes false so its caller's handler fires only after the fade-out.
            if (subscribeInvokeHandler)
            {
                sb.Completed += (sender, e) =>
                {
                    if (EffectCompletedHandler != null) EffectCompletedHandler(EffectCompletedHandlerData);
                };
            }
            // With startAnimation false the caller can attach its own Completed handler before
            // Begin.
            if (startAnimation) sb.Begin();
            return sb;
        }

        private void SetFadeOut(bool reverseOrderFadeOut = false)
        {
            if (controls == null || controls.Count() == 0) return;
            var firstControl = controls.First();
            // Runs synchronously on the first element's UI thread, since SetFadeInOut calls this
            // from a thread-pool continuation.
            firstControl.Dispatcher.Invoke(() =>
            {
                Storyboard sb = new Storyboard();
                var beginTime = TimeSpan.Zero;
                // The reversal is stored in the field, so the Completed loop below and any later
                // call see the reversed order; a second reversed fade-out restores it.
                if (reverseOrderFadeOut) controls = controls.Reverse();
                foreach (var c in controls)
                {
                    var from = c.Opacity;
                    // Already transparent elements get no animation but are still closed or hidden
                    // when the storyboard completes.
                    if (from == 0) continue;
                    this.CreateAnimation(sb, c, from, 0, ref beginTime, true);
                }
                sb.Completed += (sender, e) =>
                {
                    foreach (var c in controls)
                    {
                        // Window elements are closed rather than hidden.
                        if (c is Window)
                        {
                            (c as Window).Close();
                        }
                        else
                        {
                            c.Visibility = Visibility.Hidden;
                        }
                    }
                    if (EffectCompletedHandler != null) EffectCompletedHandler(EffectCompletedHandlerData);
                };
                sb.Begin();
            });
         }

        private void SetFadeInOut(bool reverseOrderFadeOut)
        {
            var sb = SetFadeIn(false, false);
            sb.Completed += delegate(object sender, EventArgs e) 
            {
                // Task.Delay's continuation runs on a thread-pool thread, which is why SetFadeOut
                // marshals to the dispatcher.
                Task.Delay(WaitDuration).ContinueWith((Task t) =>
                {
                    SetFadeOut(reverseOrderFadeOut);
                });
            };
            sb.Begin();
        }

        /// <summary>
        /// Fades the first element from 0 to the opacity of `control`; StartFadeIn then walks the
        /// remaining elements.
        /// </summary>
        public void Show(bool fadeInFadeOut=false)
        {
            FadeInFadeOut = fadeInFadeOut;
            var c = GetControl(0);
            if (c == null) return;
            StartFadeIn(c, 0, from: 0, to: control.Opacity);
        }

        /// <summary>
        /// Fades the first element from its current opacity to 0; StartFadeOut then walks the
        /// remaining elements.
        /// </summary>
        public void Hide()
        {
            var c = GetControl(0);
            if (c == null) return;
            StartFadeOut(c, 0, from: c.Opacity, to: 0);
        }

        /// <summary>
        /// No From is set, so the animation starts at the value assigned below;
        /// animateTillFullOpacity adds a second stage from `to` down to 0.
        /// </summary>
        public void StartFadeOut(FrameworkElement c, int index, double from = 1, double to = 0, bool animateTillFullOpacity = false)
        {
            DoubleAnimation doubleAnimation = new DoubleAnimation();
            doubleAnimation.To = to;
            doubleAnimation.Duration = TimeSpan.FromMilliseconds(FadeOutAnimationTimeInMilliseconds);
            doubleAnimation.EasingFunction = new QuadraticEase();
            var sb = new Storyboard();
            sb.Children.Add(doubleAnimation);
            c.Opacity = from;
            // The target is set on the storyboard, and its single child animation inherits it.
            Storyboard.SetTarget(sb, c);
            Storyboard.SetTargetProperty(sb, new PropertyPath("Opacity"));
            sb.Completed += (sender, e) =>
            {
                // Hide passes to 0, so it goes straight to hiding this element and moving on.
                if (animateTillFullOpacity && to > 0) StartFadeOut(c, index, to, 0, false);
                else
                {
                    c.Visibility = Visibility.Hidden;
                    index++;
                    c = GetControl(index);
                    if (c == null) return;
                    // The next element fades from its own current opacity to the same `to`.
                    StartFadeOut(c, index, from: c.Opacity, to: to);
                }
            };
            sb.Begin();
        }

        /// <summary>
        /// Fades one element, then on completion fades the next one in from 0 to its own current
        /// opacity.
        /// </summary>
        public void StartFadeIn(FrameworkElement c, int index, double from = 0, double to = 1, bool animateTillFullOpacity=false)
        {
            DoubleAnimation doubleAnimation = new DoubleAnimation();
            doubleAnimation.To = to;
            doubleAnimation.Duration = TimeSpan.FromMilliseconds(FadeInAnimationTimeInMilliseconds);
            doubleAnimation.EasingFunction = new QuadraticEase();
            var sb = new Storyboard();
            sb.Children.Add(doubleAnimation);
            c.Opacity = from;
            c.Visibility = Visibility.Visible;
            Storyboard.SetTarget(sb, c);
            Storyboard.SetTargetProperty(sb, new PropertyPath("Opacity"));
            sb.Completed += (sender, e) =>
            {
                // With animateTillFullOpacity and to 0.5 the element goes 0→0.5, then 0.5→1, and
                // only then the else branch runs.
                if (animateTillFullOpacity && to < 1) StartFadeIn(c, index, to, 1, false);
                else
                {
                    // With FadeInFadeOut set, this restarts the wait that leads to the fade-out.
                    SetFadInCompleted(sender, e);
                    c = GetControl(index + 1);
                    if (c == null) return;
                    index++;
                    // c.Opacity is read as an argument before StartFadeIn resets it to 0, so the
                    // element returns to its prior opacity; an element at 0 stays at 0.
                    StartFadeIn(c, index, from: 0, to: c.Opacity, false);
                }
            };
            sb.Begin();
        }

        private void SetFadInCompleted(object sender, EventArgs e)
        {
            // The timer path runs only when FadeInFadeOut is set, as Show does with fadeInFadeOut
            // true.
            if (!FadeInFadeOut) return;
            if (RunningTimer != null)
            {
                // Dropping the earlier timer means that when Show fades several elements, the
                // fade-out starts WaitDuration after the last fade-in.
                RunningTimer.Stop();
                RunningTimer.Dispose();
                RunningTimer = null;
            }

            // Elapsed fires on a thread-pool thread, and AutoReset defaults to true, so the
            // handler stops the timer itself.
            RunningTimer = new Timer(WaitDuration.TotalMilliseconds);
            RunningTimer.Elapsed -= RunningTimer_Elapsed;
            RunningTimer.Elapsed += RunningTimer_Elapsed;
            RunningTimer.Start();
        }

        private void RunningTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var t = sender as Timer;
            if (t == null) return;
            // Stopping and disposing on the first tick makes the fade-out run once.
            t.Stop();
            t.Dispose();
            // Marshals to the UI thread; StartFadeOut from index 0 continues through the following
            // elements.
            control.Dispatcher.Invoke(() => StartFadeOut(control, 0, from: control.Opacity, to: 0));
        }

        private FrameworkElement GetControl(int index)
        {
            // Null past the end of the list is what ends the StartFadeIn and StartFadeOut chains.
            if (controls==null || controls.Count() <= index) return null;
            return controls.ElementAt(index);
        }
    }
}
