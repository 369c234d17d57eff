/*
 * Shows the current user's shared documents in a grid that loads rows on demand, and keeps a
 * separate list of recently opened shared documents. An InfiniteAsyncSource asks for pages through
 * FetchRows. Each page request is turned into a paged engine query that carries the grid's sort
 * and filter, with the SharedWith column mapped to SharedUserCount. The Loaded handler fills the
 * recent list and refreshes the source, and Unloaded disposes the source. Clicking a row cell, a
 * hyperlink or the open button builds a viewer URL from the engine's base URL and opens it with
 * the shell.
 */
using DevExpress.Data.Filtering.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Shared;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.UI.UIHelper;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Logique d'interaction pour SharedListWindow.xaml
    /// </summary>
    public partial class SharedListWindow : Window
    {
        /// <summary>
        /// Page size used when the grid's fetch request gives no Take.
        /// </summary>
        private const int BatchSize = 100;
        /// <summary>
        /// Created in the constructor, refreshed on Loaded and disposed on Unloaded; its rows are
        /// identified by the UniqueId property.
        /// </summary>
        private readonly DevExpress.Xpf.Data.InfiniteAsyncSource _sharedDocumentsSource;

        /// <summary>
        /// Filled only by LoadRecentDocuments and kept apart from the paged grid rows.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<VESharedDocumentModel> RecentSharedList { get; set; }
        /// <summary>
        /// This cast runs during construction, so creating the window throws InvalidCastException
        /// when the application's main window is not a WPFConsole.MainWindow.
        /// </summary>
        WPFConsole.MainWindow controller = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;

        public SharedListWindow()
        {
            this.RecentSharedList = new System.Collections.ObjectModel.ObservableCollection<VESharedDocumentModel>();
            // InitializeComponent must run before the source is attached so that SharedGrid
            // exists.
            this.InitializeComponent();

            this._sharedDocumentsSource = new DevExpress.Xpf.Data.InfiniteAsyncSource
            {
                ElementType = typeof(VESharedDocumentModel),
                KeyProperty = "UniqueId"
            };
            this._sharedDocumentsSource.FetchRows += this.SharedDocumentsSource_FetchRows;
            this.SharedGrid.ItemsSource = this._sharedDocumentsSource;

            this.Loaded += this.SharedListWindow_Loaded;
            this.Unloaded += this.SharedListWindow_Unloaded;
        }

        private void SharedListWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.LoadRecentDocuments();
                // The recent list is filled first, then the grid is told to fetch its rows again
                // from the start.
                this._sharedDocumentsSource.RefreshRows();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void SharedListWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this._sharedDocumentsSource.Dispose();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void SharedDocumentsSource_FetchRows(object sender, DevExpress.Xpf.Data.FetchRowsAsyncEventArgs e)
        {
            try
            {
                // The source awaits the returned task and shows its rows when the task completes.
                e.Result = this.FetchSharedDocumentsAsync(e);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private async Task<DevExpress.Xpf.Data.FetchRowsResult> FetchSharedDocumentsAsync(DevExpress.Xpf.Data.FetchRowsAsyncEventArgs e)
        {
            // Grid sort descriptors become engine sort fields in the same order, with Descending
            // mapped to Desc = true.
            List<VESortField> sorts = e.SortOrder.Select(sort => new VESortField
            {
                Field = sort.PropertyName,
                Desc = sort.Direction == System.ComponentModel.ListSortDirection.Descending
            }).ToList();

            if (sorts.Count == 0)
            {
                // When the grid gives no sort, rows come back with the most recently opened first.
                sorts.Add(new VESortField { Field = "LastOpened", Desc = true });
            }

            foreach (VESortField sort in sorts)
            {
                // The grid shows SharedWith, but the query sorts on SharedUserCount, so the field
                // name is swapped in place.
                if (sort.Field == "SharedWith")
                {
                    sort.Field = "SharedUserCount";
                }
            }

            // Example: Skip 200 with no Take asks for rows 200 to 299.
            int take = e.Take ?? BatchSize;

            VEPagedQueryRequest request = new VEPagedQueryRequest
            {
                Skip = e.Skip,
                Take = take,
                RequireTotalCount = true,
                Sorts = sorts
            };

            if (!ReferenceEquals(e.Filter, null))
            {
                request.Filter = VEDevExpressFilterHelper.ConvertDevExpressFilter(e.Filter);
            }

            // A single field filter, or the direct children of a top-level group, get the same
            // SharedWith to SharedUserCount renaming as the sorts.
            if (request.Filter is VEFilterField filterField)
            {
                if (filterField.Field == "SharedWith")
                {
                    filterField.Field = "SharedUserCount";
                    filterField.Value = filterField.Value;
                }
            }
            else if (request.Filter is VEFilterGroup filterGroup)
            {
                foreach (VEFilterNode childFilter in filterGroup.Children)
                {
                    if (childFilter is VEFilterField childField && childField.Field == "SharedWith")
                    {
                        childField.Field = "SharedUserCount";
                    }
                }
            }

            VEPagedQueryResult<VEShared> result = await this.controller.Engine.Shared.GetCurrentUserSharedDocumentsAsync(VESharedDocType.All, request);
            VESharedDocumentModel[] items = result.Items.Select(x => new VESharedDocumentModel(x)).ToArray();
            // More rows are assumed when a full page came back or when fewer rows than the total
            // have been seen. Example: Take 100, Skip 0, 100 items gives true; Skip 100, 30 items,
            // total 130 gives false.
            bool hasMoreRows = items.Length == take || e.Skip + items.Length < result.TotalCount;

            // FetchRowsResult takes object[], and array covariance lets the model array be passed
            // without a copy.
            object[] rows = items;
            return new DevExpress.Xpf.Data.FetchRowsResult(rows, hasMoreRows);
        }

        /// <summary>
        /// Load recently opened documents
        /// </summary>
        private void LoadRecentDocuments()
        {
            try
            {
                var recentlyOpened = this.controller.Engine.Shared.GetAllRecentSharedDocuments();

                // The list is cleared before refilling so that a second load does not duplicate
                // entries.
                this.RecentSharedList.Clear();
                recentlyOpened.ForEach(sharedDoc =>
                {
                    this.RecentSharedList.Add(new VESharedDocumentModel(sharedDoc));
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Open shared document in web viewer
        /// </summary>
        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button's DataContext is the row model; any other value becomes null, and
                // OpenDocument ignores null.
                VESharedDocumentModel clickedItem = ((FrameworkElement)sender).DataContext as VESharedDocumentModel;
                OpenDocument(clickedItem);
            }
            catch (VECustomException)
            {
                // A VECustomException from opening is shown as a translated error box, with
                // Environment.NewLine passed as the format argument.
                MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine) ?? string.Empty, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OpenDocument(VESharedDocumentModel clickedItem)
        {
            // A null item does nothing, so clicks without a model are ignored.
            if(clickedItem is not null)
            {
                string veWebUrl = this.controller.Engine.GetVEWebBaseUrl();
                // The URL slug is preferred; when it is null or empty, the UniqueId text is used
                // as the view key instead.
                string viewKey = string.IsNullOrEmpty(clickedItem.UrlSlug) ? clickedItem.UniqueId.ToString() : clickedItem.UrlSlug;
                string url = veWebUrl + VEWebUrlHelper.GetShareViewerUrl(viewKey);

                var psi = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                };
                // UseShellExecute lets the operating system open the URL with its default handler.
                System.Diagnostics.Process.Start(psi);
            }
        }

        /// <summary>
        /// Open shared document in web viewer when clicking on the link
        /// </summary>
        private void HyperlinkEdit_OnRequestNavigation(object sender, DevExpress.Xpf.Editors.HyperlinkEditRequestNavigationEventArgs e)
        {
            try
            {
                // A grid cell's DataContext is GridCellData, whose Row holds the document model.
                var dataContext = (GridCellData)((FrameworkElement)sender).DataContext;
                VESharedDocumentModel sharedDocument = dataContext.Row as VESharedDocumentModel;
                OpenDocument(sharedDocument);
            }
            catch (VECustomException)
            {
                MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine) ?? string.Empty, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Being async void, the handler must catch its own errors, including those thrown after
        /// the await.
        /// </summary>
        private async void SharedGrid_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Check if the click occurred on a row
                if (this.SharedGrid.View is TableView view)
                {
                    // Hit testing needs a DependencyObject; any other click source is ignored.
                    if (e.OriginalSource is not System.Windows.DependencyObject source)
                        return;

                    TableViewHitInfo hitInfo = view.CalcHitInfo(source);
                    if (hitInfo.InRowCell)
                    {
                        int rowHandle = hitInfo.RowHandle;
                        // Negative handles, such as group rows or the invalid handle, are not data
                        // rows.
                        if (rowHandle == GridControl.InvalidRowHandle || rowHandle < 0)
                            return;

                        if (hitInfo.Column is null)
                            return;

                        // The row is read through the async API because the source loads rows
                        // asynchronously.
                        object rowObject = await this.SharedGrid.GetRowAsync(rowHandle);
                        if (rowObject is not VESharedDocumentModel sharedDocument)
                            return;
                        OpenDocument(sharedDocument);
                    }
                }
            }
            catch (VECustomException)
            {
                MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine) ?? string.Empty, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
