/*
 * Code-behind for the global search control, which only loads its XAML layout.
 */
using Talmerex.VisualExpert.UI.Properties;

namespace Talmerex.VisualExpert.UI.UserControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for GlobalSearchUserControl.xaml
    /// </summary>
    public partial class GlobalSearchUserControl : UserControl
    {
        public GlobalSearchUserControl()
        {
            InitializeComponent();
        }
    }
}
