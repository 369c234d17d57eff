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
            
        }
    }
}
