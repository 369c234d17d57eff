/*
 * Defines a tasks window whose code only loads its XAML layout. It keeps a batch size constant and
 * the application's main window, which is read when the window is created. The direct cast makes
 * construction throw if the main window is not a WPFConsole MainWindow.
 */
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.UIHelper;
using System.Drawing.Printing;
using WPFConsole;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.CodeRules;
using DevExpress.Diagram.Core;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for VETasksWindow.xaml
    /// </summary>
    public partial class VETasksWindow : Window
    {

        private const int BatchSize = 100;
        /// <summary>
        /// This initializer runs before the constructor body, so the cast happens as soon as the
        /// window is created.
        /// </summary>
        MainWindow Controller = (MainWindow)Application.Current.MainWindow;
        #region Public

        public VETasksWindow()
        {
            InitializeComponent();
        }

        #endregion




    }
}
