/*
 * Zoom slider panel for the diagram: it passes its range and step settings into a shared slider
 * view model and reports each value change through that model. Until Loaded runs, a new view model
 * serves as DataContext so that the bindings have a source. At Loaded, SliderVM, which the parent
 * sets, replaces it. While the thumb is being dragged, values near 100% snap to exactly 1.
 * Clicking the percentage text opens a modal zoom settings dialog on the same view model.
 */
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using static Talmerex.VisualExpert.UI.Diagram.DiagramHelper;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Logique d'interaction pour UCDiagramZoomControl.xaml
    /// </summary>
    public partial class UCDiagramZoomControl : UserControl
    {
        #region Properties

        /// <summary>
        /// Get/set whether the slider thumb is being dragged
        /// </summary>
        public bool DragStarted { get; set; }

        /// <summary>
        /// Gets/sets the minimum value of the range in which the VEDiagramControl returns a 100% ZoomFactor.
        /// </summary>
        public double Zoom100PercentageGlueRangeMinimum { get; set; }

        /// <summary>
        /// Gets/sets the maximum value of the range in which the VEDiagramControl returns a 100% ZoomFactor.
        /// </summary>
        public double Zoom100PercentageGlueRangeMaximum { get; set; }

        /// <summary>
        /// Get/set the TickFrequency
        /// </summary>
        public double TickFrequency
        {
            get
            {
                return tickFrequency;
            }
            set
            {
                tickFrequency = value;
            }
        }

        /// <summary>
        /// Default slider settings, copied into SliderVM only once, at Loaded, so changing these
        /// properties later does not affect the slider.
        /// </summary>
        private double tickFrequency = 0.1;

        /// <summary>
        /// Get/set the MaximumFrequency
        /// </summary>
        public double MaximumFrequency
        {
            get
            {
                return maximumFrequency;
            }
            set
            {
                maximumFrequency = value;
            }
        }

        private double maximumFrequency = 2;

        /// <summary>
        /// Get/set the MinimumFrequency
        /// </summary>
        public double MinimumFrequency
        {
            get
            {
                return minimumFrequency;
            }
            set
            {
                minimumFrequency = value;
            }
        }

        private double minimumFrequency = 0.1;

        /// <summary>
        /// Get/set the SmallChange
        /// </summary>
        public double SmallChange
        {
            get
            {
                return smallChange;
            }
            set
            {
                smallChange = value;
            }
        }

        private double smallChange = 0.1;

        /// <summary>
        /// Get/set the LargeChange
        /// </summary>
        public double LargeChange
        {
            get
            {
                return largeChange;
            }
            set
            {
                largeChange = value;
            }
        }

        private double largeChange = 0.1;

        /// <summary>
        /// Get/set the ZoomPercentageMaxValue
        /// </summary>
        public double ZoomPercentageMaxValue
        {
            get
            {
                return zoomPercentageMaxValue;
            }
            set
            {
                zoomPercentageMaxValue = value;
            }
        }

        private double zoomPercentageMaxValue = 400;

        /// <summary>
        /// Set by the parent control; it must not be null by the time UCDiagramZoomControl_Loaded
        /// runs.
        /// </summary>
        public VEDiagramSliderViewModel SliderVM { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public UCDiagramZoomControl()
        {
            // Glue range around 1: during a drag, any zoom factor from 0.92 to 1.08 snaps to 1.
            this.Zoom100PercentageGlueRangeMaximum = 1.08;
            this.Zoom100PercentageGlueRangeMinimum = 0.92;

            // Placeholder DataContext so that the XAML bindings resolve before SliderVM is
            // assigned.
            this.DataContext = new VEDiagramSliderViewModel();

            InitializeComponent();
        }

        private void UCDiagramZoomControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Copies this control's range and step settings into the shared view model before it
            // becomes the DataContext.
            this.SliderVM.DiagramTickFrequency = this.TickFrequency;
            this.SliderVM.DiagramMaximumFrequency = this.MaximumFrequency;
            this.SliderVM.DiagramMinimumFrequency = this.MinimumFrequency;
            this.SliderVM.DiagramSmallChange = this.SmallChange;
            this.SliderVM.DiagramLargeChange = this.LargeChange;
            this.SliderVM.DiagramZoomPercentageMaxValue = this.ZoomPercentageMaxValue;

            this.DataContext = this.SliderVM;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Raise when txtZoomPercentage is clicked
        /// </summary>
        private void TxtZoomPercentage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The dialog edits the same view model, and it is modal on the main window when that
            // window is a WPFConsole.MainWindow.
            VEDiagramZoomSettings diagramZoomSettings = new VEDiagramZoomSettings(this.SliderVM);

            WPFConsole.MainWindow owner = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;
            if (owner != null) diagramZoomSettings.Owner = owner;

            diagramZoomSettings.ShowDialog();
        }

        private void DiagramSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Without a view model, or when the value has not really changed, nothing is raised.
            if (this.SliderVM == null) return;

            if (object.Equals(e.NewValue, e.OldValue)) return;

            // The snap runs before the event is raised, so listeners read the snapped value:
            // dragging to 1.05 sends 1.
            this.ZoomFactorCalculation(this.DragStarted); 

            this.SliderVM.RaiseDiagramZoomFactorChangedEvent(new EventArgs());
        }

        private void DiagramSlider_DragStarted(object sender, DragStartedEventArgs e)
        {
            // Dragging uses a finer step of 0.01; the 0.1 step comes back when the drag ends.
            this.DragStarted = true;
            diagramSlider.SmallStep = .01;
        }

        private void DiagramSlider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            this.DragStarted = false;
            diagramSlider.SmallStep = .1;
        }

        /// <summary>
        /// Snaps only during a drag. With the default range, 0.95 becomes 1, 0.91 stays 0.91, and a
        /// 0.95 set by click or keyboard is left as it is.
        /// </summary>
        private void ZoomFactorCalculation(bool isDragging = false)
        {
            if (isDragging && this.SliderVM.DiagramZoomFactor >= this.Zoom100PercentageGlueRangeMinimum 
                && this.SliderVM.DiagramZoomFactor <= this.Zoom100PercentageGlueRangeMaximum)
            {
                this.SliderVM.DiagramZoomFactor = 1;
            }
        }
        #endregion
    }
}
