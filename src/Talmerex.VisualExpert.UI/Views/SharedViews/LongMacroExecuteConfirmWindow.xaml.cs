/*
 * Yes/No confirmation dialog. Setting DialogResult closes it and makes ShowDialog return that
 * value. IsDoNotShowChecked follows the check box through its Checked and Unchecked events, so the
 * caller can read it afterwards.
 */
using System.Windows.Controls;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views.SharedViews
{
    /// <summary>
    /// LongMacroExecuteConfirmWindow.xaml 的交互逻辑
    /// </summary>
    public partial class LongMacroExecuteConfirmWindow : Window
    {
        /// <summary>
        /// Starts false and changes only through the check box handlers.
        /// </summary>
        public bool IsDoNotShowChecked { get; set; }
        public LongMacroExecuteConfirmWindow()
        {
            InitializeComponent();

        }

        private void ButtonYes_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void ButtonNo_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            this.IsDoNotShowChecked = true;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            this.IsDoNotShowChecked = false;
        }
    }
}
