/*
 * Asks for a new name in one of two modes, chosen by whether a main window was passed in. With no
 * main window, it retitles itself with translated source-code-location texts, and OK only returns
 * DialogResult true. With a main window, it prefills the box with the caption of the dock
 * container's active item. OK then sends the name to the tree view manager's RenameView and
 * closes, unless the name equals the translated main-view name, which is refused with an error.
 * Both modes reject blank names.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Editors;
using WPFConsole;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for RenameView.xaml
    /// </summary>
    public partial class RenameView : Window
    {
        /// <summary>
        /// Null selects the standalone mode, and non-null means the active dock item is renamed
        /// directly from this window.
        /// </summary>
        WPFConsole.MainWindow mainController = null;
        public RenameView(WPFConsole.MainWindow paramMainController)
        {
            mainController = paramMainController;
            this.InitializeComponent();
            // This runs after InitializeComponent, so these translated texts replace whatever the
            // XAML set.
            if (this.mainController == null)
            {
                this.Title = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_TitleRenameSouceCodeLoc").ToString();
                this.tbtitle.Text = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_DescRenameSouceCodeLoc").ToString();
            }
            this.Loaded += RenameView_Loaded;
        }

        private void RenameView_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtTitle.Focus();
            if (this.mainController != null)
                this.txtTitle.Text = this.mainController.DemoDockContainer.DockController.ActiveItem.Caption.ToString();
            // The caret goes after the prefilled caption, so typing appends to it.
            this.txtTitle.SelectionStart = this.txtTitle.Text.Length;
        }

        private void btnok_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Blank or whitespace-only names are rejected in both modes before any
                // mode-specific step.
                if (string.IsNullOrEmpty(this.txtTitle.Text.Trim()))
                {
                    MessageBox.Show(
                         Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_EnterValidName").ToString(),
                         Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                         MessageBoxButton.OK,
                         MessageBoxImage.Error);
                    return;
                }
                if (this.mainController == null)
                {
                    // Standalone mode applies nothing itself, and true tells the ShowDialog caller
                    // the name was confirmed.
                    this.DialogResult = true;
                    this.Close();
                }
                else
                {
                    // The comparison uses the untrimmed text, exactly and case-sensitively. A name
                    // that differs from the translated main-view name only in letter case or
                    // surrounding spaces is therefore not refused here.
                    if (this.txtTitle.Text == Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_MainView").ToString())
                        MessageBox.Show(this,
                                         Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_MainviewRename").ToString(),
                                         Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                         MessageBoxButton.OK,
                                         MessageBoxImage.Error);
                    else
                    {
                        // The rename uses the text as typed, with any leading or trailing spaces.
                        // The window then closes without setting DialogResult.
                        this.mainController.TreeViewManager.RenameView(this.txtTitle.Text);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including any from RenameView, are traced, and the window stays open
                // so the user can retry.
                VETraceHelper.WriteException(ex);
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
