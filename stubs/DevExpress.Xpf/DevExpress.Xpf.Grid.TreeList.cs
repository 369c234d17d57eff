// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Grid.TreeList.
namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListCellValueChangedEventArgs : DevExpress.Xpf.Grid.CellValueChangedEventArgs
    {
        public object Node { get; set; }
    }

    public class TreeListDataController
    {
        public object DisableThreadingProblemsDetection(params object[] args) { return null; }
    }

    public class TreeListNodeAllowEventArgs : DevExpress.Xpf.Grid.RowAllowEventArgs
    {
        public object Node { get; set; }
    }

    public class TreeListRowData : DevExpress.Xpf.Grid.RowData
    {
        public object Node { get; set; }
    }

    public class TreeListSelectionChangedEventArgs : System.EventArgs
    {

    }

}
