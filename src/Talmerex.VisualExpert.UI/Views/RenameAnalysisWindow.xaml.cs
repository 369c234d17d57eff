/*
 * Asks for an analysis name in a dialog and reports acceptance through DialogResult. The
 * constructor hooks Loaded, which focuses the title box and puts the caret after any text already
 * there. OK rejects an empty or whitespace-only name with a translated error and keeps the window
 * open. Otherwise it sets DialogResult to true, and Cancel closes without a result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using WPFConsole;
using DevExpress.Xpf.Docking;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Analysis;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for RenameAnalysisWindow.xaml
    /// </summary>
    public partial class RenameAnalysisWindow
    {
        public RenameAnalysisWindow()
        {
            InitializeComponent();
            this.Loaded += RenameAnalysisWindow_Loaded;
        }

        private void RenameAnalysisWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtTitle.Focus();
            // Putting the caret at the end means typing extends a preset name instead of replacing
            // it.
            this.txtTitle.SelectionStart = this.txtTitle.Text.Length;
        }

        private void btnok_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Trim makes a name of only spaces count as empty, but the box still holds the
                // untrimmed text.
                if (string.IsNullOrEmpty(this.txtTitle.Text.Trim()))
                {
                    MessageBox.Show(
                         Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_EnterAnalysisName").ToString(),
                         Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                         MessageBoxButton.OK,
                         MessageBoxImage.Error);
                    return;
                }
                // For a window shown with ShowDialog, setting DialogResult already closes it, and
                // true is what the opener receives as confirmation.
                this.DialogResult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                // Exceptions are traced only, and the window stays open.
                VETraceHelper.WriteException(ex);
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false to the opener.
            this.Close();
        }

    }
}
