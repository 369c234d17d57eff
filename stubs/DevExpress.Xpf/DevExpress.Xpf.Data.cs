// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Data.
namespace DevExpress.Xpf.Data
{
    public class FetchRowsAsyncEventArgs : System.EventArgs
    {
        public string Filter { get; set; }
        public object Result { get; set; }
        public object Skip { get; set; }
        public object SortOrder { get; set; }
        public object Take { get; set; }
    }

    public class FetchRowsResult
    {

    }

    public class InfiniteAsyncSource
    {
        public object Dispose(params object[] args) { return null; }
        public object ElementType { get; set; }
        public event System.Windows.RoutedEventHandler FetchRows;
        public object KeyProperty { get; set; }
        public object RefreshRows(params object[] args) { return null; }
    }

}
