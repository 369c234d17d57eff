/*
 * Code-behind for a scheduler control that only loads its XAML layout and adds no behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.GenerateDocument
{
    /// <summary>
    /// Interaction logic for DocGenScheduler.xaml
    /// </summary>
    public partial class DocGenScheduler : UserControl
    {
        public DocGenScheduler()
        {
            InitializeComponent();
        }

        
    }
}
