/*
 * Code-behind for a scheduler parameters popup. Its only active handlers are the OK and Cancel
 * buttons, and both close the popup through CommonHelper.ClosePopup. The time-format input
 * handlers leave their events unhandled, so typing and clicks reach the text boxes unchanged.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.UI.UIHelper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for SchedulerParametersUserControl.xaml
    /// </summary>
    public partial class SchedulerParametersUserControl : UserControl
    {
        public SchedulerParametersUserControl()
        {
            InitializeComponent();
        }

        #region Time format HH:MM

        /// <summary>
        /// Does not set e.Handled, so typed text passes through without filtering.
        /// </summary>
        private void txtHHMM_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

        }
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {

        }

        #endregion //Time format HH:MM

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            CommonHelper.ClosePopup(sender);
        }

        /// <summary>
        /// Does the same as Cancel here; any values are applied elsewhere, not by this handler.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {

            CommonHelper.ClosePopup(sender);

        }
    }
}
