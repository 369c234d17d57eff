/*
 * A plain window built from its XAML, whose close button simply closes it.
 */
#region Using Statements

using System.Windows;

#endregion // Using Statements

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for GenericWindow.xaml
    /// </summary>
    public partial class GenericWindow : Window
    {
        #region constructor

        public GenericWindow()
        {
            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Close runs the window's normal closing sequence.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
