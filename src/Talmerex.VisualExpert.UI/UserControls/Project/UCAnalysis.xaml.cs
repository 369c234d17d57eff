/*
 * Shows the analyses of the loaded project in a DevExpress grid, lets the user narrow them by
 * status with five check boxes, and offers commands to remove, lock or unlock, and rename an
 * analysis, view its log and open a filter editor. LoadAllAnalysis reads the analyses from
 * Engine.CurrentProject and merges them by Id into the CustomAnalysis cache. It then restores the
 * check boxes from VEConfigRecorder.AnalysisHistorySettings and calls Setchkbox, which rebuilds
 * FilteredAnalysis, the grid's ItemsSource. Engine must be assigned before loading or running any
 * command. Each command checks the CanAnalyze or IsOwner right, calls the project, then refreshes
 * this control and the main window's ProjectManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Interaction logic for UCAnalysis.xaml
    /// </summary>
    public partial class UCAnalysis : UserControl
    {
        /// <summary>
        /// Cache of row wrappers, one per analysis Id. LoadAllAnalysis adds or updates entries, and
        /// nothing in this class removes them, so an analysis the project stops returning keeps its
        /// last state here.
        /// </summary>
        private List<CustomAnalysis> CustomAnalysis { get; set; }

        /// <summary>
        /// Read once at construction. The cast throws if the application's main window is not a
        /// MainWindow.
        /// </summary>
        private MainWindow _mainController = (MainWindow)Application.Current.MainWindow;

        public UCAnalysis()
        {
            // Both collections exist before InitializeComponent runs. ItemsSource and the event
            // hookup come after it, because gridControl1 only exists once the XAML is loaded.
            CustomAnalysis = new List<CustomAnalysis>();
            FilteredAnalysis = new ObservableCollection<CustomAnalysis>();
            DataContext = this;
            InitializeComponent();
            gridControl1.ItemsSource = FilteredAnalysis;
            gridControl1.CurrentItemChanged += gridControl1_CurrentItemChanged;
        }

        public VEEngine Engine { get; set; }

        public bool IsRemoveClicked { get; set; }

        public bool IsNotFirstTime { get; set; }

        /// <summary>
        /// Reads Engine.Rights without a null check, so it throws if Engine is unset.
        /// </summary>
        public bool HasAnalysisRights => Engine.Rights.CanAnalyze || Engine.Rights.IsOwner;

        public Analyse SelectedAnalysis
        {
            // Returns the Analyse behind the focused grid row, or null when no row has focus.
            get { return tableView1.FocusedRow == null ? null : ((CustomAnalysis)tableView1.FocusedRow).CurrentAnalysis; }
        }


        /// <summary>
        /// Merges the project's analyses into the cache and restores the saved filter state. With
        /// NoDeletedAnalysis set it skips analyses whose status is "deleted" in any letter case;
        /// wrappers already cached for them remain.
        /// </summary>
        public void LoadAllAnalysis(bool NoDeletedAnalysis = false)
        {
            // A missing engine throws here, whereas the command handlers show a message box
            // through CheckEngineMessage.
            if (Engine == null)
            {
                throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_EngineNull").ToString());
            }

            // With no project loaded it returns before touching the cache or the check boxes.
            if (!Engine.HasProjectLoaded)
                return;

            List<Analyse> analyses = Engine.CurrentProject.GetAllAnalyses();

            if (NoDeletedAnalysis) analyses.RemoveAll(X => X.Status.Equals("deleted", StringComparison.InvariantCultureIgnoreCase));

            foreach (Analyse analyse in analyses)
            {
                // Matching by Id reuses the same wrapper objects on every reload. FilteredAnalysis
                // holds those references, and AddItems relies on them when it checks Contains.
                var customAnalyse = CustomAnalysis.FirstOrDefault(X => X.Id == analyse.Id);

                if (customAnalyse == null)
                {
                    customAnalyse = new CustomAnalysis();
                    CustomAnalysis.Add(customAnalyse);
                }

                customAnalyse.Update(analyse);
            }

            if (VEConfigRecorder.AnalysisHistorySettings != null)
            {
                // While the flag is true, Filter_CheckedChanged does not write check box state
                // back to the settings, so values still being copied in are not overwritten
                // halfway through.
                settingFileValues = true;
                chkAborted.IsChecked = VEConfigRecorder.AnalysisHistorySettings.IsAbortedChecked;
                chkCompleted.IsChecked = VEConfigRecorder.AnalysisHistorySettings.IsCompletedChecked;
                chkDeleted.IsChecked = VEConfigRecorder.AnalysisHistorySettings.IsDeletedChecked;
                chkError.IsChecked = VEConfigRecorder.AnalysisHistorySettings.IsErrorChecked;                
                chkOngoing.IsChecked = VEConfigRecorder.AnalysisHistorySettings.IsOngoingChecked;
                VEConfigRecorder.SaveAnalysisHistorySettings();
                settingFileValues = false;
            }
            // Rebuilds the visible list and enables only the check boxes whose status is present
            // in the cache.
            Setchkbox();
        }

        /// <summary>
        /// Shows an error and returns false when Engine is null. Every command handler returns at
        /// once in that case.
        /// </summary>
        private bool CheckEngineMessage()
        {
            if (Engine == null)
            {
                MessageBox.Show("Internal error-> We cannot allow this action because the Engine is null !", "Error",
                                MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
            
        }

        /// <summary>
        /// Sets the toolbar buttons for the newly current row. A null new item leaves them as they
        /// were.
        /// </summary>
        private void gridControl1_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            var selectedAnalysis = e.NewItem as CustomAnalysis;
            if (selectedAnalysis != null)
            {
                // Remove is enabled only when the wrapper is deletable and the user holds
                // CanAnalyze or IsOwner.
                RemoveAnalysis.IsEnabled = selectedAnalysis.IsDeletable && (Engine.Rights.CanAnalyze || Engine.Rights.IsOwner);

                // A row with status "deleted", in any letter case, disables all three commands and
                // overrides the line above. Other rows always enable Rename and Lock/Unlock.
                if (selectedAnalysis.Status.ToLowerInvariant() == "deleted")
                {
                    RemoveAnalysis.IsEnabled = false;
                    RenameAnalysis.IsEnabled = false;
                    LockUnlockAnalysis.IsEnabled = false;
                }
                else
                {
                    RenameAnalysis.IsEnabled = true;
                    LockUnlockAnalysis.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the focused analysis unless it is already deleted or
        /// is the one open in the main window's engine.
        /// </summary>
        private void RemoveAnalysis_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (!CheckEngineMessage()) return;

            try
            {
                if (!Engine.Rights.CanAnalyze && !Engine.Rights.IsOwner)
                {
                    System.Windows.MessageBox.Show("You don't have permission to delete analysis," + Environment.NewLine +
                                    "please contact your administrator to allow CanAnalyze right!", 
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
                                    MessageBoxImage.Warning);
                    return;
                }

                if (FilteredAnalysis.Count > 0 && SelectedAnalysis != null)
                {
                    if (System.Windows.MessageBox.Show
                            (TranslationManager.Instance.Translate("VEU_DeleteRecord").ToString(),
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo,
                             MessageBoxImage.Warning) == MessageBoxResult.No)
                    {
                        return;
                    }

                    if (SelectedAnalysis.Status.ToLower() != "deleted")
                    {
                        // An analysis whose Id matches the main window's open analysis is refused
                        // with a message.
                        if (SelectedAnalysis.Id != _mainController.Engine.AnalyseId)
                        {
                            Engine.CurrentProject.DeleteAnalyses(SelectedAnalysis);
                            // IsRemoveClicked stays true only while this control and the main
                            // window's ProjectManager reload, so code running during that reload
                            // can tell a removal caused it.
                            IsRemoveClicked = true;
                            Refresh();
                            _mainController.ProjectManager.LoadAllAnalysis();
                            IsRemoveClicked = false;
                        }
                        else
                        {
                            System.Windows.MessageBox.Show(
                                TranslationManager.Instance.Translate("VEU_AnalysisOpen").ToString(),
								TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
                                MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(
                            TranslationManager.Instance.Translate("VEU_AnalysisDeleted").ToString(),
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
                            MessageBoxImage.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Adds the inner exception's text, or the exception's own text when there is no
                // inner one, to the translated message.
                ExceptionWindow.ShowErrorMessge(TranslationManager.Instance.Translate("VEU_CantRemoveAnalysis").ToString() + (ex.InnerException ?? ex).ToString());
            }
        }

        private void LockUnlockAnalysis_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (!CheckEngineMessage()) return;

            try
            {
				if (!Engine.Rights.CanAnalyze && !Engine.Rights.IsOwner)
                {
                    System.Windows.MessageBox.Show("You don't have permission to lock/unlock analysis," + Environment.NewLine +
                                    "please contact your administrator to allow CanAnalyze right!", 
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
                                    MessageBoxImage.Warning);
                    return;
                }

                if (FilteredAnalysis.Count > 0 && SelectedAnalysis != null)
                {
                        // The values are captured before the toggle, because the queued refresh
                        // below may change the focused row. IsDeletable.Value throws if
                        // IsDeletable is null.
                        bool wasNotLocked = SelectedAnalysis.IsDeletable.Value;
                        string analysisName = string.IsNullOrWhiteSpace(SelectedAnalysis.Name) ? string.Empty : SelectedAnalysis.Name;
                        int analyseID = SelectedAnalysis.Id;

                        // Passes the inverse of the current IsDeletable. For example, true becomes
                        // false, and the next refresh shows the new state.
                        Engine.CurrentProject.LockUnlockAnalysis(SelectedAnalysis.Id, !SelectedAnalysis.IsDeletable.Value);

                        // The refresh is queued on the UI thread instead of running inline, so it
                        // runs after this handler continues.
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Refresh();
                            _mainController.ProjectManager.LoadAllAnalysis();
                        }));
                        // Offers a name only when IsDeletable was true before the toggle and the
                        // analysis had no name, blank or whitespace.
                        if (wasNotLocked && string.IsNullOrWhiteSpace(analysisName))
                        {
                            if(System.Windows.MessageBox.Show("Would you like to name this analysis, for clarification purposes?",
                                  TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                  MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                RenameAnalysisWindow w0 = new RenameAnalysisWindow();
                                // analysisName is always empty on this path, so the dialog opens
                                // with a blank title.
                                w0.txtTitle.Text = analysisName;
                                w0.ShowDialog();
                                if (w0.DialogResult.HasValue && w0.DialogResult.Value == true)
                                {
                                    int analyseid = analyseID;
                                    var analysName = w0.txtTitle.Text;
                                    Engine.CurrentProject.RenameAnalysis(analyseID, analysName);

                                    // dispatching the changes to the UI
                                    Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        Refresh();
                                        _mainController.ProjectManager.LoadAllAnalysis();
                                        // The title bar is updated only when the renamed analysis
                                        // is the one open in the main window.
                                        if (analyseid == _mainController.Engine.AnalyseId)
                                        {
                                            Engine.AnalyseName = analysName;
                                            _mainController.UIManager.SetTitle();
                                        }
                                    }));
                                }
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowErrorMessge((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Opens the rename dialog for the focused analysis, saves the new name, and optionally
        /// toggles the lock afterward.
        /// </summary>
        private void RenameAnalysis_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (!CheckEngineMessage()) return;

            try
            {
				if (!Engine.Rights.CanAnalyze && !Engine.Rights.IsOwner)
                {
                    System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_NoPermissionToRenameAnalysis").ToString() + Environment.NewLine +
								TranslationManager.Instance.Translate("VEU_ContantAdminToAllowCanAnalyzeRight").ToString(),
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
							MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (FilteredAnalysis.Count > 0 && SelectedAnalysis != null)
                {
                    RenameAnalysisWindow w = new RenameAnalysisWindow();
                    
                    // The dialog starts with the current name. Only a DialogResult of true applies
                    // the change.
                    w.txtTitle.Text = SelectedAnalysis.Name;
                    w.ShowDialog();
                    if (w.DialogResult.HasValue && w.DialogResult.Value == true)
                    {
                        // The Id and name are captured for the queued callback, which runs after
                        // the grid may have reloaded and changed focus.
                        int analyseid = SelectedAnalysis.Id;
                        var analysName = w.txtTitle.Text;

                        SelectedAnalysis.Name = w.txtTitle.Text;
                        Engine.CurrentProject.RenameAnalysis(SelectedAnalysis.Id, SelectedAnalysis.Name);

                        // After a rename, a lock is offered only when the analysis is still
                        // deletable and not deleted. SelectedAnalysis still refers to the same row
                        // here, because the refresh has not run yet.
                        if (SelectedAnalysis.IsDeletable.Value && SelectedAnalysis.Status.ToLower() != "deleted")
                        {
                            if (System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_ProjectSettings_LockConfirmationMessage").ToString(), 
								TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),  MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                Engine.CurrentProject.LockUnlockAnalysis(SelectedAnalysis.Id, !SelectedAnalysis.IsDeletable.Value);
                            }
                        }

                        // dispatching the changes to the UI
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Refresh();
                            _mainController.ProjectManager.LoadAllAnalysis();
                            if (analyseid == _mainController.Engine.AnalyseId)
                            {
                                Engine.AnalyseName = analysName;
                                _mainController.UIManager.SetTitle();
                            }
                        }));

                        // Writes the new name into the grid's selected wrapper at once, so the row
                        // shows it before the queued refresh runs. An empty title is skipped.
                        if (gridControl1.SelectedItem != null && !string.IsNullOrEmpty(w.txtTitle.Text))
                        {
                            var parameters = gridControl1.SelectedItem as CustomAnalysis;
                            parameters.Name = w.txtTitle.Text;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowErrorMessge((ex.InnerException ?? ex).ToString());
            }
        }

        private void tableView1_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
        }


        /// <summary>
        /// Reloads the cache, then asks the grid to redraw, because the wrappers are updated in
        /// place and the collection itself may not change.
        /// </summary>
        internal void Refresh()
        {
            LoadAllAnalysis();
            gridControl1.RefreshData();
        }

        /// <summary>
        /// Runs the filter first, then enables each status check box only when at least one cached
        /// wrapper has that exact status. For example, with no "Error" rows, chkError is disabled.
        /// Its checked state stays as it was.
        /// </summary>
        public void Setchkbox()
        {
            Filter_CheckedChanged(this, null);

            // These comparisons match case exactly, unlike the case-insensitive "deleted" checks
            // elsewhere in this control.
            if (!CustomAnalysis.Any<CustomAnalysis>(i => i.Status == "Ongoing"))
                chkOngoing.IsEnabled = false;
            else
                chkOngoing.IsEnabled = true;

            if (!CustomAnalysis.Any<CustomAnalysis>(i => i.Status == "Aborted"))
                chkAborted.IsEnabled = false;
            else
                chkAborted.IsEnabled = true;

            if (!CustomAnalysis.Any<CustomAnalysis>(i => i.Status == "Error"))
                chkError.IsEnabled = false;
            else
                chkError.IsEnabled = true;

            if (!CustomAnalysis.Any<CustomAnalysis>(i => i.Status == "Completed"))
                chkCompleted.IsEnabled = false;
            else
                chkCompleted.IsEnabled = true;

            if (!CustomAnalysis.Any<CustomAnalysis>(i => i.Status == "Deleted"))
                chkDeleted.IsEnabled = false;
            else
                chkDeleted.IsEnabled = true;
        }

        private void Image_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Casts FocusedRow directly instead of going through SelectedAnalysis, so a focused
            // row is required.
            Analyse selectedAnalysis = ((CustomAnalysis)tableView1.FocusedRow).CurrentAnalysis;
            List<Log> logs = Engine.CurrentProject.ReadLogByAnalyse(selectedAnalysis.Id);
            AnalysisLogWindow analysisWindow = new AnalysisLogWindow(logs);
            analysisWindow.AnalysisID = selectedAnalysis.Id;
            // The log window is shown modally and owned by the window that contains this control.
            analysisWindow.Owner = Window.GetWindow(this);
            analysisWindow.ShowDialog();
        }

        /// <summary>
        /// Saves the check box state to the settings unless they are being restored, then rebuilds
        /// FilteredAnalysis from the cache status by status.
        /// </summary>
        private void Filter_CheckedChanged(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (VEConfigRecorder.AnalysisHistorySettings != null && !settingFileValues)
            {
                // A null IsChecked is saved as true.
                VEConfigRecorder.AnalysisHistorySettings.IsAbortedChecked = chkAborted.IsChecked.HasValue ? chkAborted.IsChecked.Value : true;
                VEConfigRecorder.AnalysisHistorySettings.IsCompletedChecked = chkCompleted.IsChecked.HasValue ? chkCompleted.IsChecked.Value : true;
                VEConfigRecorder.AnalysisHistorySettings.IsDeletedChecked = chkDeleted.IsChecked.HasValue ? chkDeleted.IsChecked.Value : true;
                VEConfigRecorder.AnalysisHistorySettings.IsErrorChecked = chkError.IsChecked.HasValue ? chkError.IsChecked.Value : true;
                VEConfigRecorder.AnalysisHistorySettings.IsOngoingChecked = chkOngoing.IsChecked.HasValue ? chkOngoing.IsChecked.Value : true;
                VEConfigRecorder.SaveAnalysisHistorySettings();
            }
            // The list is emptied first, so each RemoveItems call below finds nothing of its
            // status. The result is exactly the cached rows whose status box is ticked. A status
            // outside the five listed never appears.
            FilteredAnalysis.Clear();

            var ongoingList = CustomAnalysis.Where(x => x.Status == "Ongoing").ToList();
            // This reads the saved settings rather than the check boxes. When
            // AnalysisHistorySettings is null, the check boxes are read instead.
            if (VEConfigRecorder.AnalysisHistorySettings?.IsOngoingChecked ?? chkOngoing.IsChecked != false)
            {
                AddItems(ongoingList);
            }
            else
            {
                RemoveItems(ongoingList);
            }

            var abortedList = CustomAnalysis.Where(x => x.Status == "Aborted").ToList();
            // The ?? binds more loosely than !=, so the fallback is (IsChecked != false), which
            // counts an indeterminate box as checked.
            if (VEConfigRecorder.AnalysisHistorySettings?.IsAbortedChecked ?? chkAborted.IsChecked != false)
            {
                AddItems(abortedList);
            }
            else
            {
                RemoveItems(abortedList);
            }

            var errorList = CustomAnalysis.Where(x => x.Status == "Error").ToList();
            if (VEConfigRecorder.AnalysisHistorySettings?.IsErrorChecked ?? chkError.IsChecked != false)
            {
                AddItems(errorList);
            }
            else
            {
                RemoveItems(errorList);
            }

            var completedList = CustomAnalysis.Where(x => x.Status == "Completed").ToList();
            if (VEConfigRecorder.AnalysisHistorySettings?.IsCompletedChecked ?? chkCompleted.IsChecked != false)
            {
                AddItems(completedList);
            }
            else
            {
                RemoveItems(completedList);
            }

            var deletedList = CustomAnalysis.Where(x => x.Status == "Deleted").ToList();
            if (VEConfigRecorder.AnalysisHistorySettings?.IsDeletedChecked ?? chkDeleted.IsChecked != false)
            {
                AddItems(deletedList);
            }
            else
            {
                RemoveItems(deletedList);
            }
        }

        /// <summary>
        /// Skips wrappers already in the list, so no row appears twice. Contains uses the type's
        /// equality, which defaults to reference identity.
        /// </summary>
        private void AddItems(List<CustomAnalysis> items)
        {
            foreach (var item in items)
            {
                if (!FilteredAnalysis.Contains(item))
                    FilteredAnalysis.Add(item);
            }
        }

        /// <summary>
        /// Removes only wrappers present in the list. Absent ones are ignored.
        /// </summary>
        private void RemoveItems(List<CustomAnalysis> items)
        {
            foreach (var item in items)
            {
                if (FilteredAnalysis.Contains(item))
                    FilteredAnalysis.Remove(item);
            }
        }

        private void gridControl1_Loaded(object sender, RoutedEventArgs e)
        {
            // Focuses the first row when the grid loads, so SelectedAnalysis has a row to return.
            tableView1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// True only while LoadAllAnalysis copies saved settings into the check boxes.
        /// </summary>
        private bool settingFileValues;

        /// <summary>
        /// Bound to the grid in the constructor. It is null only before the constructor body runs.
        /// </summary>
        public ObservableCollection<CustomAnalysis> FilteredAnalysis = null;

        /// <summary>
        /// When the grid has no filter, it first applies one that hides rows whose Status is
        /// 'Deleted', then opens the filter editor. An existing filter is kept as it is.
        /// </summary>
        private void FilterAnalysis_BeforeCommandExecute(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(gridControl1.FilterString))
                {
                    gridControl1.FilterString = $"[Status] <> 'Deleted'";
				}
                tableView1.Commands.ShowFilterEditor.Execute(null);
            }
            catch (Exception exception)
            {
                // Failures are only traced and are not shown to the user.
                VETraceHelper.WriteException(exception);
            }
        }
    }
}
