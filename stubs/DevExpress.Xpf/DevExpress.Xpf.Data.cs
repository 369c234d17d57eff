// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Data: a row source that asks its FetchRows handler for pages of rows (skip/take, sort, filter).
namespace DevExpress.Xpf.Data
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public class SortDefinition
    {
        public SortDefinition(string propertyName, System.ComponentModel.ListSortDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; }
        public System.ComponentModel.ListSortDirection Direction { get; }
    }

    public class FetchRowsAsyncEventArgs : System.EventArgs
    {
        public FetchRowsAsyncEventArgs(int skip, int? take, SortDefinition[] sortOrder, DevExpress.Data.Filtering.CriteriaOperator filter)
        {
            Skip = skip; Take = take; SortOrder = sortOrder ?? new SortDefinition[0]; Filter = filter;
        }

        public DevExpress.Data.Filtering.CriteriaOperator Filter { get; }
        public Task<FetchRowsResult> Result { get; set; }
        public int Skip { get; }
        public SortDefinition[] SortOrder { get; }
        public int? Take { get; }
    }

    public delegate void FetchRowsAsyncEventHandler(object sender, FetchRowsAsyncEventArgs e);

    public class FetchRowsResult
    {
        public FetchRowsResult(object[] rows, bool hasMoreRows = false, object nextSkipToken = null)
        {
            Rows = rows ?? new object[0]; HasMoreRows = hasMoreRows; NextSkipToken = nextSkipToken;
        }

        public object[] Rows { get; }
        public bool HasMoreRows { get; }
        public object NextSkipToken { get; }
    }

    /// <summary>Loads rows page by page through FetchRows; RefreshRows drops them and loads the first page again.</summary>
    public class InfiniteAsyncSource : System.IDisposable
    {
        public System.Type ElementType { get; set; }
        public string KeyProperty { get; set; }
        public int PageSize { get; set; } = 100;
        public List<object> Rows { get; } = new List<object>();
        public bool HasMoreRows { get; private set; } = true;
        public SortDefinition[] SortOrder { get; set; }
        public DevExpress.Data.Filtering.CriteriaOperator Filter { get; set; }
        public event FetchRowsAsyncEventHandler FetchRows;

        /// <summary>Asks the handler for the next page and appends it.</summary>
        public async Task LoadMoreAsync()
        {
            if (!HasMoreRows || FetchRows == null) return;
            var args = new FetchRowsAsyncEventArgs(Rows.Count, PageSize, SortOrder, Filter);
            FetchRows(this, args);
            if (args.Result == null) { HasMoreRows = false; return; }
            var result = await args.Result;
            Rows.AddRange(result.Rows);
            HasMoreRows = result.HasMoreRows;
        }

        public void RefreshRows()
        {
            Rows.Clear();
            HasMoreRows = true;
            _ = LoadMoreAsync();
        }

        public void Dispose() { FetchRows = null; Rows.Clear(); }
    }
}
