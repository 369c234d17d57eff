/*
 * Shows the main window's message log in a grid, and binds the control to itself for the XAML
 * bindings.
 */
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Logique d'interaction pour MessageLog.xaml
    /// </summary>
    public partial class MessageLog : UserControl
    {
        MainWindow _MainController;

        public MessageLog(MainWindow mainController)
        {
            InitializeComponent();

            _MainController = mainController;

            // The grid shows the main window's MessageLogs collection directly, so entries added
            // there appear in this grid.
            dgMessageLog.ItemsSource = _MainController.MessageLogs;

            this.DataContext = this;
        }
    }
}
