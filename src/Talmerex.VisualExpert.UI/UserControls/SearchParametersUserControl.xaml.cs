/*
 * Code-behind for the search parameters panel. It prepares PopupHelper, builds the XAML, and lets
 * a host move keyboard focus to the source-code input.
 */
using System.Windows.Controls;
using WPFConsole;
using Talmerex.VisualExpert.UI.UIHelper;
using System.Windows;
using System.Xml.XPath;

using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for SearchParametersUserControl.xaml
    /// </summary>
    public partial class SearchParametersUserControl : UserControl
    {
        public SearchParametersUserControl()
        {
            // Runs before InitializeComponent, so the helper is set up before any XAML element is
            // created.
            PopupHelper.Init();
            
            InitializeComponent();
        }
        /// <summary>
        /// Hosts call this to move the keyboard focus to the source-code combo box.
        /// </summary>
        public void SetFocus()
        {
            cmbSrcCodeInput.Focus();
        }
    }
}
