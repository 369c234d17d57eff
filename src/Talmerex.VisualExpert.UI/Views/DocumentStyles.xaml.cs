/*
 * Code-behind for a window whose content is defined entirely in XAML; the constructor loads that
 * markup and makes the window its own DataContext so bindings resolve against it.
 */
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using System.Windows;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for DocumentStyles.xaml
    /// </summary>
    public partial class DocumentStyles : Window
    {
        #region Constructor

        public DocumentStyles()
        {
            InitializeComponent();
            DataContext = this;
        }

        #endregion Constructor
    }
}
