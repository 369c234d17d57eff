/*
 * Lists the stored report styles in a grid and runs add, edit, remove and duplicate through
 * DelegateCommand properties. Adding, editing and duplicating open an AddEditDocStyle dialog with
 * this control as its parent, while removal calls the documentation engine directly. After a
 * change, the list is reloaded from the engine through GetAllStyles, either here or from the
 * dialog's save. Edit, remove and duplicate share IsRowSelected as their can-execute check; edit
 * and duplicate take their style from TreeListStyles.SelectedItem, while removal reads
 * TLVStyles.FocusedRow. The methods that reach the engine log failures to the main window's
 * message log and then rethrow them.
 */
namespace Talmerex.VisualExpert.UI.UserControls.GenerateDocument
{
    using DevExpress.Xpf.Grid;
    using Talmerex.VisualExpert.Common.Documentation.Style;
    using Talmerex.VisualExpert.UI.Command;
    using Talmerex.VisualExpert.UI.Globalization;
    using Talmerex.VisualExpert.UI.UIHelper;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using WPFConsole;

    /// <summary>
    /// Interaction logic for UCDocGenStyle.xaml
    /// </summary>
    public partial class UCDocGenStyle : UserControl
    {
        /// <summary>
        /// Replaced as a whole by each GetAllStyles call and used as the grid's items source.
        /// </summary>
        public List<VEReportStyleOption> DocStyles { get; set; }

        public DelegateCommand cmdAddStyle { get; set; }
        public DelegateCommand cmdEditStyle { get; set; }
        public DelegateCommand cmdRemoveStyle { get; set; }
        public DelegateCommand cmdDuplicateStyle { get; set; }

        private MainWindow _mainController = MainWindow.Controller;

        public UCDocGenStyle()
        {
            // The using block spans the whole construction, including the first load of styles
            // from the engine.
            using (VECursorSelected cursor = new VECursorSelected(Cursors.Wait))
            {
                // The commands exist before DataContext is set, so bindings made against this
                // control find them already assigned.
                cmdAddStyle = new DelegateCommand(this.AddStyle);
                cmdEditStyle = new DelegateCommand(this.EditStyle, this.IsRowSelected);
                cmdRemoveStyle = new DelegateCommand(this.RemoveStyle, this.IsRowSelected);
                cmdDuplicateStyle = new DelegateCommand(this.DuplicateStyle, this.IsRowSelected);

                InitializeComponent();
                this.DataContext = this;
                GetAllStyles();
            }
        }

        /// <summary>
        /// Indicates if a line is selected.
        /// </summary>
        /// <returns>True if a line is selected, otherwise False.</returns>
        public bool IsRowSelected()
        {
            // Enables edit, remove and duplicate whenever TLVStyles has a focused row.
            if (this.TLVStyles.FocusedRow != null)
                return true;
            else
                return false;
        }

        public void GetAllStyles()
        {
            try
            {
                // A fresh fetch replaces the list, so the grid shows added, removed or renamed
                // styles; UpdateLayout lays out the new rows at once.
                this.DocStyles = _mainController.Engine.Documentation.GetAllReportStyleOptions();
                this.TreeListStyles.ItemsSource = DocStyles;
                this.TreeListStyles.UpdateLayout();
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGetStyles").ToString(), ex);
                // The exception is rethrown after logging, so a failed load during construction
                // also fails the control's creation.
                throw;
            }
        }

        /// <summary>
        /// It opens a window to add a Style Option.
        /// </summary>
        private void AddStyle()
        {
            AddStyleInternal();
        }
        /// <summary>
        /// A caller can pass a prepared dialog; null builds a creation dialog with no preset name.
        /// The list is reloaded here only when ShowDialog returns true.
        /// </summary>
        public void AddStyleInternal(AddEditDocStyle objAddStyle = null)
        {
            try
            {
                if (objAddStyle == null)
                    objAddStyle = new AddEditDocStyle(this, null, false, null);
                if (objAddStyle.ShowDialog().GetValueOrDefault())
                    GetAllStyles();
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorAddStyle").ToString(), ex);
                throw;
            }
        }

        /// <summary>
        /// It opens a window to edit a Style Option.
        /// </summary>
        private void EditStyle()
        {
            try
            {
                VEReportStyleOption newStyle = (VEReportStyleOption)this.TreeListStyles.SelectedItem;
                // IsEdit true keeps the style's own Editable flag, so a non-editable style opens
                // read-only; the dialog's save reloads this list itself.
                AddEditDocStyle objAddStyle = new AddEditDocStyle(this, newStyle, true, null);
                objAddStyle.ShowDialog();
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorEditStyle").ToString(), ex);
                throw;
            }
        }

        /// <summary>
        /// It removes a Style Option.
        /// </summary>
        private void RemoveStyle()
        {
            try
            {
                VEReportStyleOption selectedStyle = this.TLVStyles.FocusedRow as VEReportStyleOption;

                // A style whose Editable flag is false cannot be removed, and the user gets a
                // warning instead.
                if (selectedStyle != null && !selectedStyle.Editable)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_DefaultStyleRemove").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The engine deletes by StyleName, and the reload then drops the row from the
                // grid.
                _mainController.Engine.Documentation.DeleteReportStyleOption(selectedStyle.StyleName);
                GetAllStyles();
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveStyle").ToString(), ex);
                throw;
            }
        }

        /// <summary>
        /// It opens a window to duplicate a Style Option.
        /// </summary>
        private void DuplicateStyle()
        {
            try
            {
                VEReportStyleOption newStyle = (VEReportStyleOption)this.TreeListStyles.SelectedItem;
                // IsEdit false makes the dialog force the style editable and, on save, reject a
                // name that is already taken.
                AddEditDocStyle objAddStyle = new AddEditDocStyle(this, newStyle, false, null);
                objAddStyle.ShowDialog();
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorDuplicateStyle").ToString(), ex);
                throw;
            }
        }

        private void TLVStyles_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking a row takes the same path as the edit command.
            this.cmdEditStyle.Execute();
        }
    }
}
