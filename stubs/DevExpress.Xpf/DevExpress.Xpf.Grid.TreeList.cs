// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Grid.TreeList: the event arguments and row data of the tree list.
namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListCellValueChangedEventArgs : DevExpress.Xpf.Grid.CellValueChangedEventArgs
    {
        /// <summary>
        /// Only Node and Row are set in this stub; RowHandle stays 0 and Column, Value and OldValue
        /// stay null, unlike DevExpress, where these arguments carry the changed cell's handle,
        /// column and values.
        /// </summary>
        public TreeListCellValueChangedEventArgs(DevExpress.Xpf.Grid.TreeListNode node) { Node = node; Row = node?.Content; }
        public DevExpress.Xpf.Grid.TreeListNode Node { get; }
    }

    public delegate void TreeListCellValueChangedEventHandler(object sender, TreeListCellValueChangedEventArgs e);

    public static class TreeListDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }

    public class TreeListNodeEventArgs : System.Windows.RoutedEventArgs
    {
        public TreeListNodeEventArgs(DevExpress.Xpf.Grid.TreeListNode node) { Node = node; }
        public DevExpress.Xpf.Grid.TreeListNode Node { get; }
        public object Row { get { return Node?.Content; } }
    }

    public delegate void TreeListNodeEventHandler(object sender, TreeListNodeEventArgs e);

    public class TreeListNodeAllowEventArgs : DevExpress.Xpf.Grid.RowAllowEventArgs
    {
        public TreeListNodeAllowEventArgs(DevExpress.Xpf.Grid.TreeListNode node) { Node = node; Row = node?.Content; RowHandle = node?.RowHandle ?? DevExpress.Xpf.Grid.DataControlBase.InvalidRowHandle; }
        public DevExpress.Xpf.Grid.TreeListNode Node { get; }
    }

    public delegate void TreeListNodeAllowEventHandler(object sender, TreeListNodeAllowEventArgs e);

    public class TreeListRowData : DevExpress.Xpf.Grid.RowData
    {
        public TreeListRowData() { }
        public TreeListRowData(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.DataViewBase view)
        {
            Node = node; Row = node?.Content; View = view;
            if (node != null) RowHandle = new DevExpress.Xpf.Grid.RowHandle(node.RowHandle);
        }

        public DevExpress.Xpf.Grid.TreeListNode Node { get; set; }
    }

    public class TreeListSelectionChangedEventArgs : System.EventArgs
    {
        public TreeListSelectionChangedEventArgs() { }
        public TreeListSelectionChangedEventArgs(DevExpress.Xpf.Grid.TreeListNode node) { Node = node; }
        public DevExpress.Xpf.Grid.TreeListNode Node { get; }
    }

    public delegate void TreeListSelectionChangedEventHandler(object sender, TreeListSelectionChangedEventArgs e);
}
