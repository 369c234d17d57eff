/*
 * Shows a defect activity log in a DevExpress grid whose rows come from an InfiniteAsyncSource,
 * which asks the engine for pages of defect logs, newest first, as the grid scrolls. Changing
 * DefectId, including through the constructor, reloads the rows: with no DefectId the logs of
 * every defect are listed and clicking a row opens that defect's details dialog, while with a
 * DefectId only that defect's logs are listed and row clicks open nothing. Each fetched log
 * becomes a display item with a title, author text, color brush and icon. The main window, cast
 * once per instance, supplies the engine and the dialog size.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class DefectRecentActivity : UserControl
    {
        /// <summary>
        /// Page size used when the grid's fetch request leaves Take unset.
        /// </summary>
        private const int BatchSize = 100;
        private readonly InfiniteAsyncSource _activitySource;
        /// <summary>
        /// Cast when the control is constructed, so it throws InvalidCastException if the
        /// application's main window is not a MainWindow at that time.
        /// </summary>
        MainWindow Controller = (MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// Defaults to null, which means logs of all defects are shown; any change of value reloads
        /// the grid through OnDefectIdChanged.
        /// </summary>
        public static readonly DependencyProperty DefectIdProperty = DependencyProperty.Register(
            nameof(DefectId),
            typeof(int?),
            typeof(DefectRecentActivity),
            new PropertyMetadata(null, OnDefectIdChanged));

        public InfiniteAsyncSource ActivitySource => _activitySource;

        public int? DefectId
        {
            get => (int?)GetValue(DefectIdProperty);
            set => SetValue(DefectIdProperty, value);
        }

        /// <summary>
        /// WPF calls this only when the value actually changes, so setting the same id again does
        /// not reload.
        /// </summary>
        private static void OnDefectIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DefectRecentActivity control)
            {
                control.RefreshActivity();
            }
        }

        public DefectRecentActivity()
            : this(null)
        {
        }

        /// <summary>
        /// The source is created before DefectId is set, so a non-null id's change callback finds a
        /// source to refresh; the fetch handler and ItemsSource are attached afterwards.
        /// </summary>
        public DefectRecentActivity(int? defectId)
        {
            InitializeComponent();
            _activitySource = new InfiniteAsyncSource { ElementType = typeof(VEDefectHistoryItem) };
            DefectId = defectId;
            _activitySource.FetchRows += ActivitySource_FetchRows;
            RecentActivityItems.ItemsSource = _activitySource;
        }

        /// <summary>
        /// Exceptions are caught and traced here because this is an async void handler and nothing
        /// else would observe them.
        /// </summary>
        private async void DefectRow_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Row clicks open details only in the all-defects list (DefectId null); a
                // per-defect list ignores them.
                if (sender is TableView view &&
                    e.OriginalSource is DependencyObject source &&
                    DefectId == null &&
                    view.Grid is GridControl grid)
                {
                    TableViewHitInfo hitInfo = view.CalcHitInfo(source);

                    if (hitInfo.InRowCell)
                    {
                        // Handled is set before any await, so the grid does not also treat the
                        // press as a row selection.
                        e.Handled = true;
                        // Rows from an async source may not be loaded yet, so the row object is
                        // awaited rather than read directly.
                        object rowObject = await grid.GetRowAsync(hitInfo.RowHandle);
                        if (rowObject is VEDefectHistoryItem activity)
                        {
                            // Ids of -1 or below are not opened.
                            if (activity.VEDefectId > -1)
                            {
                                // Créer une instance de Defect à partir de l'Id.
                                VEDefectDetailsWindow window = new VEDefectDetailsWindow(activity.VEDefectId)
                                {
                                    Owner = Window.GetWindow(this),
                                    Height = Controller.Height - 100,
                                    Width = Controller.Width - 100,
                                    Topmost = true
                                };
                                // Modal: blocks this handler until the dialog closes, owned by the
                                // window that hosts this control.
                                window.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The grid awaits the task placed in e.Result, so the handler itself returns at once.
        /// </summary>
        private void ActivitySource_FetchRows(object sender, FetchRowsAsyncEventArgs e)
        {
            e.Result = FetchActivityAsync(e);
        }

        private async Task<FetchRowsResult> FetchActivityAsync(FetchRowsAsyncEventArgs e)
        {
            try
            {
                int take = e.Take ?? BatchSize;
                VEPagedQueryRequest request = new VEPagedQueryRequest
                {
                    Skip = e.Skip,
                    Take = take,
                    RequireTotalCount = true
                };
                // Logs are sorted by date descending so the first page holds the most recent
                // activity and paging follows one fixed order.
                request.Sorts.Add(new VESortField { Field = "LogDate", Desc = true });
                if (DefectId != null)
                {
                    // Restricts the query to the current defect only when an id is set.
                    request.AddFilter(new VEFilterField { Field = "DefectId", Operator = VEFilterOperator.Equal, Value = DefectId.Value });
                }

                var result = await Controller.Engine.Defect.GetDefectsLogsAsync(request);
                var items = result.Items.Select(CreateDefectHistoryItem).ToArray();
                // Example: Skip 200, 100 items returned, TotalCount 350 gives 300 < 350, so more
                // rows; the next call with Skip 300 gets 50 items, 350 < 350 is false and the grid
                // stops asking.
                bool hasMoreRows = e.Skip + items.Length < result.TotalCount;
                return new FetchRowsResult(items, hasMoreRows);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // On failure an empty page with hasMoreRows false ends loading, so the grid asks
                // for nothing more until RefreshActivity is called.
                return new FetchRowsResult(new VEDefectHistoryItem[0], false);
            }
        }

        private VEDefectHistoryItem CreateDefectHistoryItem(Engine.ADO.VEDefectLog log)
        {
            // A value not defined in VEDefectOperationType becomes 0, so it is handled by the enum
            // member with value 0, or by the default branch if none has that value.
            VEDefectOperationType operation = (VEDefectOperationType)(Enum.IsDefined(typeof(VEDefectOperationType), log.OperationEnum) ? log.OperationEnum : 0);
            // GetUser can yield null here, which the null-conditional reads below allow for.
            var user = Controller.Engine.Users.GetUser(log.LogBy);
            // A user not found (removed) leaves the author empty, shown as the engine. The user
            // name is used only when both first and last name are blank. Otherwise the
            // parts are joined and trimmed, so a missing last name leaves no trailing space.
            string author = string.IsNullOrWhiteSpace(user?.FirstName) && string.IsNullOrWhiteSpace(user?.LastName) ? user?.UserName : $"{user.FirstName} {user.LastName}".Trim();
            // The author may be null or empty, and that value is passed on unchanged.
            string performedBy = VEDefectHelper.GetPerformedBy(author);

            // Every branch fills the same fields and differs only in title, color name and icon;
            // only TaskUpdated also sets TaskId.
            switch (operation)
            {
                case VEDefectOperationType.Created:
                    // Création de la flog.
                    var bootstrapColorCreated = "secondary";
                    return new VEDefectHistoryItem
                    {
                        VEDefectId = log.DefectId,
                        Date = DateTimeHelper.SetUTCKindOnDate(log.LogDate),
                        Title = TranslationManager.Instance.Translate("VEU_DefectLogs_DefectCreated")?.ToString(),
                        Comment = log.DataObj?.Comment,
                        Description = performedBy,
                        BootstrapColor = bootstrapColorCreated,
                        ColorBrush = GetBootstrapColor(bootstrapColorCreated),
                        IconClass = "dx-icon-event"
                    };
                case VEDefectOperationType.StatusChanged:
                    // The color follows the new status the log recorded.
                    string bootstrapColorState = VEDefectHelper.GetStatusBootstrapColor(log.NewTableIdOrEnum);
                    return new VEDefectHistoryItem
                    {
                        VEDefectId = log.DefectId,
                        Date = DateTimeHelper.SetUTCKindOnDate(log.LogDate),
                        Title = VEDefectHelper.BuildStatusChangedTitle(log),
                        Comment = log.DataObj?.Comment,
                        Description = performedBy,
                        BootstrapColor = bootstrapColorState,
                        ColorBrush = GetBootstrapColor(bootstrapColorState),
                        IconClass = "dx-icon-check"
                    };
                // Reuses the severity-changed title with the old and new display values.
                case VEDefectOperationType.Update:
                    // Réaffectation
                    string bootstrapColorReAssigned = "warning";
                    return new VEDefectHistoryItem
                    {
                        VEDefectId = log.DefectId,
                        Date = DateTimeHelper.SetUTCKindOnDate(log.LogDate),
                        Title = string.Format(TranslationManager.Instance.Translate("VEU_DefectLogs_SeverityChanged_Title")?.ToString(), VEDefectHelper.GetOldDisplayValue(log), VEDefectHelper.GetNewDisplayValue(log)),
                        Description = performedBy,
                        Comment = log.DataObj?.Comment,
                        BootstrapColor = bootstrapColorReAssigned,
                        ColorBrush = GetBootstrapColor(bootstrapColorReAssigned),
                        IconClass = "dx-icon-info"
                    };

                case VEDefectOperationType.TaskUpdated:
                    // Création d'une tâche.
                    string bootstrapColorCreation = "info";
                    // The title and TaskId both take the task id from NewTableIdOrEnum.
                    return new VEDefectHistoryItem
                    {
                        VEDefectId = log.DefectId,
                        Date = DateTimeHelper.SetUTCKindOnDate(log.LogDate),
                        Title = string.Format(TranslationManager.Instance.Translate("VEU_DefectLogs_DefectAssignedToTask_Title")?.ToString(), log.NewTableIdOrEnum),
                        Description = performedBy,
                        Comment = log.DataObj?.Comment,
                        TaskId = log.NewTableIdOrEnum,
                        BootstrapColor = bootstrapColorCreation,
                        ColorBrush = GetBootstrapColor(bootstrapColorCreation),
                        IconClass = "dx-icon-user"
                    };

                // Unlisted operations reuse the severity-changed title with the old and new
                // values, but use the neutral color and the event icon.
                default:
                    // Log sans case prévue dans la switch case.
                    string bootstrapColor = "secondary";
                    return new VEDefectHistoryItem
                    {
                        VEDefectId = log.DefectId,
                        Date = DateTimeHelper.SetUTCKindOnDate(log.LogDate),
                        Title = string.Format(TranslationManager.Instance.Translate("VEU_DefectLogs_SeverityChanged_Title")?.ToString(), VEDefectHelper.GetOldDisplayValue(log), VEDefectHelper.GetNewDisplayValue(log)),
                        Description = performedBy,
                        Comment = log.DataObj?.Comment,
                        BootstrapColor = bootstrapColor,
                        ColorBrush = GetBootstrapColor(bootstrapColor),
                        IconClass = "dx-icon-event"
                    };
            }
        }

        /// <summary>
        /// Matches the color name case-insensitively to a fixed RGB brush; a null or unknown name
        /// gets the last, fallback color. A new brush is made on each call, one per row.
        /// </summary>
        private Brush GetBootstrapColor(string bootstrapColor)
        {
            return bootstrapColor?.ToLowerInvariant() switch
            {
                "primary" => new SolidColorBrush(Color.FromRgb(13, 110, 253)),
                "secondary" => new SolidColorBrush(Color.FromRgb(108, 117, 125)),
                "success" => new SolidColorBrush(Color.FromRgb(25, 135, 84)),
                "danger" => new SolidColorBrush(Color.FromRgb(220, 53, 69)),
                "warning" => new SolidColorBrush(Color.FromRgb(255, 193, 7)),
                "info" => new SolidColorBrush(Color.FromRgb(13, 202, 240)),
                "light" => new SolidColorBrush(Color.FromRgb(248, 249, 250)),
                "dark" => new SolidColorBrush(Color.FromRgb(33, 37, 41)),
                _ => new SolidColorBrush(Color.FromRgb(100, 116, 139))
            };
        }

        public void RefreshActivity()
        {
            // Covers a call made before the constructor has created the source.
            if (_activitySource == null) return;
            // Drops the loaded rows so the grid fetches again from the first page, applying the
            // current DefectId filter.
            _activitySource.RefreshRows();
        }

        private void MoreActivity_Click(object sender, MouseButtonEventArgs e)
        {
            this.RecentActivityPopup.IsOpen = true;

            // Marked handled so the mouse press does not travel on to parent elements once the
            // popup is open.
            e.Handled = true;
        }

        private void CloseRecentActivity_Click(object sender, RoutedEventArgs e)
        {
            // Only hides the popup; the loaded rows are kept.
            this.RecentActivityPopup.IsOpen = false;
        }
    }
}
