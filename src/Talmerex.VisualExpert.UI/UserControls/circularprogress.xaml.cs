/*
 * Shows a busy spinner of nine ellipses placed on a circle and turned in fixed steps by one
 * DispatcherTimer. When the visibility handler receives true, it waits StartupDelay milliseconds.
 * It then swaps the timer's one-shot StartSpinning handler for the repeating HandleAnimationTick
 * handler and makes the control opaque. Receiving false, or unloading, stops the timer, detaches
 * both handlers and sets Opacity to 0. The control's own IsVisible property maps true and false to
 * Visible and Hidden on Visibility.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class CircularProgressBar : UserControl
    {
        public static readonly DependencyProperty StartupDelayProperty =
            DependencyProperty.Register("StartupDelay", typeof(int), typeof(CircularProgressBar), new PropertyMetadata(1000));

        public static readonly DependencyProperty RotationsPerMinuteProperty =
            DependencyProperty.Register("RotationsPerMinute", typeof(double), typeof(CircularProgressBar), new PropertyMetadata(60.0));

        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(CircularProgressBar),
            new FrameworkPropertyMetadata(OnVisibilityChanged));

        /// <summary>
        /// Hidden rather than Collapsed keeps the control's layout space while it is not shown.
        /// </summary>
        private static void OnVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CircularProgressBar c = (CircularProgressBar)d;
            bool visibility = (bool)e.NewValue;
            if (visibility)
                c.Visibility = Visibility.Visible;
            else
                c.Visibility = Visibility.Hidden;
        }

        private readonly DispatcherTimer animationTimer;

        public CircularProgressBar()
        {
            this.InitializeComponent();

            // Bound to the control's dispatcher, so Tick handlers run on the UI thread and may set
            // SpinnerRotate and Opacity directly.
            this.animationTimer = new DispatcherTimer(DispatcherPriority.Normal, this.Dispatcher);
        }

        public int StartupDelay
        {
            get
            {
                return (int)this.GetValue(StartupDelayProperty);
            }
            set
            {
                this.SetValue(StartupDelayProperty, value);
            }
        }

        public double RotationsPerMinute
        {
            get
            {
                return (double)this.GetValue(RotationsPerMinuteProperty);
            }
            set
            {
                this.SetValue(RotationsPerMinuteProperty, value);
            }
        }

        public bool IsVisible
        {
            get
            {
                return (bool)this.GetValue(IsVisibleProperty);
            }
            set
            {
                this.SetValue(IsVisibleProperty, value);
            }
        }

        private void StartDelay()
        {
            // With the default StartupDelay of 1000, the spinner first turns one second after
            // becoming visible.
            this.animationTimer.Interval = TimeSpan.FromMilliseconds(this.StartupDelay);
            this.animationTimer.Tick += this.StartSpinning;
            this.animationTimer.Start();
        }

        private void StartSpinning(object sender, EventArgs e)
        {
            this.animationTimer.Stop();
            // Detaching StartSpinning makes the startup handler run once before the same timer is
            // reused for animation.
            this.animationTimer.Tick -= this.StartSpinning;

            // Each tick turns 36 degrees, a tenth of a circle, so 6000 / RotationsPerMinute ms per
            // tick yields RotationsPerMinute full turns a minute. The default 60 gives 100 ms
            // ticks and one turn per second.
            this.animationTimer.Interval = TimeSpan.FromMilliseconds((int)(6000 / this.RotationsPerMinute));
            this.animationTimer.Tick += this.HandleAnimationTick;
            this.animationTimer.Start();

            this.Opacity = 1;
        }

        private void StopSpinning()
        {
            this.animationTimer.Stop();
            // Both handlers are removed, so stopping works whether it happens during the delay or
            // during animation.
            this.animationTimer.Tick -= this.StartSpinning;
            this.animationTimer.Tick -= this.HandleAnimationTick;

            this.Opacity = 0;
        }

        private void HandleAnimationTick(object sender, EventArgs e)
        {
            this.SpinnerRotate.Angle = (this.SpinnerRotate.Angle + 36) % 360;
        }

        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            this.SetPosition(this.C0, 0);
            this.SetPosition(this.C1, 1);
            this.SetPosition(this.C2, 2);
            this.SetPosition(this.C3, 3);
            this.SetPosition(this.C4, 4);
            this.SetPosition(this.C5, 5);
            this.SetPosition(this.C6, 6);
            this.SetPosition(this.C7, 7);
            this.SetPosition(this.C8, 8);
        }

        private void SetPosition(Ellipse ellipse, double sequence)
        {
            // Slots lie 0.2π (36°) apart on a radius-50 circle around (50, 50). Sequence 0 gives
            // angle π, so Left 50 and Top 0. Sequence 5 gives 2π, so Left 50 and Top 100. Sequence
            // 9, the tenth slot, is left empty.
            ellipse.SetValue(Canvas.LeftProperty, 50 + Math.Sin(Math.PI * (0.2 * sequence + 1)) * 50);
            ellipse.SetValue(Canvas.TopProperty, 50 + Math.Cos(Math.PI * (0.2 * sequence + 1)) * 50);
        }

        private void HandleUnloaded(object sender, RoutedEventArgs e)
        {
            this.StopSpinning();
        }

        private void HandleVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // In the designer the timer is never started.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            bool visibility = (bool)e.NewValue;
            if (visibility)
            {
                this.StartDelay();
            }
            else
            {
                this.StopSpinning();
            }
        }
    }
}
