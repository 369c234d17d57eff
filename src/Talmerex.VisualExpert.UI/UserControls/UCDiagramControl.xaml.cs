/*
 * Hosts the diagram control with its toolbar buttons and zoom slider, and keeps the slider and the
 * diagram's zoom factor in step. A zoom change, whether from the slider or from the diagram,
 * reaches SliderVM_OnDiagramZoomFactorChanged, which shows a progress indicator and restarts a
 * single-shot timer. When the timer elapses, SetDiagramZoomFactor runs on the UI thread: it copies
 * the slider's zoom into the diagram, resizes the diagram to its drawn extent and hides the
 * indicator. The slider view model comes from the diagram's manager once the diagram has loaded.
 * Its handlers are detached again on unload.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Logique d'interaction pour UCDiagramControl.xaml
    /// </summary>
    public partial class UCDiagramControl : UserControl
    {
        #region Properties

        /// <summary>
        /// Debounce delay in milliseconds: a zoom value is applied only after the slider has stayed
        /// still this long.
        /// </summary>
        public const int DiagramZoomFactorTimerInterval = 500;

        /// <summary>
        /// No change callback is registered, so the value reaches the diagram only when
        /// UserControl_Loaded copies it into diagram.ResultSet.
        /// </summary>
        public static readonly DependencyProperty ResultItemProperty =
            DependencyProperty.Register("ResultItem", typeof(VEItemUI), typeof(UCDiagramControl), new PropertyMetadata(null, null));

        /// <summary>
        /// Get/set the result item
        /// </summary>
        public VEItemUI ResultItem
        {
            get
            {
                return (VEItemUI)GetValue(ResultItemProperty);
            }
            set
            {
              SetValue(ResultItemProperty, value);
            }
        }

        public WPFConsole.MainWindow Controller { get; set; }

        /// <summary>
        /// Get/set the timer delaying the application of the zoom factor
        /// </summary>
        public System.Timers.Timer DiagramZoomFactorTimer { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public UCDiagramControl()
        {
            InitializeComponent();

            // AutoReset is off, so each Start gives at most one Elapsed call.
            this.DiagramZoomFactorTimer = new System.Timers.Timer(DiagramZoomFactorTimerInterval);
            this.DiagramZoomFactorTimer.AutoReset = false;
            this.DiagramZoomFactorTimer.Elapsed += OnZoomTimerTimedEvent;

            // Zoom changes made by the diagram itself go through SetZoomFactor, so the slider view
            // model is updated as well.
            diagram.VEDiagramZoomFactorChanged += OnVEDiagramControlZooMFactorChanged;
        }

        private void OnVEDiagramControlZooMFactorChanged(object sender, DevExpress.Xpf.Diagram.DiagramZoomFactorChangedEventArgs diagramZoomFactorChangedEventArgs)
        {
            this.SetZoomFactor(diagramZoomFactorChangedEventArgs.NewValue);
        }

        /// <summary>
        /// Raise when the control is loaded.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            diagram.ResultSet = ResultItem;
        }

        /// <summary>
        /// Runs when the manager reports the diagram loaded: sets which toolbar buttons show and
        /// picks the starting zoom. It does nothing when either the diagram or the manager is null.
        /// </summary>
        private void SetVisibility(DiagramManager diagramManager)
        {
            if (this.diagram == null || diagramManager == null) return;

            bool inCreateView = DiagramHelper.IsInCreateView(diagramManager.ResultSet);
            // The create-view button is hidden when the result set is already in create view.
            this.btnCreateDiagramView.Visibility = inCreateView ? Visibility.Collapsed : Visibility.Visible;

            this.btnExpandAll.Visibility = diagramManager.VisibleExpandAndCollapse ? Visibility.Visible : Visibility.Collapsed;
            this.btnCollapseAll.Visibility = diagramManager.VisibleExpandAndCollapse ? Visibility.Visible : Visibility.Collapsed;

            // A remembered percentage from the saved settings is converted to a zoom factor;
            // otherwise the manager's default factor is used.
            if (VEConfigRecorder.DiagramZoomSettings.RememberZoomPreference)
            {
                SetZoomFactor(DiagramHelper.ConvertToZoomFactor(VEConfigRecorder.DiagramZoomSettings.DiagramZoomPercentage));
            }
            else
            {
                SetZoomFactor(diagram.DiagramManager.DefaultDiagramZoomFactor);
            }
        }
    
        /// <summary>
        /// Raise when btnEdit is clicked
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if(this.diagram == null) return;

            this.diagram.Edit(true);
        }

        /// <summary>
        /// Raise when btnExport is clicked
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The "s" format gives a sortable local timestamp such as yyyy-MM-ddTHH:mm:ss; its
                // colons, which Windows does not allow in file names, become dashes, giving
                // VEDiagram_yyyy-MM-ddTHH-mm-ss.png in the global export folder.
                string filePath = System.IO.Path.Combine(VEFileSystemHelper.GlobalExportFolder, ("VEDiagram_" + DateTime.Now.ToString("s").ToString().Replace(":", "-")) + ".png");

                this.diagram.ExportDiagram(filePath);

                // UseShellExecute opens the exported PNG in the application the shell associates
                // with that file type.
                Process proc = new Process();
                proc.StartInfo.FileName = filePath; 
                proc.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(filePath);
                proc.StartInfo.UseShellExecute = true; 
                proc.Start();
                proc.Dispose();

            }
            catch (Exception ex)
            {
                // A failed export or launch is only logged, and the click is still marked handled
                // below.
                VETraceHelper.WriteException(ex);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Raise when btnFitToDrawings is clicked
        /// </summary>
        private void BtnFitToDrawings_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if (this.diagram == null) return;

            this.diagram.FitDiagram();
        }

        /// <summary>
        /// Raise when btnCreateDiagramView is clicked
        /// </summary>
        private void btnCreateDiagramView_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if (this.diagram == null) return;

            this.diagram.CreateDiagramView(true);
        }

        private void BtnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if (this.diagram == null) return;

            this.diagram.DiagramExpandAll();
        }

        private void BtnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if (this.diagram == null) return;

            this.diagram.DiagramCollapseAll();
        }

        private void BtnRelayout_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if (this.diagram == null) return;

            this.diagram.RelayoutDiagram();
        }

        /// <summary>
        /// The manager and its slider view model are only available once the diagram has loaded, so
        /// the subscriptions are made here rather than in the constructor.
        /// </summary>
        private void OnVEDiagramControlLoaded(object sender, RoutedEventArgs e)
        {
            if (this.diagram != null && this.diagram.DiagramManager != null)
            {
                this.diagram.DiagramManager.OnDiagramControlLoaded += DiagramManager_OnDiagramControlLoaded;

                // The slider and this control now share one view model, and that shared object is
                // the one SetDiagramZoomFactor reads.
                this.ucDiagramSlider.SliderVM = this.diagram.DiagramManager.VEDiagramSliderVM;
                this.ucDiagramSlider.SliderVM.OnDiagramZoomFactorChanged += SliderVM_OnDiagramZoomFactorChanged;
            }
        }

        #region Zoom to fit-to-drawings

        private void SliderVM_OnDiagramZoomFactorChanged(object sender, EventArgs e)
        {
            // The progress indicator and the percentage text update at once, while the slow
            // relayout waits for the timer.
            this.diagramZoomProgress.Visibility = Visibility.Visible;

            this.diagramZoomPercentage.Text = this.diagram.DiagramManager.VEDiagramSliderVM.DiagramZoomFactorPercentage.ToString() + "%";

            // Stopping and then starting resets the countdown, so a burst of slider moves leads to
            // a single relayout 500 ms after the last one.
            DiagramZoomFactorTimer.Stop();
            DiagramZoomFactorTimer.Start();
        }

        private void OnZoomTimerTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            DiagramZoomFactorTimer.Stop();

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the diagram is
            // changed through the dispatcher on the UI thread.
            Dispatcher.BeginInvoke(new Action(() => SetDiagramZoomFactor()));
        }

        private void SetDiagramZoomFactor()
        {
            // Applies the debounced zoom, then sizes the diagram to the extent reported by the
            // layers host so that the whole drawing fits the control.
            this.diagram.ZoomFactor = this.diagram.DiagramManager.VEDiagramSliderVM.DiagramZoomFactor;

            Size extent = ((DevExpress.Xpf.Diagram.DiagramControl)this.diagram).Controller.LayersHost.Controller.Extent;
            this.diagram.Height = extent.Height;
            this.diagram.Width = extent.Width;

            // Pins the canvas to the top-left after the resize.
            diagram.AlignCanvas(HorizontalAlignment.Left, VerticalAlignment.Top);

            // Waits for pending dispatcher work, so the diagram is shown and the indicator hidden
            // only after the new layout has been processed.
            UIElementFinder.WaitForBackgroundProcess(diagram.Dispatcher);

            if (this.diagram.Visibility == Visibility.Hidden)
                this.diagram.Visibility = Visibility.Visible;

            this.diagramZoomProgress.Visibility = Visibility.Hidden;
        }

        #endregion

        /// <summary>
        /// Raise when m_diagramManager.OnDiagramControlLoaded is raised
        /// </summary>
        private void DiagramManager_OnDiagramControlLoaded(object sender, EventArgs e)
        {
            this.SetVisibility(sender as DiagramManager);
        }

        /// <summary>
        /// Raise when the diagram control is unloaded
        /// </summary>
        private void OnVEDiagramControlUnLoaded(object sender, RoutedEventArgs e)
        {
            // Removes the handlers added in OnVEDiagramControlLoaded, so that a later load does
            // not attach them twice.
            if (this.diagram != null && this.diagram.DiagramManager != null)
            {
                this.diagram.DiagramManager.OnDiagramControlLoaded -= DiagramManager_OnDiagramControlLoaded;
            }

            if (this.ucDiagramSlider.SliderVM != null)
            {
                this.ucDiagramSlider.SliderVM.OnDiagramZoomFactorChanged -= SliderVM_OnDiagramZoomFactorChanged;
            }
        }

        #endregion

        #region Private methods
        
        /// <summary>
        /// When the slider already holds the diagram's zoom, the debounce is restarted directly;
        /// otherwise the diagram's value is copied into the slider view model.
        /// </summary>
        private void Diagram_ZoomFactorChanged(object sender, DevExpress.Xpf.Diagram.DiagramZoomFactorChangedEventArgs e)
        {
            if (this.diagram.DiagramManager.VEDiagramSliderVM.DiagramZoomFactor == this.diagram.ZoomFactor)
            {
                this.SliderVM_OnDiagramZoomFactorChanged(this.ucDiagramSlider.diagramSlider, new EventArgs());
            }
            else this.diagram.DiagramManager.VEDiagramSliderVM.DiagramZoomFactor = this.diagram.ZoomFactor;
        }

        /// <summary>
        /// If the diagram already has this zoom, setting it would change nothing, so
        /// Diagram_ZoomFactorChanged is called directly with equal old and new values; otherwise
        /// the diagram's ZoomFactor is assigned.
        /// </summary>
        public void SetZoomFactor(double value)
        {
            if (this.diagram.ZoomFactor == value)
            {
                this.Diagram_ZoomFactorChanged(this, new DevExpress.Xpf.Diagram.DiagramZoomFactorChangedEventArgs(diagram, value, value));
            }
            else this.diagram.ZoomFactor = value;
        }
        #endregion
    }
}
