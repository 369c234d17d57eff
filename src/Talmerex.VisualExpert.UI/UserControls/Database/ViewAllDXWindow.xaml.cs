/*
 * Shows a list of database objects in a modal window that binds to itself. The static ShowDialog,
 * an overload of the instance method, builds a window for the list and blocks until it closes. The
 * constructor stores the list before setting DataContext and loading the XAML, so the bindings
 * find it.
 */
using System.Collections.Generic;
using System.Windows;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using DevExpress.Xpf.Core;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    /// <summary>
    /// Interaction logic for ViewAllDXWindow.xaml
    /// </summary>
    public partial class ViewAllDXWindow : DXWindow
    {
        public List<VEDBGenericObject> AllDbObjs { get; set; }
        public static void ShowDialog(List<VEDBGenericObject> allDbObj)
        {

            ViewAllDXWindow win = new ViewAllDXWindow(allDbObj);
            win.ShowDialog();
        }

        public ViewAllDXWindow(List<VEDBGenericObject> allDbObj)
        {
            AllDbObjs = allDbObj;
            DataContext = this;
            InitializeComponent();
        }

        private void CloseBt_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
