/*
 * Shows project tasks in a DevExpress grid backed by an infinite async source, which pages rows
 * from the engine on demand, and lets the user change priority, status, assignee, reporter and
 * expected date inline, sending each change to the engine for that single task. The source's
 * FetchRows handler turns the grid's sort, skip/take and filter into a paged query request, remaps
 * some equality filters onto stored fields, then fills in user names. The source is disposed on
 * Unloaded and rebuilt on the next Loaded, tracked by a flag. Clicks on non-editable data cells
 * open the task in the web viewer through the shell, and linked defects appear in a popup whose
 * details closing refreshes the grid.
 */
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DateNavigator;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using DateTime = System.DateTime;

namespace Talmerex.VisualExpert.UI.UserControls;

public partial class UCTaskList : UserControl, INotifyPropertyChanged
{
    /// <summary>
    /// Replacing the collection raises PropertyChanged, but LoadProjectUsers clears and refills the
    /// same instance, so bindings keep one collection.
    /// </summary>
    public ObservableCollection<User> ProjectUsers
    {
        get => projectUsers;
        set
        {
            projectUsers = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Cast once when the control is created; a main window of another type makes the cast throw,
    /// and every handler reaches the engine through this field.
    /// </summary>
    private WPFConsole.MainWindow Controller = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;
    private ObservableCollection<User> projectUsers = new ObservableCollection<User>();
    /// <summary>
    /// Row source for TaskGrid; the instance is replaced after Unloaded disposes it.
    /// </summary>
    private InfiniteAsyncSource _tasksSource;
    /// <summary>
    /// Set by Unloaded so the next Loaded knows the current source can no longer be used and builds
    /// a new one.
    /// </summary>
    private bool _tasksSourceDisposed;
    /// <summary>
    /// Editor and navigator of the open date popup, kept so the selected-date handler can write the
    /// value back and so the previous navigator can be unsubscribed.
    /// </summary>
    private DateEdit? _activeDateFilterEditor;
    private DateNavigator? _activeDateNavigator;
    /// <summary>
    /// Re-entry guards: a selection change that arrives while an update is still being awaited
    /// returns early.
    /// </summary>
    private bool _isUpdatingTaskPriority;
    private bool _isUpdatingTaskStatus;
    /// <summary>
    /// Page size used when the grid's fetch request gives no Take.
    /// </summary>
    private const int BatchSize = 100;
    /// <summary>
    /// Compared against grid row handles to single out this one row, both for hooking the date
    /// popup and for ignoring clicks.
    /// </summary>
    private const int NewItemRowHandle = -2147483645;

    /// <summary>
    /// Delegates with a fresh request; a fixed filter is set only when the request's Filter is
    /// non-null.
    /// </summary>
    public UCTaskList() : this(new VEPagedQueryRequest())
    {
    }

    public UCTaskList(VEPagedQueryRequest pagedQueryRequest)
    {
        InitializeComponent();

        // Rows are VETask objects keyed by Id, so the grid identifies loaded rows by that
        // property.
        _tasksSource = new InfiniteAsyncSource
        {
            ElementType = typeof(VETask),
            KeyProperty = "Id"
        };
        _tasksSource.FetchRows += tasksSource_FetchRows;

        // Lets the creator of the control narrow the list with a filter converted from the
        // engine's own filter model.
        if (pagedQueryRequest?.Filter != null)
        {
            TaskGrid.FixedFilter = VEDevExpressFilterHelper.ConvertVEFilter(pagedQueryRequest.Filter);
        }

        TaskGrid.ItemsSource = _tasksSource;
        // Loaded and Unloaded can each fire more than once over the control's life, so the dispose
        // and rebuild steps are paired across them.
        Loaded += UCTaskList_Loaded;
        Unloaded += UCTaskList_Unloaded;
    }

    /// <summary>
    /// Reloads the user list, rebuilds the source if Unloaded disposed it, and then refreshes so
    /// rows are fetched again from the first page.
    /// </summary>
    private void UCTaskList_Loaded(object sender, RoutedEventArgs e)
    {
        try
        {
            LoadProjectUsers();
            if (_tasksSourceDisposed)
            {
                _tasksSource = new InfiniteAsyncSource
                {
                    ElementType = typeof(VETask),
                    KeyProperty = "Id"
                };
                _tasksSource.FetchRows += tasksSource_FetchRows;
                TaskGrid.ItemsSource = _tasksSource;
                _tasksSourceDisposed = false;
            }
            _tasksSource.RefreshRows();
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Leaves the list unchanged when there is no engine or the project id is not positive; users
    /// are fetched before Clear, so a failing fetch keeps the old list.
    /// </summary>
    private void LoadProjectUsers()
    {
        try
        {
            if (Controller?.Engine == null)
                return;

            int projectId = Controller.Engine.CurrentProject?.Id ?? 0;

            if (projectId <= 0)
                return;

            var users = Controller.Engine.Users.GetProjectUsers(projectId).ToList();
            ProjectUsers.Clear();

            foreach (var user in users)
            {
                ProjectUsers.Add(user);
            }
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    private void UCTaskList_Unloaded(object sender, RoutedEventArgs e)
    {
        try
        {
            _tasksSource.Dispose();
            _tasksSourceDisposed = true;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// The grid awaits the task placed in e.Result; this handler itself does not wait for the
    /// fetch.
    /// </summary>
    private void tasksSource_FetchRows(object? sender, FetchRowsAsyncEventArgs e)
    {
        try
        {
            e.Result = FetchTaskAsync(e);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Builds one page request from the grid's fetch arguments, queries the engine, adds display
    /// names and reports whether more rows may follow.
    /// </summary>
    private async Task<FetchRowsResult> FetchTaskAsync(FetchRowsAsyncEventArgs e)
    {
        // Each grid sort column maps to a field name plus a descending flag, in the grid's order.
        var sorts = e.SortOrder
            .Select(sort => new VESortField
            {
                Field = sort.PropertyName,
                Desc = sort.Direction == ListSortDirection.Descending
            })
            .ToList();

        // Default sort: ExpectedDate DESC when no sort specified
        if (sorts.Count == 0)
        {
            sorts.Add(new VESortField { Field = "ExpectedDate", Desc = true });
        }

        // For example, Skip 200 with no Take requests rows 200 to 299.
        int take = e.Take ?? BatchSize;
        var request = new VEPagedQueryRequest
        {
            Skip = e.Skip,
            Take = take,
            RequireTotalCount = true,
            Sorts = sorts
        };

        // The grid filter is converted only when one is present; otherwise the request carries no
        // filter.
        if (!e.Filter.ReferenceEqualsNull())
        {
            request.Filter = VEDevExpressFilterHelper.ConvertDevExpressFilter(e.Filter);
        }

        // Convert Task ID to display ID for user-friendly search
        var taskIdFilter = request.FindFilter("Id", VEFilterOperator.Equal);
        // The field is switched to TaskDisplayId and the value to its text, so entering 42
        // searches for display id "42".
        if (taskIdFilter != null && !string.IsNullOrWhiteSpace(taskIdFilter.Value?.ToString()))
        {
            taskIdFilter.Field = "TaskDisplayId";
            taskIdFilter.Value = taskIdFilter.Value.ToString();
        }

        // Convert Status to integer value for database consistency
        var statusFilter = request.FindFilter("Status", VEFilterOperator.Equal);
        // The field is renamed even when parsing fails, in which case the value stays as text; a
        // value matching a VETaskStatus name, case ignored, becomes its integer.
        if (statusFilter != null && !string.IsNullOrWhiteSpace(statusFilter.Value?.ToString()))
        {
            statusFilter.Field = "StatusEnum";
            if (Enum.TryParse<VETaskStatus>(statusFilter.Value.ToString(), true, out var status))
            {
                statusFilter.Value = (int)status;
            }
        }

        // Convert Priority to integer value for database consistency
        var priorityFilter = request.FindFilter("Priority", VEFilterOperator.Equal);
        // Same remapping as status: PriorityEnum always, and an integer value only when the text
        // parses as a VETaskPriority name.
        if (priorityFilter != null && !string.IsNullOrWhiteSpace(priorityFilter.Value?.ToString()))
        {
            priorityFilter.Field = "PriorityEnum";
            if (Enum.TryParse<VETaskPriority>(priorityFilter.Value.ToString(), true, out var priority))
            {
                priorityFilter.Value = (int)priority;
            }
        }

        // Runs with no scope and no cancellation, so a fetch keeps going even if the source is
        // disposed in the meantime.
        var result = await Controller.Engine.Task
            .GetTasksAsync((VETaskFilterScope?)null, request, CancellationToken.None);

        var items = result.Items.ToArray();

        //load user and reporter names
        foreach (var task in items)
        {
            // Two user lookups per task, so a page of 100 rows can make up to 200 GetUser calls.
            task.AssigneeName = GetUserName(task.AssignedUserId);
            task.ReporterName = GetUserName(task.ReporterUserId);
        }

        // Example: Skip 0, Take 100, 100 items returned gives true even when TotalCount is 100;
        // Skip 200, Take 100, 37 items with TotalCount 237 gives false.
        bool hasMoreRows = items.Count() == take || e.Skip + items.Length < result.TotalCount;
        // The VETask array is passed as object[] through array covariance, without copying.
        object[] s = items;
        return new FetchRowsResult(s, hasMoreRows, null);
    }

    /// <summary>
    /// Reacts only when the ExpectedDate editor is shown on the row whose handle equals
    /// NewItemRowHandle; removing before adding keeps one subscription when the editor is shown
    /// again.
    /// </summary>
    private void TaskTableViewShownEditor(object? sender, EditorEventArgs e)
    {
        try
        {
            if (e.RowHandle != NewItemRowHandle ||
                e.Column?.FieldName != "ExpectedDate" ||
                !(e.Editor is DateEdit dateEdit))
            {
                return;
            }

            dateEdit.PopupOpened -= DateFilterEditor_PopupOpened;
            dateEdit.PopupOpened += DateFilterEditor_PopupOpened;
            _activeDateFilterEditor = dateEdit;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Forces the popup navigator to select one day at a time and moves the date subscription from
    /// any earlier navigator to this one.
    /// </summary>
    private void DateFilterEditor_PopupOpened(object? sender, RoutedEventArgs e)
    {
        try
        {
            if (!(sender is DateEdit dateEdit))
                return;

            if (!(dateEdit.PopupElement is DateNavigator navigator))
                return;

            if (_activeDateNavigator != null)
            {
                _activeDateNavigator.SelectedDatesChanged -= DateNavigator_SelectedDatesChanged;
            }

            _activeDateFilterEditor = dateEdit;
            _activeDateNavigator = navigator;
            navigator.IsMultiSelect = false;
            navigator.SelectionMode = DateNavigatorSelectionMode.Day;
            navigator.SelectedDatesChanged -= DateNavigator_SelectedDatesChanged;
            navigator.SelectedDatesChanged += DateNavigator_SelectedDatesChanged;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Takes the date part of the first selected date, so any time of day is dropped.
    /// </summary>
    private void DateNavigator_SelectedDatesChanged(object? sender, EventArgs e)
    {
        try
        {
            if (!(sender is DateNavigator navigator) ||
                navigator.SelectedDates == null ||
                navigator.SelectedDates.Count == 0 ||
                _activeDateFilterEditor == null)
            {
                return;
            }

            var selectedDate = navigator.SelectedDates.First().Date;
            // Unsubscribing first keeps the navigator from calling back in while the editor value
            // is being changed.
            navigator.SelectedDatesChanged -= DateNavigator_SelectedDatesChanged;

            // Deferred at Background priority, so the navigator finishes its own selection
            // handling before the editor is set, closed and posted to the grid.
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                // The field is read when the action runs, not when it was scheduled.
                var editor = _activeDateFilterEditor;
                editor.EditValue = selectedDate;
                editor.ClosePopup();
                TaskTableView.PostEditor();
            }));
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Only acts while the dropdown is open, so selection changes made by binding when rows load or
    /// are reused do not send updates; the combo box Tag must hold the task id.
    /// </summary>
    private async void cmbTaskPrioritySelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (_isUpdatingTaskPriority)
            return;

        if (!(sender is ComboBox cb) || !(cb.SelectedItem is VETaskPriority priority))
            return;

        if (!(cb.Tag is int taskId))
            return;

        if (!cb.IsDropDownOpen)
            return;

        try
        {
            _isUpdatingTaskPriority = true;

            //update only this task
            var taskIds = new List<int> { taskId };

            // The loaded row shows the new priority at once; if the engine call then throws, the
            // exception is only logged and the row keeps the new value.
            if (cb.DataContext is RowData rowData && rowData.Row is VETask task)
            {
                task.PriorityEnum = (int)priority;
            }

            await Controller.Engine.Task
                .UpdateTaskPriorityAsync(taskIds, (int)priority, comment: null);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
        finally
        {
            _isUpdatingTaskPriority = false;
        }
    }

    /// <summary>
    /// Same gates and guard as the priority handler, but the row object is not updated locally, so
    /// the grid shows the new status only once rows are reloaded.
    /// </summary>
    private async void cmbTaskStatusSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (_isUpdatingTaskStatus)
            return;

        if (!(sender is ComboBox cb) || !(cb.SelectedItem is VETaskStatus status))
            return;

        if (!(cb.Tag is int taskId))
            return;

        if (!cb.IsDropDownOpen)
            return;

        try
        {
            _isUpdatingTaskStatus = true;

            //update only this task
            var taskIds = new List<int> { taskId };

            await Controller.Engine.Task
                .UpdateTaskStatusAsync(taskIds, (int)status, comment: null);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
        finally
        {
            _isUpdatingTaskStatus = false;
        }
    }

    /// <summary>
    /// Ignores negative ids; project and last completed analysis are read before the base URL
    /// check, and an empty base URL raises VECustomException, which the click handlers show as a
    /// localized message.
    /// </summary>
    private void OpenTask(int taskId)
    {
        if (taskId > -1)
        {
            string baseurl = Controller.Engine.GetVEWebBaseUrl();
            int projectid = Controller.Engine.CurrentProject.Id;
            int analyseid = Controller.Engine.CurrentProject.GetLastAnalyseCompleted().Id;

            string url = VEWebUrlHelper.GetTaskViewerUrl(projectid, analyseid, taskId);

            if (VECommonHelper.IsNullOrEmpty(baseurl))
            {
                throw new VECustomException(ExceptionType.VEWebBaseUrlNotConfigured);
            }

            string taskurl = baseurl + url;

            // UseShellExecute lets the operating system open the URL with its default handler.
            System.Diagnostics.ProcessStartInfo _taskInfo =
                new System.Diagnostics.ProcessStartInfo { FileName = taskurl, UseShellExecute = true };
            System.Diagnostics.Process.Start(_taskInfo);
        }
    }

    private void TaskLinkClick(object sender, RoutedEventArgs e)
    {
        try
        {
            // The hyperlink's CommandParameter must be text that parses as an int; anything else
            // ends in the general catch and is only logged.
            int taskId = int.Parse(((System.Windows.Documents.Hyperlink)e.Source).CommandParameter.ToString());
            OpenTask(taskId);
        }
        catch (VECustomException)
        {
            // The translated text is formatted with Environment.NewLine as its first argument.
            System.Windows.MessageBox.Show(string.Format(TranslationManager.Instance
                    .Translate(TranslationKey.VEU_Shared_VEWeb_BaseUrlNotSet)
                    .ToString(), Environment.NewLine) ?? "",
                TranslationManager.Instance.Translate(TranslationKey.VEU_TitleVE7).ToString(),
                MessageBoxButton.OK, MessageBoxImage.Error);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Returns empty for a missing or non-positive id, an unknown user or a failing lookup; if only
    /// LastName is set, Trim removes the leading space, and when both names are blank the login
    /// name is used.
    /// </summary>
    private string GetUserName(int? userId)
    {
        if (!userId.HasValue || userId.Value <= 0) return string.Empty;
        try
        {
            var u = Controller.Engine.Users.GetUser(userId.Value);
            if (u == null) return string.Empty;
            var name = (u.FirstName + " " + u.LastName).Trim();
            return string.IsNullOrWhiteSpace(name) ? u.UserName ?? string.Empty : name;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
            return string.Empty;
        }
    }

    /// <summary>
    /// Fetches each defect's CodeRule from the engine on every click, then shows a newly built
    /// defects control in the popup; a task with no defects shows nothing.
    /// </summary>
    private void LinkedDefectsClick(object sender, RoutedEventArgs e)
    {
        try
        {
            if (!(sender is System.Windows.Documents.Hyperlink hyperlink) || !(hyperlink.CommandParameter is VETask task))
                return;

            // Load defects from VETask.VEDefects and ensure CodeRule is populated
            var defects = task.VEDefects?.ToList();
            if (defects == null)
                return;

            foreach (var defect in defects)
            {
                defect.CodeRule = Controller.Engine.GetCodeRule(defect.CodeRuleId);
            }

            if (defects == null || defects.Count == 0)
                return;

            var ucLinkedDefects = new Talmerex.VisualExpert.UI.UserControls.UCTaskLinkedDefects(defects);
            ucLinkedDefects.CloseRequested += LinkedDefectsControl_CloseRequested;
            ucLinkedDefects.DefectDetailsClosed += linkedDefectsControl_DefectDetailsClosed;
            LinkedDefectsPopupContent.Content = ucLinkedDefects;
            LinkedDefectsPopup.IsOpen = true;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Preview events arrive before the cell's editor, so this handler is what opens a task from a
    /// plain cell click.
    /// </summary>
    private async void TasksGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        try
        {
            var view = TaskGrid.View as TableView;
            if (view == null)
                return;

            var source = e.OriginalSource as DependencyObject;
            if (source == null)
                return;

            var hitInfo = view.CalcHitInfo(source);

            if (!hitInfo.InRowCell)
                return;

            int rowHandle = hitInfo.RowHandle;
            if (rowHandle == NewItemRowHandle)
                return;

            // Negative handles are not data rows, so clicks on them never open a task.
            if (rowHandle < 0)
                return;

            if (hitInfo.Column == null)
                return;

            // These columns hold inline editors or links, so clicks on them are left to those
            // controls.
            if (hitInfo.Column.FieldName == "Status"
                || hitInfo.Column.FieldName == "Priority"
                || hitInfo.Column.FieldName == "AssignedUserId"
                || hitInfo.Column.FieldName == "ReporterUserId"
                || hitInfo.Column.FieldName == "ExpectedDate"
                || hitInfo.Column.FieldName == "VEDefects.Count")
            {
                return;
            }

            //get row asynchronously from the grid
            var rowObject = await TaskGrid.GetRowAsync(rowHandle);
            var task = rowObject as VETask;
            if (task == null)
                return;

            OpenTask(task.Id);
        }
        catch (VECustomException)
        {
            System.Windows.MessageBox.Show(string.Format(TranslationManager.Instance
                    .Translate(TranslationKey.VEU_Shared_VEWeb_BaseUrlNotSet)
                    .ToString(), Environment.NewLine) ?? "",
                TranslationManager.Instance.Translate(TranslationKey.VEU_TitleVE7).ToString(),
                MessageBoxButton.OK, MessageBoxImage.Error);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Both Tag and SelectedValue are parsed from their text; the update runs only while the
    /// dropdown is open, with no re-entry guard and no local row update.
    /// </summary>
    private async void cmbTaskAssignee_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            if (!(sender is ComboBox cb) || cb.SelectedValue == null || cb.Tag == null)
                return;

            if (!int.TryParse(cb.Tag.ToString(), out var taskId))
                return;

            if (!cb.IsDropDownOpen)
                return;

            if (!int.TryParse(cb.SelectedValue.ToString(), out var assigneeId))
                return;

            //update only this task
            var taskIds = new List<int> { taskId };

            await Controller.Engine.Task
                .UpdateTaskUserAsync(assigneeId, taskIds, isAssignee: true, comment: null);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Same as the assignee handler, but it checks the open dropdown before parsing the task id and
    /// passes isAssignee false.
    /// </summary>
    private async void cmbTaskReporter_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            if (!(sender is ComboBox cb) || cb.SelectedValue == null || cb.Tag == null)
                return;

            if (!cb.IsDropDownOpen)
                return;

            if (!int.TryParse(cb.Tag.ToString(), out var taskId))
                return;

            if (!int.TryParse(cb.SelectedValue.ToString(), out var reporterId))
                return;

            //update only this task
            var taskIds = new List<int> { taskId };

            await Controller.Engine.Task
                .UpdateTaskUserAsync(reporterId, taskIds, isAssignee: false, comment: null);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }
    /// <summary>
    /// Hides the popup; its content stays set until the next defects click replaces it.
    /// </summary>
    private void LinkedDefectsControl_CloseRequested(object? sender, EventArgs e)
    {
        LinkedDefectsPopup.IsOpen = false;
    }

    /// <summary>
    /// Reloads grid rows whenever a defect's details view is closed.
    /// </summary>
    private void linkedDefectsControl_DefectDetailsClosed(object? sender, EventArgs e)
    {
        RefreshTaskGrid();
    }

    /// <summary>
    /// RefreshRows makes the source fetch its rows again, and RefreshData then refreshes what the
    /// grid displays.
    /// </summary>
    private void RefreshTaskGrid()
    {
        try
        {
            if (_tasksSource == null)
                return;

            _tasksSource.RefreshRows();
            TaskGrid.RefreshData();
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    /// <summary>
    /// Writes the due date only when the editor has keyboard focus and is active, so values set by
    /// binding when rows load do not trigger updates; a cleared value (not a DateTime) is ignored,
    /// so this path never clears a due date.
    /// </summary>
    private async void dateExpected_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        try
        {
            if (!(sender is DateEdit dateEdit))
                return;

            // Only process if the event was triggered by actual user input (typing or interaction)
            // Check if the control has keyboard focus (user is actively interacting)
            if (!dateEdit.IsKeyboardFocusWithin)
                return;

            if (!(dateEdit.Tag is int taskId))
                return;

            if (!(e.NewValue is DateTime newDate))
                return;

            // Check if the edit value itself has been actively changed by the user
            if (!dateEdit.IsEditorActive)
                return;

            var taskIds = new List<int> { taskId };
            await Controller.Engine.Task
                .UpdateTaskDueDateAsync(newDate, taskIds, comment: null);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }
}
