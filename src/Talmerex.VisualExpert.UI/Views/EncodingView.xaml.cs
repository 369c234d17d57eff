/*
 * Shows a dialog for choosing a text encoding. It is bound to a new EncodingViewModel, which
 * callers read through the EncodingViewModel property after the dialog closes.
 */
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for EncodingView.xaml
    /// </summary>
    public partial class EncodingView : Window
    {
        public EncodingViewModel EncodingViewModel { get; set; }
        public EncodingView()
        {
            InitializeComponent();
            this.EncodingViewModel = new EncodingViewModel();
            this.DataContext = this.EncodingViewModel;
        }
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true makes ShowDialog return true. Cancel closes without
            // setting it, so ShowDialog then returns false.
            this.DialogResult = true;
            this.Close();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
