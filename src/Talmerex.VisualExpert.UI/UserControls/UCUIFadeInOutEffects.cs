/*
 * Fades WPF controls in or out one after another by animating their Opacity. The static manager
 * builds a new effect for each call and starts it. The effect works in one of two ways. Start puts
 * every control's animation into one Storyboard with staggered begin times. Show, Hide,
 * StartFadeIn and StartFadeOut instead chain one Storyboard per control, and each Completed
 * handler starts the next control. For the combined effect, the fade-out waits for WaitDuration
 * and then runs on the UI thread through a control's Dispatcher, with the control list and a timer
 * shared as state between the steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Each helper builds a new effect and starts it at once; the effect is not returned, so a
    /// caller cannot stop or reuse it.
    /// </summary>
    public class VEUIFadeInOutEffectsManager
    {
        public static void FadeInOut(Control control, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000)
        {
            VEUIFadeInOutEffect effect = new VEUIFadeInOutEffect(control, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, true);
            effect.Start(VEUIFadeInOutEffect.Effect.FadeInOut);
        }
        public static void FadeIn(Control control, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000)
        {
            VEUIFadeInOutEffect effect = new VEUIFadeInOutEffect(control, waitDuration, fadeInAnimationTimeInMilliseconds);
            effect.Start(VEUIFadeInOutEffect.Effect.FadeIn);
        }
        public static void FadeOut(Control control, TimeSpan waitDuration, double fadeOutAnimationTimeInMilliseconds = 2000)
        {
            // The fade-in time passed here is never read, because SetFadeOut asks CreateAnimation
            // for the fade-out duration.
            VEUIFadeInOutEffect effect = new VEUIFadeInOutEffect(control, waitDuration, 2000, fadeOutAnimationTimeInMilliseconds);
            effect.Start(VEUIFadeInOutEffect.Effect.FadeOut);
        }
        public static void FadeInOut(IEnumerable<Control> controls, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000)
        {
            VEUIFadeInOutEffect effect = new VEUIFadeInOutEffect(controls, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, true);
            effect.Start(VEUIFadeInOutEffect.Effect.FadeInOut);
        }
        public static void FadeIn(IEnumerable<Control> controls, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000)
        {
            VEUIFadeInOutEffect effect = new VEUIFadeInOutEffect(controls, waitDuration, fadeInAnimationTimeInMilliseconds);
            effect.Start(VEUIFadeInOutEffect.Effect.FadeIn);
        }
        public static void FadeOut(IEnumerable<Control> controls, TimeSpan waitDuration, double fadeOutAnimationTimeInMilliseconds = 2000)
        {
            VEUIFadeInOutEffect effect = new VEUIFadeInOutEffect(controls, waitDuration, 2000, fadeOutAnimationTimeInMilliseconds);
            effect.Start(VEUIFadeInOutEffect.Effect.FadeOut);
        }
    }

    public class VEUIFadeInOutEffect
    {
        public enum Effect
        {
            FadeInOut,
            FadeIn,
            FadeOut
        }
        /// <summary>
        /// Sequence animated in order; stays null when the single-control constructor got null,
        /// which makes Start do nothing.
        /// </summary>
        private IEnumerable<Control> controls;

        public double FadeInAnimationTimeInMilliseconds { get; set; }
        public double FadeOutAnimationTimeInMilliseconds { get; set; }
        /// <summary>
        /// Set only on the chained fade-in path by SetFadInCompleted and replaced each time, so at
        /// most one wait is pending per effect.
        /// </summary>
        public Timer RunningTimer { get; set; }
        public TimeSpan WaitDuration { get; set; }
        /// <summary>
        /// When true, SetFadInCompleted schedules a fade-out after the chained fade-in; Show
        /// overwrites it on every call.
        /// </summary>
        public bool FadeInFadeOut { get; set; }
        /// <summary>
        /// First control of the list; Show reads its Opacity, and RunningTimer_Elapsed fades out
        /// from it and uses its Dispatcher.
        /// </summary>
        public Control control { get; set; }
        public VEUIFadeInOutEffect(Control control, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds=2000, double fadeOutAnimationTimeInMilliseconds=2000, bool fadeInFadeOut=false)
        {
            this.control = control;
            if (control != null)
                this.controls = new List<Control> { control };
            this.FadeInFadeOut = fadeInFadeOut;
            this.WaitDuration = waitDuration;
            this.FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            this.FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;           
        }

        public VEUIFadeInOutEffect(IEnumerable<Control> controls, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000, bool fadeInFadeOut = false)
        {
            this.controls = controls;
            if(controls != null)
                control = controls.FirstOrDefault();
            this.FadeInFadeOut = fadeInFadeOut;
            this.WaitDuration = waitDuration;
            this.FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            this.FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
        }
        internal void Start(Effect effect, bool reverseOrderFadeOut = false)
        {
            // A null or empty list ends the call here with no animation and no exception;
            // reverseOrderFadeOut only reaches the two effects that fade out.
            if (controls == null || controls.Count() == 0)
                return;

            switch (effect)
            {
                case Effect.FadeInOut:
                    SetFadeInOut(reverseOrderFadeOut);
                    break;
                case Effect.FadeIn:
                    SetFadeIn();
                    break;
                case Effect.FadeOut:
                    SetFadeOut(reverseOrderFadeOut);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Appends one control's animation at the current begin time and advances beginTime by its
        /// duration, so the controls animate strictly one after another. Example: three controls
        /// with a 2000 ms fade-in start at 0, 2000 and 4000 ms, and the storyboard lasts 6000 ms.
        /// Opacity and Visibility are set right away rather than when the animation starts, so in a
        /// fade-in every control drops to 0 at once and waits its turn.
        /// </summary>
        private void CreateAnimation(Storyboard sb, Control c, double from, double to, ref TimeSpan beginTime, bool isFadeOut = false)
        {
            DoubleAnimation animation = new DoubleAnimation();
            animation.To = to;
            animation.From = from;
            // Each animation takes the duration for its own direction; fade-outs started from
            // SetFadeOut pass the flag, so they use the fade-out time.
            animation.Duration = System.TimeSpan.FromMilliseconds(isFadeOut ? FadeOutAnimationTimeInMilliseconds : FadeInAnimationTimeInMilliseconds);
            animation.EasingFunction = new QuadraticEase();
            animation.BeginTime = beginTime;
            sb.Children.Add(animation);
            beginTime = beginTime.Add(animation.Duration.TimeSpan);
            c.Opacity = from;
            c.Visibility = Visibility.Visible;
            Storyboard.SetTarget(animation, c);
            Storyboard.SetTargetProperty(animation, new PropertyPath(UIElement.OpacityProperty));
        }
        private Storyboard SetFadeIn(bool startAnimation=true)
        {
            Storyboard sb = new Storyboard();
            TimeSpan beginTime = TimeSpan.Zero;
            foreach (var c in controls)
            {
                // Opacity is read before CreateAnimation resets it to 0: a control at 0.6 fades
                // back up to 0.6, while one already at 0 fades up to 1.
                var to = c.Opacity == 0 ? 1: c.Opacity;
                CreateAnimation(sb, c, 0, to, ref beginTime);
            }
            if(startAnimation)
                sb.Begin();
            return sb;
        }
        private void SetFadeOut(bool reverseOrderFadeOut = false)
        {
            if (controls == null || controls.Count() == 0)
                return;
            var dispatcher = controls.First();
            // Invoke runs the setup on the first control's UI thread, which the Task.Delay
            // continuation in SetFadeInOut needs; when already on that thread it runs directly.
            dispatcher.Dispatcher.Invoke(() =>
            {
                Storyboard sb = new Storyboard();
                TimeSpan beginTime = TimeSpan.Zero;
                // The reversed order is stored back into the field, so GetControl and any later
                // call on this effect see it reversed too.
                if (reverseOrderFadeOut)
                    controls = controls.Reverse();
                foreach (var c in controls)
                {
                    var from = c.Opacity;
                    // Controls already at 0 are skipped and take no time slot, so the next visible
                    // control starts without a gap.
                    if (from == 0)
                        continue;
                    CreateAnimation(sb, c, from, 0, ref beginTime, true);
                }
                sb.Begin();
            });

        }
        /// <summary>
        /// The fade-in is built unstarted so the Completed handler is attached before Begin is
        /// called.
        /// </summary>
        private void SetFadeInOut(bool reverseOrderFadeOut=false)
        {
            var sb = SetFadeIn(false);
            sb.Completed += delegate (object sender, EventArgs e)
            {
                    // Completed fires once the whole storyboard ends, so the wait counts from the
                    // last control's fade-in; the continuation runs on a thread-pool thread, which
                    // is why SetFadeOut goes through the Dispatcher.
                    var task = Task.Delay(WaitDuration).ContinueWith(t =>
                    {
                        SetFadeOut(reverseOrderFadeOut);
                    });
            };
            sb.Begin();
        }
        /// <summary>
        /// Starts the chain at the first control, fading from 0 up to that control's current
        /// opacity; each later control is started by the previous one's Completed handler.
        /// </summary>
        public void Show(bool fadeInFadeOut = false)
        {
            FadeInFadeOut = fadeInFadeOut;
            var ctrl = GetControl(0);
            if (ctrl == null)
                return;
            StartFadeIn(ctrl, 0, 0, control.Opacity, false);
        }
        public void Hide()
        {
            var ctrl = GetControl(0);
            if (ctrl == null)
                return;
            StartFadeOut(ctrl, 0, ctrl.Opacity, 0, false);
        }
        /// <summary>
        /// The animation has no From, so it starts at the value just assigned to Opacity. On
        /// completion, when animateTillFullOpacity is set and to is above 0, a second stage takes
        /// the same control down to 0. Otherwise the control is set Hidden, which keeps its layout
        /// space, and the next index fades from its own opacity to the same 'to' until GetControl
        /// runs past the end.
        /// </summary>
        public void StartFadeOut(Control c, int index, double from = 1.0, double to = 0.0, bool animateTillFullOpacity = false)
        {
            DoubleAnimation animation = new DoubleAnimation();
            animation.To = to;
            animation.Duration = System.TimeSpan.FromMilliseconds(FadeOutAnimationTimeInMilliseconds);
            animation.EasingFunction = new QuadraticEase();
            Storyboard sb = new Storyboard();
            sb.Children.Add(animation);
            c.Opacity = from;
            // Target and property are set on the storyboard, and its single child animation takes
            // them from its parent.
            Storyboard.SetTarget(sb, c);
            Storyboard.SetTargetProperty(sb, new PropertyPath(UIElement.OpacityProperty));
            sb.Completed += new EventHandler((object sender, EventArgs e) => {
                if (animateTillFullOpacity && to > 0)
                {
                    StartFadeOut(c, index, to, 0, false);

                }
                else
                {
                    c.Visibility = Visibility.Hidden;
                    index++;
                    c = GetControl(index);
                    if (c == null)
                        return;
                    StartFadeOut(c, index, c.Opacity, to, false);
                }
            });
            sb.Begin();
        }
        /// <summary>
        /// Mirror of StartFadeOut for fading in: the control is made Visible first, and a second
        /// stage up to 1 runs when animateTillFullOpacity is set and to is below 1.
        /// </summary>
        public void StartFadeIn(Control c, int index, double from = 0.0, double to = 1.0, bool animateTillFullOpacity = false)
        {
            DoubleAnimation animation = new DoubleAnimation();
            animation.To = to;
            animation.Duration = System.TimeSpan.FromMilliseconds(FadeInAnimationTimeInMilliseconds);
            animation.EasingFunction = new QuadraticEase();
            Storyboard sb = new Storyboard();
            sb.Children.Add(animation);
            c.Opacity = from;
            c.Visibility = Visibility.Visible;
            Storyboard.SetTarget(sb, c);
            Storyboard.SetTargetProperty(sb, new PropertyPath(UIElement.OpacityProperty));
            sb.Completed += new EventHandler((object sender, EventArgs e) => {
                if (animateTillFullOpacity && to < 1)
                {
                    StartFadeIn(c, index, to, 1, false);

                }
                else
                {                    
                    // Called after every control's fade-in, not only the last, so the wait timer
                    // restarts each time and ends up counting from the last control's fade-in.
                    SetFadInCompleted(sender, e);
                    // The next index is read, then index is advanced to match it before the
                    // chain moves on.
                    c = GetControl(index + 1);
                    if (c == null)
                        return;                    
                    index++;                    
                    // The next control fades from 0 to the opacity it had before this call; for
                    // example, one at 0.8 fades 0 to 0.8, and one at 0 stays at 0.
                    StartFadeIn(c, index, 0, c.Opacity, false);
                }
            });
            sb.Begin();
            
        }

        /// <summary>
        /// Acts only when FadeInFadeOut is set. Any pending timer is stopped and disposed before a
        /// new one is made, so only one fade-out is ever scheduled.
        /// </summary>
        private void SetFadInCompleted(object sender, EventArgs e)
        {
            if (!FadeInFadeOut)
                return;
            if(RunningTimer != null)
            {
                RunningTimer.Stop();
                RunningTimer.Dispose();
                RunningTimer = null;
            }
            // The interval is WaitDuration in milliseconds, and System.Timers.Timer repeats by
            // default, so the Elapsed handler stops it on the first tick.
            RunningTimer = new System.Timers.Timer(WaitDuration.TotalMilliseconds);
            RunningTimer.Elapsed -= RunningTimer_Elapsed;
            RunningTimer.Elapsed += RunningTimer_Elapsed;
            RunningTimer.Start();
        }

        /// <summary>
        /// Elapsed is raised on a thread-pool thread, so the fade-out is sent to the first
        /// control's Dispatcher; it starts at index 0, and StartFadeOut carries it through the
        /// rest.
        /// </summary>
        private void RunningTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var timer = sender as System.Timers.Timer;
            if (timer == null)
                return;
            timer.Stop();
            timer.Dispose();
            control.Dispatcher.Invoke(new Action(() => StartFadeOut(control, 0, control.Opacity, 0, false)));
        }

        /// <summary>
        /// Returns null past the end; Count() and ElementAt enumerate the sequence again on every
        /// call.
        /// </summary>
        private Control GetControl(int index)
        {
            if (controls == null || controls.Count() <= index)
                return null;
            return controls.ElementAt(index);
        }
    }
}
