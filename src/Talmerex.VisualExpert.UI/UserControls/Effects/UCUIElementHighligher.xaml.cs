/*
 * Plays a highlight storyboard when loaded and forwards its completion to a callback that the
 * creator passes into the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.Effects
{
    using UI.Effects;
    using System.Windows.Media.Animation;

    public partial class UCUIElementHighligher : UserControl, IEffectControl
    {
        /// <summary>
        /// May be null; completion is then ignored.
        /// </summary>
        private EventHandler onAnimationCompletedHandler;

        public UCUIElementHighligher(EventHandler onAnimationCompletedHandler)
        {
            this.onAnimationCompletedHandler = onAnimationCompletedHandler;
            InitializeComponent();
        }


        /// <summary>
        /// Applies the same thickness to all four lines.
        /// </summary>
        internal void SetStrokeThickness(double strokeThickness)
        {
            line.StrokeThickness = strokeThickness;
            line1.StrokeThickness = strokeThickness;
            line2.StrokeThickness = strokeThickness;
            line3.StrokeThickness = strokeThickness;
        }

        /// <summary>
        /// The XAML's Loaded handler: the highlight storyboard starts once the control is shown.
        /// </summary>
        private void OnUserControlLoaded(object sender, RoutedEventArgs e)
        {
            ((Storyboard)this.Resources["HighlightStoryboard"]).Begin();
        }

        /// <summary>
        /// Completion handler for the storyboard. It passes this control as the sender instead of
        /// the original sender.
        /// </summary>
        private void OnAnimatonCompleted(object sender, EventArgs e)
        {
            if (this.onAnimationCompletedHandler != null)
            {
                this.onAnimationCompletedHandler(this, e);
            }
        }

    }

}
