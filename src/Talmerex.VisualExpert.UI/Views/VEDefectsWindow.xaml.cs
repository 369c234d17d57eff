/*
 * Declares the defects window, whose constructor only loads its XAML. It holds a batch size of 100
 * and a reference to the application's main window, which is cast at construction and throws if
 * that window is another type.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Vue autonome d'affichage des défauts
    /// </summary>
    public partial class VEDefectsWindow : Window
    {
        private const int BatchSize = 100;
        MainWindow Controller = (MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// Constructeur
        /// </summary>
        public VEDefectsWindow()
        {
            this.InitializeComponent();
        }
    }
}
