using System.Windows;
using Talmerex.VisualExpert.Engine.Tools.Tracking;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Asked after the create-project wizard was cancelled: the page the user left on and the
    /// reason given are sent as tracking events.
    /// </summary>
    public partial class CreateProjectFeedback : Window
    {
        private readonly string lastPage;

        public CreateProjectFeedback(string lastPage)
        {
            this.lastPage = lastPage;
            InitializeComponent();
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_CreateProjectFeedbackOpen, lastPage);
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtFeedback.Text))
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_CreateProjectFeedback, lastPage + ": " + txtFeedback.Text.Trim(), true);
            }
            this.DialogResult = true;
        }
    }
}
