/*
 * Code-behind for the search display options panel; it only builds the XAML-defined content.
 */
using Talmerex.VisualExpert.UI.UIHelper;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for SearchDisplayOptionsUserControl.xaml
    /// </summary>
    public partial class SearchDisplayOptionsUserControl : UserControl
    {
        public SearchDisplayOptionsUserControl()
        {
            InitializeComponent();
        }
    }
}
