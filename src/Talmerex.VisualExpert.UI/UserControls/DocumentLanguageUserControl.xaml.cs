/*
 * User control for picking a language, where Type says whether it applies to the user or to
 * documentation. Choosing an entry in its combo box closes the popup that hosts it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.UI.Properties;
using Talmerex.VisualExpert.Common.Model;
namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for DocumentLanguageUserControl.xaml
    /// </summary>
    public partial class DocumentLanguageUserControl : UserControl
    {
        /// <summary>
        /// The explicit values 0 and 1 fix what each member is worth when it is stored or compared
        /// as a number.
        /// </summary>
        public enum LanguageType
        {
            User = 0,
            Documentation = 1
        };

        public LanguageType Type { get; set; }

        public DocumentLanguageUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the enclosing popup as soon as a selection is made, so one choice dismisses the
        /// picker.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UIHelper.CommonHelper.ClosePopup(sender);
        }
    }
}
