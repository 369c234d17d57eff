/*
 * Hosts the general setup window; its layout comes from the XAML markup loaded by
 * InitializeComponent.
 */
using Talmerex.VisualExpert.UI.UserControls;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Logique d'interaction pour GeneralSetupWindow.xaml
    /// </summary>
    public partial class GeneralSetupWindow : Window
    {
        public GeneralSetupWindow()
        {
            InitializeComponent();
        }

    }
}
