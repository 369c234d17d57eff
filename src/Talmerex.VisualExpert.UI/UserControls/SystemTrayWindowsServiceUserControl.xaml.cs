using Talmerex.VisualExpert.UI.UIHelper;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for SystemTrayWindowsServiceUserControl.xaml
    /// </summary>
    public partial class SystemTrayWindowsServiceUserControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Run mode is chosen with two radio buttons that share one group, so only one can be
        /// checked.
        /// </summary>
        public SystemTrayWindowsServiceUserControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The host sets the main window's SystemTrayWindowsServiceVM as DataContext; its
            // loaded command reads the run mode saved in the configuration.
            (DataContext as Talmerex.VisualExpert.UI.ViewModels.SystemTrayWindowsServiceViewModel)?.ViewModelLoaded.Execute(null);
        }
    }
}
