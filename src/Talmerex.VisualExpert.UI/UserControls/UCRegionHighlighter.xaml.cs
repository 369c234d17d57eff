/*
 * A tour highlight control that shows a message and sizes a box around a target element.
 * GetBoundingSizeGrid returns a Grid that is not added to any parent here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCRegionHighlighter.xaml
    /// </summary>
    public partial class UCRegionHighlighter : VETourRegionHighlighterUC, INotifyPropertyChanged
    {
        private string message;
        public string Message
        {
            get { return message; }
            set
            {
                // Notification is raised only when the text actually changes.
                if (message != value)
                {
                    message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public UCRegionHighlighter(string message, TimeSpan waitDuration,  double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000) : base(waitDuration,fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, false)
        {
            // The field is set directly, so no notification fires before InitializeComponent; the
            // timings given to the base constructor are also assigned to the inherited properties.
            this.message = message;
            WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            DataContext = this;
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to a 2000 ms wait and 2000 ms fades.
        /// </summary>
        public UCRegionHighlighter() :base(TimeSpan.FromMilliseconds(2000), 2000, 2000, false)
        {
            DataContext = this;
            InitializeComponent();

        }
        
        public Grid GetBoundingSizeGrid(FrameworkElement container, FrameworkElement referenceElement)
        {
            // TranslatePoint needs both elements in a common visual tree; the result is the
            // reference element's top-left corner in container coordinates.
            Point relativePoint = referenceElement.TranslatePoint(new Point(0, 0), container);
            Rect boundingSize = new Rect(relativePoint, new Size(referenceElement.ActualWidth, referenceElement.ActualHeight));
            // An element at (100, 40) sized 80 by 20 gives a box at (95, 35) sized 90 by 30.
            boundingSize.Inflate(5, 5);

            var boxGrid = new Grid();
            // Left and top alignment pin the grid to the container's origin, so the translate
            // transform alone positions it.
            boxGrid.HorizontalAlignment = HorizontalAlignment.Left;
            boxGrid.VerticalAlignment = VerticalAlignment.Top;
            boxGrid.RenderTransform = new TranslateTransform(boundingSize.X, boundingSize.Y); 
            boxGrid.Height = boundingSize.Height;
            boxGrid.Width = boundingSize.Width;

            return boxGrid;
        }

    }
}
