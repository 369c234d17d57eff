// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Grid.
namespace DevExpress.Xpf.Grid
{
    public class CellValueChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public object Row { get; set; }
    }

    public class CurrentItemChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public object NewItem { get; set; }
    }

    public delegate void CurrentItemChangedEventHandler(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e);

    public class DataControlBase : System.Windows.Controls.Control
    {
        public bool AllowInfiniteGridSize { get; set; }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class DataControlDetailDescriptor : System.Windows.DependencyObject
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public string ItemsSourcePath { get; set; }
    }

    public class DataViewBase : System.Windows.Controls.Control
    {
        public int FocusedRowHandle { get; set; }
        public object GetRowElementByRowHandle(params object[] args) { return null; }
    }

    public class EditGridCellData : DevExpress.Xpf.Grid.GridCellData
    {
        public object RowData { get; set; }
    }

    public class EditorEventArgs : System.Windows.RoutedEventArgs
    {
        public object Column { get; set; }
        public object Editor { get; set; }
        public int RowHandle { get; set; }
    }

    public class FocusedRowChangedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class GridCellData : System.Windows.DependencyObject
    {
        public object Row { get; set; }
    }

    public class GridColumn : System.Windows.DependencyObject
    {
        public object MaxWidth { get; set; }
        public object Width { get; set; }
        public bool AllowEditing { get; set; }
        public System.Windows.DataTemplate CellTemplate { get; set; }
        public object EditSettings { get; set; }
        public string FieldName { get; set; }
        public object Header { get; set; }
        public System.Windows.DataTemplate HeaderTemplate { get; set; }
        public bool ReadOnly { get; set; }
        public bool Visible { get; set; }
    }

    public class GridControl : DevExpress.Xpf.Grid.DataControlBase
    {
        public object ItemsSource { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public System.Collections.IList Columns { get; set; }
        public object CurrentItem { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Grid.CurrentItemChangedEventArgs> CurrentItemChanged;
        public object DetailDescriptor { get; set; }
        public object ExpandMasterRow(params object[] args) { return null; }
        public string FilterString { get; set; }
        public string FixedFilter { get; set; }
        public object GetCellValue(params object[] args) { return null; }
        public object GetFocusedRow(params object[] args) { return null; }
        public object GetRow(params object[] args) { return null; }
        public object GetRowAsync(params object[] args) { return null; }
        public object GetRowHandleByListIndex(params object[] args) { return null; }
        public int InvalidRowHandle { get; set; }
        public event System.Windows.RoutedEventHandler MasterRowExpanding;
        public object RefreshData(params object[] args) { return null; }
        public object SelectedItem { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs> SelectedItemChanged;
        public object SelectionMode { get; set; }
        public object SetCellValue(params object[] args) { return null; }
        public System.Collections.IList TotalSummary { get; set; }
        public object View { get; set; }
    }

    public class GridRowContent : System.Windows.Controls.ContentControl
    {

    }

    public class GridRowValidationEventArgs : System.Windows.RoutedEventArgs
    {
        public bool IsValid { get; set; }
        public object Row { get; set; }
        public int RowHandle { get; set; }
    }

    public class GridSearchControl : System.Windows.Controls.Control
    {
        public string NullText { get; set; }
        public string SearchText { get; set; }
        public object View { get; set; }
    }

    public class GridSummaryItem : System.Windows.DependencyObject
    {
        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        public object SummaryType { get; set; }
    }

    public class GridToggleStateButton : System.Windows.Controls.Primitives.ToggleButton
    {

    }

    /// <summary>Gives the child rows of a row of a tree list bound to a hierarchy.</summary>
    public interface IChildNodesSelector
    {
        System.Collections.IEnumerable SelectChildren(object item);
    }

    public class InitNewRowEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class LookUpEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public bool AutoPopulateColumns { get; set; }
    }

    public class RowAllowEventArgs : System.Windows.RoutedEventArgs
    {
        public object Row { get; set; }
    }

    public class RowControl : System.Windows.Controls.Control
    {

    }

    public class RowData : System.Windows.DependencyObject
    {
        public object Row { get; set; }
    }

    public class RowDoubleClickEventArgs : System.Windows.RoutedEventArgs
    {
        public object HitInfo { get; set; }
    }

    public class SearchStringToFilterCriteriaEventArgs : System.Windows.RoutedEventArgs
    {
        public string Filter { get; set; }
        public string SearchString { get; set; }
    }

    public class SelectedItemChangedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class TableView : DevExpress.Xpf.Grid.DataViewBase
    {
        public object AddNewRow(params object[] args) { return null; }
        public bool AllowEditing { get; set; }
        public bool AllowResizing { get; set; }
        public bool AutoWidth { get; set; }
        public object CalcHitInfo(params object[] args) { return null; }
        public event System.EventHandler<DevExpress.Xpf.Grid.CellValueChangedEventArgs> CellValueChanged;
        public System.Collections.IList Commands { get; set; }
        public System.Windows.DataTemplate DataRowTemplate { get; set; }
        public object DeleteRow(params object[] args) { return null; }
        public object FocusedRow { get; set; }
        public object Grid { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Grid.InitNewRowEventArgs> InitNewRow;
        public bool IsEditing { get; set; }
        public object NewItemRowPosition { get; set; }
        public object PostEditor(params object[] args) { return null; }
        public event System.EventHandler<DevExpress.Xpf.Grid.RowDoubleClickEventArgs> RowDoubleClick;
        public event System.EventHandler<DevExpress.Xpf.Grid.SearchStringToFilterCriteriaEventArgs> SearchStringToFilterCriteria;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowSearchPanelMode { get; set; }
        public bool ShowTotalSummary { get; set; }
        public object ShownEditor { get; set; }
        public event System.Windows.RoutedEventHandler ValidateRow;
    }

    public class TableViewHitInfo
    {
        public object Column { get; set; }
        public object InColumnHeader { get; set; }
        public object InRowCell { get; set; }
        public int RowHandle { get; set; }
    }

    public class TokenLookUpEditStyleSettings : System.Windows.DependencyObject
    {

    }

    public enum TreeDerivationMode { ChildNodesSelector, Selfreference }

    public class TreeListColumn : DevExpress.Xpf.Grid.GridColumn
    {
        public object Width { get; set; }

    }

    public class TreeListControl : DevExpress.Xpf.Grid.DataControlBase
    {
        public object ItemsSource { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public System.Collections.IList Columns { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Grid.CurrentItemChangedEventArgs> CurrentItemChanged;
        public object SelectedItem { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs> SelectedItemChanged;
        public System.Collections.IList SelectedItems { get; set; }
        public object SelectionMode { get; set; }
        public object View { get; set; }
    }

    public class TreeListNode
    {
        public object Content { get; set; }
        public bool IsChecked { get; set; }
        public bool IsExpanded { get; set; }
        public System.Collections.IList Nodes { get; set; }
        public int RowHandle { get; set; }
    }

    /// <summary>Chooses the image of a tree-list row.</summary>
    public class TreeListNodeImageSelector
    {
        public virtual System.Windows.Media.ImageSource Select(DevExpress.Xpf.Grid.TreeList.TreeListRowData rowData)
        {
            return null;
        }
    }

    public class TreeListView : DevExpress.Xpf.Grid.TableView
    {
        public string ChildNodesPath { get; set; }
        public object ChildNodesSelector { get; set; }
        public object CollapseAllNodes(params object[] args) { return null; }
        public object ExpandAllNodes(params object[] args) { return null; }
        public string ExpandStateFieldName { get; set; }
        public object FocusedRowData { get; set; }
        public object MoveFocusedRow(params object[] args) { return null; }
        public System.Collections.IList Nodes { get; set; }
        public System.Collections.IList SelectedRows { get; set; }
        public event System.EventHandler<DevExpress.Data.SelectionChangedEventArgs> SelectionChanged;
        public int TopRowIndex { get; set; }
        public object TreeDerivationMode { get; set; }
    }

}
