/*
 * Shows a highlight box carrying a bindable Message, and offers a helper that builds an invisible
 * grid matching another element's bounds. GetBoundingSizeGrid places that grid over the reference
 * element's area within a container, inflated by a margin.
 */
using System.Windows;
using System.Windows.Media;
using Talmerex.VisualExpert.UI.Effects;
using Grid = System.Windows.Controls.Grid;
using System.ComponentModel;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.Effects
{
    /// <summary>
    /// Interaction logic for UCAreaHighlighter.xaml
    /// </summary>
    public partial class UCAreaHighlighter : UserControl, INotifyPropertyChanged, IEffectControl
    {
        #region INotifyPropertyChanged

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged; 
	    #endregion

	    /// <summary>
	    /// Backing store for Message. The constructor writes it directly, so no change notification
	    /// is raised for the initial value.
	    /// </summary>
	    private string message { get; set; }

		public string Message
		{
		  get { return message; }
		  set
		  {
		    if (message != value)
		    {
		      message = value;
		      OnPropertyChanged("Message");
		    }
		  }
		}

	    /// <summary>
	    /// Skips InitializeComponent and the DataContext. Only the message constructor builds the
	    /// XAML parts that SetAppearance sets.
	    /// </summary>
	    public UCAreaHighlighter()
	    {
	    }

        public UCAreaHighlighter(string message)
        {
            this.message = message;
            DataContext = this;
            InitializeComponent();
        }

        public void SetAppearance(Thickness borderThickness,  CornerRadius borderCornerRadius, System.Windows.Media.Brush backgroundColor)
        {
            container.BorderThickness = borderThickness;
            gridContainer.Background = backgroundColor;
            container.CornerRadius = borderCornerRadius;
        }

        public static UCAreaHighlighter Create(string message)
        {
            var customizedTouchArea = new UCAreaHighlighter(message);
            return customizedTouchArea;
        }

        /// <summary>
        /// For example, an element at (100, 40) sized 50 × 20 in the container, inflated by 5 and
        /// 5, gives a grid 60 × 30 translated to (95, 35). Rect.Inflate grows each side by the
        /// given amount.
        /// </summary>
        public static Grid GetBoundingSizeGrid(FrameworkElement container, FrameworkElement referenceElement, double inflateByWidth = 5, double inflateByHeight = 5)
        {
            Point targetPosition = referenceElement.TranslatePoint(new Point(), container);
            Rect targetSize = new Rect(targetPosition, new Size(referenceElement.ActualWidth, referenceElement.ActualHeight));
            targetSize.Inflate(inflateByWidth, inflateByHeight);
            VEDummyGrid grid = new VEDummyGrid();
            // Left and top alignment with a render translation makes the grid's offset from the
            // container's top-left corner equal the rectangle's X and Y.
            grid.HorizontalAlignment = HorizontalAlignment.Left;
            grid.VerticalAlignment = VerticalAlignment.Top;
            grid.RenderTransform = new TranslateTransform(targetSize.X, targetSize.Y);
            grid.Height = targetSize.Height;
            grid.Width = targetSize.Width;
            return grid;
        }
    }
}
