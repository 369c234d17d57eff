/*
 * Copies the whole text of the rtbSendText rich text box to the clipboard as plain text when the
 * button is clicked, and logs any failure.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UIHelper;

namespace Talmerex.VisualExpert.UI.UserControls.ProductKey
{
    /// <summary>
    /// Logique d'interaction pour UCProductKeyManualEntry.xaml
    /// </summary>
    public partial class UCProductKeyManualEntry : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the UCProductKeyManualEntry class.
        /// </summary>
        public UCProductKeyManualEntry()
        {
            this.InitializeComponent();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The range from ContentStart to ContentEnd spans the entire document, so every
                // paragraph is copied. A clipboard exception is only traced and never shown to the
                // user.
                var textRange = new TextRange(rtbSendText.Document.ContentStart, rtbSendText.Document.ContentEnd);
                var value = textRange.Text;
                Clipboard.SetText(value);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

    }
}
