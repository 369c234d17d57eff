/*
 * Window that lists stored shared views, newest first, and lets the user open or delete the
 * focused one. Opening may first switch to the analysis the view was saved under, after asking the
 * user. It then rebuilds the panel from the stored bytes and adds it as a new tree view. Both
 * commands are enabled only while a row is focused, and deleting reloads the list from the engine.
 */
using Talmerex.VisualExpert.Engine.ADO;
using ADO = Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views.SharedViews
{
    /// <summary>
    /// Interaction logic for LoadSharedViews.xaml
    /// </summary>
    public partial class LoadSharedViews : Window
    {
        public DelegateCommand cmdOpenView { get; set; }
        public DelegateCommand cmdRemoveView { get; set; }

        private int shareviewAnalyseID { get; set; }

        private readonly MainWindow _mainController = MainWindow.Controller;
        List<Engine.ADO.SharedView> SharedViews = new();
        /// <summary>
        /// The commands are created before DataContext is set and the XAML is loaded, so bindings
        /// find them when first evaluated.
        /// </summary>
        public LoadSharedViews()
        {

            cmdOpenView = new(OpenView, IsRowSelected);
            cmdRemoveView = new(RemoveView, IsRowSelected);
            this.DataContext = this;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            LoadViews();

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void TLVSharedViewTreeList_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (IsRowSelected())
            {
                OpenView();
            }
        }


        private void OpenView()
        {
            try
            {
                ADO.SharedView view = TLVSharedViewTreeList.FocusedRow as ADO.SharedView;

                // A view saved under another analysis needs that analysis loaded first. If the
                // current project has no such analysis, nothing happens and no message is shown.
                if (view.AnalyseId != _mainController.Engine.AnalyseId)
                {
                    ADO.Analyse BeSwitchAnalyse = _mainController.Engine.CurrentProject.GetAnalyse(view.AnalyseId);

                    if (BeSwitchAnalyse == null) return;

                    var ret = MessageBox.Show(this, string.Format(TranslationManager.Instance.Translate("VEU_SharedView_SwitchAnalysis").ToString(), BeSwitchAnalyse.StartDate.ToShortDateString()), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);

                    // Answering No cancels the whole open. Yes runs the switch command before the
                    // panel is rebuilt.
                    if (ret == MessageBoxResult.Yes)
                    {


                        _mainController.SwitchAnalysisVM.CurrentAnlaysisChanged.Execute(BeSwitchAnalyse);
                    }
                    else
                    {
                        return;
                    }
                }




                VETreeviewPanelContainer container;
                container = VEContextUI.BinaryDeserialize<VETreeviewPanelContainer>(view.Data);
                UCTreeViewPanel p;
                // The new tree view takes the stored caption, image, panel type and name, and then
                // receives the saved tree content.
                UCTreeView treeview = _mainController.TreeViewManager.AddTreeView(container.Caption, container.CaptionImageUri, null, out p, false, container.PanelType, container.Name);
                treeview.LoadContainer(container.Treeview);
                // Macros are allowed only when the view's analysis matches the engine's analysis
                // at this point, that is, after any switch above.
                treeview.CanExecuteMacro = view.AnalyseId == _mainController.Engine.AnalyseId;
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the window stays open.
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLoadSharedView").ToString(), ex);
            }

        }

        private void RemoveView()
        {
            try
            {
                ADO.SharedView view = TLVSharedViewTreeList.FocusedRow as ADO.SharedView;

                if (view != null)
                    _mainController.Engine.SharedView.DeleteSharedViewById(view.Id);


                // Reloads even when no row was focused, so the list reflects the engine's current
                // records.
                LoadViews();
            }
            catch (Exception ex)
            {

                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveSharedView").ToString(), ex);
                // Unlike opening, a failed delete is logged and then rethrown to the caller.
                throw;
            }
        }

        private void LoadViews()
        {
            try
            {
                SharedViews = _mainController.Engine.SharedView.GetAllSharedViews();

                // A null result skips sorting and is bound as it is, which leaves the list empty.
                if (SharedViews != null)
                    SharedViews = SharedViews.OrderByDescending(x => x.CreatedDate).ToList();

                SharedViewTreeList.ItemsSource = SharedViews;
            }
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog("Error in loading shared view", ex);
            }
        }
        /// <summary>
        /// Serves as CanExecute for both commands and guards the double-click handler.
        /// </summary>
        public bool IsRowSelected()
        {
            if (TLVSharedViewTreeList.FocusedRow != null)
                return true;
            else
                return false;
        }

    }
}
