using System;
using System.Windows;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UserControls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Logica di interazione per VEDefectDetailsWindow.xaml
    /// </summary>
    public partial class VEDefectDetailsWindow : Window
    {
        /// <summary>
        /// The ID of the defect whose details are displayed in this window
        /// </summary>
        public int DefectId { get; }

        /// <summary>
        /// Event raised when the window is closed, allowing parent to cleanup references
        /// </summary>
        public event EventHandler DefectDetailsClosed;

        /// <summary>
        /// Read at construction, so the main window must already be a MainWindow when this window
        /// is created.
        /// </summary>
        MainWindow Controller = (MainWindow)Application.Current.MainWindow;

        public VEDefectDetailsWindow(int defectId)
        {
            this.InitializeComponent();

            this.DefectId = defectId;

            // Subscribe to Loaded event to create the details control after UI is initialized
            this.Loaded += this.VEDefectDetailsWindow_Loaded;

            // Subscribe to Closed event to notify parent to cleanup reference
            this.Closed += this.VEDefectDetailsWindow_Closed;
        }

        /// <summary>
        /// The details control is created only after load, when defectDetailsView exists; a failure
        /// leaves the window empty and is only traced.
        /// </summary>
        private void VEDefectDetailsWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Now the window is fully loaded and the grid exists
                var defectDetails = new UserControls.UCDefectDetails(this.DefectId);
                this.defectDetailsView.Children.Add(defectDetails);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Raised after close so a parent that tracks open detail windows can drop this one.
        /// </summary>
        private void VEDefectDetailsWindow_Closed(object sender, EventArgs e)
        {
            // Notify parent VEDefectsWindow to cleanup its reference to this window
            this.DefectDetailsClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
