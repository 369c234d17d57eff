/*
 * Code-behind for a three-button dialog whose texts and visibility come from a new
 * CustomMessageBoxViewModel set as DataContext at construction. OK closes with a true result,
 * Cancel closes without setting a result, and the third button opens a fixed web page.
 */
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views.SharedViews
{
    /// <summary>
    /// Interaction logic for CustomMessageBox.xaml
    /// </summary>
    public partial class CustomMessageBox : Window
    {
        public CustomMessageBox()
        {
            InitializeComponent();
            this.DataContext = new CustomMessageBoxViewModel();

        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;

            this.Close();
        }

        private void OtherButton_Click(object sender, RoutedEventArgs e)
        {
            var url = "https://www.vendor.example/requirements";
            // Hands the address to explorer.exe. Any failure to launch is only traced, and the
            // dialog stays as it is.
            try
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("explorer.exe", url);

                // 启动进程
                System.Diagnostics.Process.Start(psi);
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }
    }
}
