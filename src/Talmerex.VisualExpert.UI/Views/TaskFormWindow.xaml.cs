using System;
using System.Windows;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UserControls.Tasks;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Window displaying the task form view
    /// </summary>
    public partial class TaskFormWindow : Window
    {
        /// <summary>
        /// The defect ID for which to create a task
        /// </summary>
        public int DefectId { get; }

        /// <summary>
        /// Indicates whether the task was saved (either created or updated)
        /// </summary>
        public bool TaskSaved { get; private set; }
        /// <summary>
        /// Set when the task is saved while the window is not yet loaded or not active, so the
        /// close is deferred to ContentRendered or the next activation.
        /// </summary>
        bool _pendingClose;

        public TaskFormWindow(int defectId)
        {
            this.InitializeComponent();

            this.DefectId = defectId;

            // Subscribe to Loaded event to create the task form control
            this.Loaded += this.TaskFormWindow_Loaded;
            this.ContentRendered += TaskFormWindow_ContentRendered;
            this.Activated += TaskFormWindow_ContentRendered;
        }

        /// <summary>
        /// The form is built on Loaded so taskFormView exists and the form receives the final
        /// DefectId.
        /// </summary>
        private void TaskFormWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var taskForm = new TaskForm
                {
                    DefectId = this.DefectId
                };
                taskForm.TaskSaved += this.TaskForm_TaskSaved;
                this.taskFormView.Children.Add(taskForm);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void TaskFormWindow_ContentRendered(object sender, EventArgs e)
        {
            if (_pendingClose)
            {
                CloseAsDialog();
            }
        }

        private void TaskForm_TaskSaved(object sender, EventArgs e)
        {
            this.TaskSaved = true;

            // Closing is attempted only once the window is loaded and active; otherwise it waits
            // for the ContentRendered or Activated handler.
            if (this.IsLoaded && this.IsActive)  // <-- VERIFICA CHE SIA ATTIVO
            {
                CloseAsDialog();
            }
            else
            {
                _pendingClose = true;
            }
        }

        /// <summary>
        /// DialogResult throws InvalidOperationException when the window was not opened with
        /// ShowDialog; Close is used then, leaving no dialog result.
        /// </summary>
        private void CloseAsDialog()
        {
            try
            {
                this.DialogResult = true;
            }
            catch (InvalidOperationException)
            {
                this.Close();
            }
        }
    }
}
