/*
 * Code-behind for a project list view that only loads its XAML; no data context or handlers are
 * set here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI.UserControls.Database;
using Talmerex.VisualExpert.UI.UserControls;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    /// <summary>
    /// Interaction logic for UCProjectList.xaml
    /// </summary>
    public partial class UCProjectList : UserControl
    {
        public UCProjectList()
        {
            InitializeComponent();

        }
    }
}
