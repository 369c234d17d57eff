/*
 * Shows defects in a DevExpress grid that loads rows page by page from the engine. It also lets
 * the user open a defect or its task in the web viewer, edit severity and status in the row, and
 * pick one date in the last-detected filter cell. For each page, the InfiniteAsyncSource raises
 * FetchRows; FetchDefectsAsync turns the grid's sorts and filter into a VEPagedQueryRequest,
 * renames filter fields to engine names, and reports whether more rows remain. The source is
 * disposed on Unloaded and rebuilt on Loaded. Status edits need an order of calls: DropDownOpened
 * records the defect and its original status, then SelectionChanged shows a confirmation dialog,
 * with flags that make it ignore the selection changes its own writes cause.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DateNavigator;
using DevExpress.Xpf.Grid;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCDefectsList.xaml
    /// </summary>
    public partial class UCDefectsList : UserControl
    {
        /// <summary>
        /// Page size used when the grid passes no Take count.
        /// </summary>
        private const int BatchSize = 100;
        /// <summary>
        /// Row handle of the auto-filter row, compared in the editor and click handlers so that
        /// filter cells are treated apart from data rows.
        /// </summary>
        private const int AutoFilterRowHandle = -2147483645;

        /// <summary>
        /// Source bound to the grid; it is replaced with a new instance when the control is loaded
        /// again after being disposed.
        /// </summary>
        private InfiniteAsyncSource _defectsSource;
        private bool _isDefectsSourceDisposed;
        /// <summary>
        /// Cast of the application's main window; the engine, the current project and the dialog
        /// sizes all come from it. The cast throws at construction if the main window is of another
        /// type.
        /// </summary>
        private WPFConsole.MainWindow Controller = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;

        /// <summary>
        /// Set by cmbDefectStatus_DropDownOpened and cleared when a status change ends; a status
        /// change is handled only while both are set and the id matches.
        /// </summary>
        private VEDefectStatus? _originalDefectStatus;
        private int? _activeStatusDefectId;
        /// <summary>
        /// True while this code itself writes a status into the grid or combo box, so the
        /// SelectionChanged that the write raises is ignored.
        /// </summary>
        private bool _isRestoringDefectStatus;
        /// <summary>
        /// Filter editor and date navigator currently hooked; the navigator is kept so its handler
        /// can be removed when another popup opens.
        /// </summary>
        private DateEdit _activeDateFilterEditor;
        private DateNavigator _activeDateNavigator;

        /// <summary>
        /// Re-entrancy guards held while a severity engine call or a status dialog is in progress.
        /// </summary>
        private bool _isUpdatingDefectSeverity;
        private bool _isUpdatingDefectStatus;

        /// <summary>
        /// Delegates with a new default request; a fixed filter is applied only if that request's
        /// Filter is non-null.
        /// </summary>
        public UCDefectsList()
            : this(new VEPagedQueryRequest())
        {
        }

        public UCDefectsList(VEPagedQueryRequest pagedQueryRequest)
        {
            this.InitializeComponent();

            // KeyProperty "Id" lets the grid tell rows apart across fetched pages.
            _defectsSource = new InfiniteAsyncSource
            {
                ElementType = typeof(VEDefect),
                KeyProperty = "Id"
            };
            _defectsSource.FetchRows += DefectsSource_FetchRows;

            // A filter passed in is applied as the grid's fixed filter, converted from the VE
            // filter format.
            if (pagedQueryRequest?.Filter != null)
            {
                DefectsGrid.FixedFilter = VEDevExpressFilterHelper.ConvertVEFilter(pagedQueryRequest.Filter);
            }

            // Bound after FetchRows is subscribed, so the first fetch already has a handler.
            DefectsGrid.ItemsSource = _defectsSource;

            Loaded += UCDefectsList_Loaded;
            Unloaded += UCDefectsList_Unloaded;
        }

        private void UCDefectsList_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // A source disposed by Unloaded cannot be refreshed, so an identical one is built,
                // wired to FetchRows and bound again before the refresh.
                if (_isDefectsSourceDisposed)
                {
                    _defectsSource = new InfiniteAsyncSource
                    {
                        ElementType = typeof(VEDefect),
                        KeyProperty = "Id"
                    };
                    _defectsSource.FetchRows += DefectsSource_FetchRows;
                    DefectsGrid.ItemsSource = _defectsSource;
                    _isDefectsSourceDisposed = false;
                }

                // Runs on every load, including the first, so the grid always shows current data.
                _defectsSource.RefreshRows();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void UCDefectsList_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The source is disposed on Unloaded; Loaded creates a new one if the control
                // is reloaded after this.
                _defectsSource.FetchRows -= DefectsSource_FetchRows;
                // The flag set below tells Loaded to rebuild the source instead of using this
                // disposed one.
                _defectsSource.Dispose();
                _isDefectsSourceDisposed = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void DefectsSource_FetchRows(object sender, FetchRowsAsyncEventArgs e)
        {
            try
            {
                // Hands the fetch task to the grid without awaiting it; the grid awaits e.Result
                // itself.
                e.Result = FetchDefectsAsync(e);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private async Task<FetchRowsResult> FetchDefectsAsync(FetchRowsAsyncEventArgs e)
        {
            // Keeps the grid's sort columns in their order, marking descending ones.
            List<VESortField> sorts = e.SortOrder
                .Select(sort => new VESortField
                {
                    Field = sort.PropertyName,
                    Desc = sort.Direction == ListSortDirection.Descending
                })
                .ToList();

            // With no sort chosen, rows are ordered by SeverityEnum ascending so pages come back
            // in a defined order.
            if (sorts.Count == 0)
            {
                sorts.Add(new VESortField
                {
                    Field = "SeverityEnum",
                    Desc = false
                });
            }

            int batchSize = e.Take ?? BatchSize;

            // The total count is requested so hasMoreRows can compare the rows fetched against it.
            VEPagedQueryRequest request = new VEPagedQueryRequest
            {
                Skip = e.Skip,
                Take = batchSize,
                RequireTotalCount = true,
                Sorts = sorts
            };

            if (!ReferenceEquals(e.Filter, null))
            {
                request.Filter = VEDevExpressFilterHelper.ConvertDevExpressFilter(e.Filter);
            }

            // Filter fields named after grid columns are renamed to engine field names below, each
            // only when its value is non-empty; here only the name changes and the value is passed
            // as is.
            VEFilterField codeRuleField = request.FindFilter("coderulename");

            if (codeRuleField != null
                && !string.IsNullOrEmpty(codeRuleField?.Value.ToString()))
            {
                codeRuleField.Field = "coderuleid";
            }

            // The filter value is the text of a VERuleImpactLevel member name; it is parsed and
            // sent as that member's integer. Enum.Parse throws on text that names no member.
            VEFilterField severityField = request.FindFilter("severity");

            if (severityField != null
                && !string.IsNullOrEmpty(severityField?.Value.ToString()))
            {
                severityField.Field = "SeverityEnum";
                severityField.Value = (int)Enum.Parse<VERuleImpactLevel>(severityField.Value.ToString());
            }

            VEFilterField statusField = request.FindFilter("status");

            if (statusField != null
                && !string.IsNullOrEmpty(statusField?.Value.ToString()))
            {
                statusField.Field = "StatusEnum";
                statusField.Value = (int)Enum.Parse<VEDefectStatus>(statusField.Value.ToString());
            }

            // Besides being renamed and converted to an integer, the type filter is forced to
            // Equal, whatever operator the grid used.
            VEFilterField typeField = request.FindFilter("type");

            if (typeField != null
                && !string.IsNullOrEmpty(typeField?.Value.ToString()))
            {
                typeField.Field = "TypeEnum";
                typeField.Operator = VEFilterOperator.Equal;
                typeField.Value = (int)Enum.Parse<VERuleType>(typeField.Value.ToString());
            }

            // Id and TaskId filters go to the display-id fields, with the value sent as a string.
            VEFilterField idField = request.FindFilter("Id");

            if (idField != null
                && !string.IsNullOrEmpty(idField?.Value.ToString()))
            {
                idField.Field = "DefectDisplayId";
                idField.Value = idField.Value.ToString();
            }

            VEFilterField taskIdField = request.FindFilter("TaskId");

            // Convert.ToString turns a null value into an empty string, so a null TaskId value
            // skips the rename.
            if (taskIdField != null
                && !string.IsNullOrEmpty(Convert.ToString(taskIdField.Value)))
            {
                taskIdField.Field = "TaskDisplayId";
                taskIdField.Value = taskIdField.Value.ToString();
            }

            VEPagedQueryResult<VEDefect> result = await Controller.Engine.Defect.GetDefectsAsync(request);
            VEDefect[] objects = result.Items.ToArray();
            // More rows are reported when the page came back full, or when the rows up to the end
            // of this page are fewer than the total count.
            bool hasMoreRows = objects.Count() == batchSize
                || e.Skip + objects.Length < result.TotalCount;

            // Example: Skip 200 with batch size 100 returns 40 rows out of a total of 240. 40 is
            // not 100 and 200 + 40 is not less than 240, so the grid stops asking for more rows.
            return new FetchRowsResult(objects,
                hasMoreRows,
                null);
        }

        private void DefectLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The hyperlink's CommandParameter holds the defect id as text; a parse failure or
                // a wrong sender type is traced by the catch.
                int defectId = int.Parse(((System.Windows.Documents.Hyperlink)e.Source).CommandParameter.ToString());
                OpenDocument(defectId);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OpenDocument(int defectId)
        {
            // Negative ids are ignored. The URL is built from the web base URL, the current
            // project and its last completed analysis; the path is appended with no separator
            // added.
            if (defectId > -1)
            {
                string veWebApiUrl = Controller.Engine.GetVEWebBaseUrl();
                int projectId = Controller.Engine.CurrentProject.Id;
                int analysisId = Controller.Engine.CurrentProject.GetLastAnalyseCompleted().Id;
                string url = veWebApiUrl + $@"codeinspection/{projectId}/{analysisId}/defect-viewer/{defectId}";

                // UseShellExecute lets the operating system open the URL with its default handler.
                ProcessStartInfo ps = new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                };

                Process.Start(ps);
            }
        }

        private void DefectsTableView_ShownEditor(object sender, DevExpress.Xpf.Grid.EditorEventArgs e)
        {
            // Only the LastDetectedDate editor in the auto-filter row is hooked; every other
            // editor is left alone.
            if (e.RowHandle != AutoFilterRowHandle
                || e.Column?.FieldName != nameof(VEDefect.LastDetectedDate)
                || !(e.Editor is DateEdit filterDateEdit))
            {
                return;
            }

            // Removing before adding keeps repeated ShownEditor calls from stacking handlers on
            // the same editor.
            filterDateEdit.PopupOpened -= DateFilterEditor_PopupOpened;
            filterDateEdit.PopupOpened += DateFilterEditor_PopupOpened;
            _activeDateFilterEditor = filterDateEdit;
        }

        private void DateFilterEditor_PopupOpened(object sender, RoutedEventArgs e)
        {
            if (!(sender is DateEdit dateEdit))
            {
                return;
            }

            if (!(dateEdit.PopupElement is DateNavigator dateNavigator))
            {
                return;
            }

            // Detaches from the navigator of an earlier popup so only the current one reports
            // selections.
            if (_activeDateNavigator != null)
            {
                _activeDateNavigator.SelectedDatesChanged -= DateNavigator_SelectedDatesChanged;
            }

            _activeDateFilterEditor = dateEdit;
            _activeDateNavigator = dateNavigator;
            // Forces single-date selection; the selection mode is set to its enum default.
            dateNavigator.IsMultiSelect = false;
            dateNavigator.SelectionMode = default(DateNavigatorSelectionMode);
            dateNavigator.SelectedDatesChanged -= DateNavigator_SelectedDatesChanged;
            dateNavigator.SelectedDatesChanged += DateNavigator_SelectedDatesChanged;
        }

        private void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
        {
            if (!(sender is DateNavigator dateNavigator)
                || dateNavigator.SelectedDates == null
                || !dateNavigator.SelectedDates.Any()
                || _activeDateFilterEditor == null)
            {
                return;
            }

            // Only the first selected date is used, without its time. The handler detaches so
            // later selection changes made by the editor are not handled again.
            DateTime selectedDate = dateNavigator.SelectedDates.First().Date;
            dateNavigator.SelectedDatesChanged -= DateNavigator_SelectedDatesChanged;

            // Deferred at Background priority so the editor is updated after the navigator has
            // finished handling the selection.
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                // The field is read when the action runs, so it uses the editor active at that
                // moment.
                DateEdit dateEdit = _activeDateFilterEditor;
                dateEdit.EditValue = selectedDate;
                dateEdit.ClosePopup();
                // PostEditor commits the chosen date to the column's auto filter.
                DefectsTableView.PostEditor();
            }));
        }

        /// <summary>
        /// Clicking a data cell opens a details dialog for that defect.
        /// </summary>
        private async void DefectsGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                DataViewBase dataView = DefectsGrid.View;

                if (!(dataView is TableView view)
                    || !(e.OriginalSource is DependencyObject source))
                {
                    return;
                }

                TableViewHitInfo hitInfo = view.CalcHitInfo(source);

                if (!hitInfo.InRowCell)
                {
                    return;
                }

                int rowHandle = hitInfo.RowHandle;

                // The auto-filter row and any other negative handle are skipped.
                if (rowHandle == AutoFilterRowHandle
                    || rowHandle < 0)
                {
                    return;
                }

                if (hitInfo.Column == null)
                {
                    return;
                }

                // Clicks on the Severity, Status and TaskId cells open no details window.
                if (hitInfo.Column.FieldName == "Severity"
                    || hitInfo.Column.FieldName == "Status"
                    || hitInfo.Column.FieldName == nameof(VEDefect.TaskId))
                {
                    return;
                }

                // Fetched asynchronously because the row may not be loaded in the source yet.
                object rowObject = await DefectsGrid.GetRowAsync(rowHandle);

                if (!(rowObject is VEDefect defect))
                {
                    return;
                }

                VEDefectDetailsWindow window = new VEDefectDetailsWindow(defect.Id);
                window.Owner = Window.GetWindow(this);
                // The dialog is sized 100 units smaller than the main window in each direction.
                window.Height = Controller.Height - 100;
                window.Width = Controller.Width - 100;
                window.ShowDialog();
                // Refreshes after the modal dialog closes so changes made in it show in the grid.
                _defectsSource.RefreshRows();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Applies a severity chosen in a row's combo box through the engine. Selections made while
        /// the drop-down is closed, such as those from binding or from the rollback below, are
        /// ignored, as are any made while an update is still running. The combo box's Tag holds the
        /// defect id.
        /// </summary>
        private async void cmbDefectSeverity_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isUpdatingDefectSeverity)
            {
                return;
            }

            if (!(sender is ComboBox comboBox))
            {
                return;
            }

            if (!comboBox.IsDropDownOpen)
            {
                return;
            }

            if (!(comboBox.SelectedItem is VERuleImpactLevel severity)
                || !(comboBox.Tag is int defectId))
            {
                return;
            }

            VEDefect changedDefect = null;
            int? previousSeverity = null;

            try
            {
                _isUpdatingDefectSeverity = true;

                List<int> defectIds = new List<int>()
                {
                    defectId
                };

                if (comboBox.DataContext is RowData rowData
                    && rowData.Row is VEDefect defect)
                {
                    // Updates the row in memory before the engine call, so the cell keeps the new
                    // value even if the grid redraws first. If the call fails, the row and combo
                    // box are set back to the previous value and the error is traced.
                    changedDefect = defect;
                    previousSeverity = defect.SeverityEnum;
                    defect.SeverityEnum = (int)severity;
                }

                await Controller.Engine.Defect.UpdateDefectsSeverityAsync(defectIds,
                    (int)severity);
            }
            catch (Exception ex)
            {
                if (changedDefect != null && previousSeverity.HasValue)
                {
                    changedDefect.SeverityEnum = previousSeverity.Value;
                }

                // Rolls the combo box back to its previous item; the guard flag is still set, so
                // the SelectionChanged this raises returns early.
                if (e.RemovedItems.Count > 0)
                {
                    comboBox.SelectedItem = e.RemovedItems[0];
                }

                VETraceHelper.WriteException(ex);
            }
            finally
            {
                _isUpdatingDefectSeverity = false;
            }
        }

        /// <summary>
        /// Confirms a status change through DefectStatusChangeWindow and then sets the row to the
        /// confirmed or the original status. It only acts when the drop-down is open, the defect
        /// matches the one recorded at DropDownOpened, and the status really differs.
        /// </summary>
        private async void cmbDefectStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isUpdatingDefectStatus || _isRestoringDefectStatus)
            {
                return;
            }

            if (!(sender is ComboBox comboBox))
            {
                return;
            }

            if (!comboBox.IsDropDownOpen)
            {
                return;
            }

            if (!(comboBox.SelectedItem is VEDefectStatus newStatus)
                || !(comboBox.Tag is int defectId))
            {
                return;
            }

            if (!(comboBox.DataContext is EditGridCellData cellData)
                || !(cellData.Row is VEDefect defect))
            {
                return;
            }

            if (_activeStatusDefectId != defectId
                || !_originalDefectStatus.HasValue)
            {
                return;
            }

            VEDefectStatus originalStatus = _originalDefectStatus.Value;

            if (newStatus == originalStatus)
            {
                return;
            }

            try
            {
                _isUpdatingDefectStatus = true;
                // Shows the new status in the cell while the dialog is open.
                SetTemporaryDefectStatus(cellData, newStatus);
                // Awaiting an empty Background operation lets queued work of higher priority, such
                // as rendering the new cell value, run before the modal dialog blocks.
                await Application.Current.Dispatcher.InvokeAsync(() => { }, DispatcherPriority.Background);

                DefectStatusChangeWindow confirmationWindow = new DefectStatusChangeWindow(defectId,
                                                                                           originalStatus,
                                                                                           newStatus,
                                                                                           defect.CodeRuleName)
                {
                    Owner = Window.GetWindow(this),
                };

                bool? dialogResult = confirmationWindow.ShowDialog();

                // On confirmation the row gets the dialog's SelectedStatus, which may differ from
                // the status picked in the combo box; otherwise the original status is put back.
                if (dialogResult == true)
                {
                    RestoreDefectStatus(comboBox, defect, confirmationWindow.SelectedStatus);
                }
                else
                {
                    RestoreDefectStatus(comboBox, defect, originalStatus);
                }
            }
            catch (Exception ex)
            {
                RestoreDefectStatus(comboBox, defect, originalStatus);
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // Clearing the recorded defect means a later selection needs a new DropDownOpened
                // before it is handled.
                _isUpdatingDefectStatus = false;
                _activeStatusDefectId = null;
                _originalDefectStatus = null;
            }
        }

        /// <summary>
        /// Works like OpenDocument, but the path comes from VEWebUrlHelper, and an empty base URL
        /// throws VECustomException, which TaskLink_Click shows as a message box.
        /// </summary>
        private void OpenTask(int taskId)
        {
            if (taskId > -1)
            {
                string veWebApiUrl = Controller.Engine.GetVEWebBaseUrl();
                int projectId = Controller.Engine.CurrentProject.Id;
                int analysisId = Controller.Engine.CurrentProject.GetLastAnalyseCompleted().Id;
                string url = VEWebUrlHelper.GetTaskViewerUrl(projectId, analysisId, taskId);

                if (VECommonHelper.IsNullOrEmpty(veWebApiUrl))
                {
                    throw new VECustomException(ExceptionType.VEWebBaseUrlNotConfigured, null);
                }

                string openTaskUrl = veWebApiUrl + url;

                ProcessStartInfo ps = new ProcessStartInfo
                {
                    FileName = openTaskUrl,
                    UseShellExecute = true
                };

                Process.Start(ps);
            }
        }

        private void TaskLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int taskId = int.Parse(((System.Windows.Documents.Hyperlink)e.Source).CommandParameter.ToString());
                OpenTask(taskId);
            }
            catch (VECustomException)
            {
                // The translated message is formatted with a line break as its first argument.
                MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine)
                            ?? "",
                            TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                            MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Records which defect's drop-down is open and its status before any change, for
        /// cmbDefectStatus_SelectionChanged to compare against.
        /// </summary>
        private void cmbDefectStatus_DropDownOpened(object sender, EventArgs e)
        {
            if (!(sender is ComboBox comboBox))
            {
                return;
            }

            if (!(comboBox.DataContext is EditGridCellData cellData)
                || !(cellData.Row is VEDefect defect))
            {
                return;
            }

            _activeStatusDefectId = defect.Id;
            _originalDefectStatus = (VEDefectStatus)defect.StatusEnum;
        }

        /// <summary>
        /// Sets the row and the combo box to the given status. It is used both to roll back and to
        /// apply the confirmed status, and the flag keeps the selection change from being handled
        /// again.
        /// </summary>
        private void RestoreDefectStatus(ComboBox comboBox,
                                          VEDefect defect,
                                          VEDefectStatus originalStatus)
        {
            try
            {
                _isRestoringDefectStatus = true;
                defect.StatusEnum = (int)originalStatus;
                comboBox.SelectedItem = originalStatus;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                _isRestoringDefectStatus = false;
            }
        }

        /// <summary>
        /// Writes the status into the grid cell through the row handle, with the flag keeping the
        /// resulting SelectionChanged from starting another change. Nothing is written if the grid
        /// has no Status column.
        /// </summary>
        private void SetTemporaryDefectStatus(EditGridCellData cellData, VEDefectStatus newStatus)
        {
            try
            {
                _isRestoringDefectStatus = true;
                GridColumn statusColumn = DefectsGrid.Columns["Status"];

                if (statusColumn == null)
                {
                    return;
                }

                DefectsGrid.SetCellValue(cellData.RowData.RowHandle.Value, statusColumn, newStatus);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                _isRestoringDefectStatus = false;
            }
        }
    }
}
