// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Grid: a grid and a tree list holding their ItemsSource as rows (a row handle is the row's index),
// a column list, the focused/selected rows and cell values read and written through the rows' properties.
namespace DevExpress.Xpf.Grid
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;

    public class CellValueChangedEventArgs : RoutedEventArgs
    {
        public CellValueChangedEventArgs() { }
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value, object oldValue, object row) { RowHandle = rowHandle; Column = column; Value = value; OldValue = oldValue; Row = row; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public object OldValue { get; }
        public object Row { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CurrentItemChangedEventArgs : RoutedEventArgs
    {
        public CurrentItemChangedEventArgs() { }
        public CurrentItemChangedEventArgs(object oldItem, object newItem) { OldItem = oldItem; NewItem = newItem; }
        public object OldItem { get; }
        public object NewItem { get; set; }
    }

    public delegate void CurrentItemChangedEventHandler(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e);

    public class SelectedItemChangedEventArgs : RoutedEventArgs
    {
        public SelectedItemChangedEventArgs() { }
        public SelectedItemChangedEventArgs(object oldItem, object newItem) { OldItem = oldItem; NewItem = newItem; }
        public object OldItem { get; }
        public object NewItem { get; }
    }

    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

    public enum MultiSelectMode { None, Row, Cell, MultipleRow }

    public class ColumnBase : DependencyObject
    {
        public string FieldName { get; set; }
        public object Header { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate CellTemplate { get; set; }
        public object EditSettings { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool ReadOnly { get; set; }
        public static readonly System.Windows.DependencyProperty VisibleProperty = System.Windows.DependencyProperty.Register("Visible", typeof(bool), typeof(ColumnBase), new System.Windows.PropertyMetadata(true));
        public bool Visible { get { return (bool)GetValue(VisibleProperty); } set { SetValue(VisibleProperty, value); } }
        public double MaxWidth { get; set; } = double.PositiveInfinity;
        public GridColumnWidth Width { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A column width: a number of pixels, or Auto/Star.</summary>
    [System.ComponentModel.TypeConverter(typeof(GridColumnWidthConverter))]
    public struct GridColumnWidth
    {
        public GridColumnWidth(double value) { Value = value; }
        public double Value { get; }
        public static implicit operator GridColumnWidth(double value) { return new GridColumnWidth(value); }
        public static implicit operator double(GridColumnWidth width) { return width.Value; }
    }

    public class GridColumnWidthConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // In this stub star widths lose their unit: "2*" becomes a plain width of 2 and "*" or
            // "Auto" become NaN. DevExpress keeps Auto and Star widths apart from pixel widths.
            var text = (value as string ?? "").Trim().TrimEnd('*');
            return new GridColumnWidth(double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : double.NaN);
        }
    }

    public class GridColumn : ColumnBase
    {

    }

    /// <summary>The columns of a grid; a column can be found by its field name.</summary>
    public class GridColumnCollection : ObservableCollection<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName); } }
    }

    /// <summary>What a grid or tree list shares: its rows (ItemsSource), columns, current and selected items.</summary>
    [System.Windows.Markup.ContentProperty("Columns")]
    public class DataControlBase : System.Windows.Controls.Control
    {
        public const int InvalidRowHandle = int.MinValue;

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(object), typeof(DataControlBase), new PropertyMetadata(null, (d, e) => ((DataControlBase)d).OnItemsSourceChanged()));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(DataControlBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DataControlBase)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register(
            "CurrentItem", typeof(object), typeof(DataControlBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DataControlBase)d).OnCurrentItemChanged(e.OldValue, e.NewValue)));

        private DataViewBase view;

        /// <summary>Whether the grid may take an infinite size when laid out (kept for the callers; no effect here).</summary>
        public static bool AllowInfiniteGridSize { get; set; }

        public object ItemsSource { get { return GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public object CurrentItem { get { return GetValue(CurrentItemProperty); } set { SetValue(CurrentItemProperty, value); } }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public IList SelectedItems { get; set; } = new ObservableCollection<object>();
        public MultiSelectMode SelectionMode { get; set; }
        public object AutoGenerateColumns { get; set; }
        public string FilterString { get; set; }
        public DevExpress.Data.Filtering.CriteriaOperator FixedFilter { get; set; }
        public ObservableCollection<GridSummaryItem> TotalSummary { get; } = new ObservableCollection<GridSummaryItem>();
        public event SelectedItemChangedEventHandler SelectedItemChanged;
        public event CurrentItemChangedEventHandler CurrentItemChanged;

        public DataViewBase View
        {
            get { return view; }
            set { view = value; if (view != null) view.DataControl = this; }
        }

        /// <summary>The rows: ItemsSource as a list (the loaded rows of an async source).</summary>
        public IList<object> Rows
        {
            // In this stub the rows are ItemsSource as it stands. FilterString, FixedFilter and
            // the search text are stored but never applied, and nothing sorts or groups the rows,
            // unlike DevExpress, where the visible rows follow the filter, sort and grouping.
            get
            {
                if (ItemsSource is DevExpress.Xpf.Data.InfiniteAsyncSource source) return source.Rows;
                return ItemsSource is IEnumerable items ? items.Cast<object>().ToList() : new List<object>();
            }
        }

        public int RowCount { get { return Rows.Count; } }
        /// <summary>
        /// In this stub a row handle is the row's list index, so handle 2 is always ItemsSource[2].
        /// In DevExpress, handles follow the sorted and filtered order, and group rows get negative
        /// handles.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < Rows.Count; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null; }
        public Task<object> GetRowAsync(int rowHandle) { return Task.FromResult(GetRow(rowHandle)); }
        public int GetRowHandleByListIndex(int listIndex) { return IsValidRowHandle(listIndex) ? listIndex : InvalidRowHandle; }
        public int FindRow(object row) { return Rows.IndexOf(row); }
        public object GetFocusedRow() { return View != null ? GetRow(View.FocusedRowHandle) : CurrentItem; }

        public object GetCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            return row == null || string.IsNullOrEmpty(fieldName) ? null : PropertyPath(row, fieldName, out var owner)?.GetValue(owner);
        }

        public object GetCellValue(int rowHandle, GridColumn column) { return GetCellValue(rowHandle, column?.FieldName); }

        public void SetCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var property = PropertyPath(row, fieldName, out var owner);
            if (property == null || !property.CanWrite) return;
            var old = property.GetValue(owner);
            property.SetValue(owner, value);
            (View as TableView)?.OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value, old, row));
        }

        public void SetCellValue(int rowHandle, GridColumn column, object value) { SetCellValue(rowHandle, column?.FieldName, value); }

        private static System.Reflection.PropertyInfo PropertyPath(object row, string path, out object owner)
        {
            owner = row;
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1 && owner != null; i++) owner = owner.GetType().GetProperty(parts[i])?.GetValue(owner);
            return owner?.GetType().GetProperty(parts[parts.Length - 1]);
        }

        public void RefreshData()
        {
            if (ItemsSource is DevExpress.Xpf.Data.InfiniteAsyncSource source) source.RefreshRows();
            OnItemsSourceChanged();
        }

        public void SelectItem(int rowHandle) { var row = GetRow(rowHandle); if (row != null && !SelectedItems.Contains(row)) SelectedItems.Add(row); }
        public void UnselectItem(int rowHandle) { SelectedItems.Remove(GetRow(rowHandle)); }
        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, which expands the row's detail view.
        /// </summary>
        public void ExpandMasterRow(int rowHandle) { }
        /// <summary>
        /// In this stub no filter editor opens; only the view's Commands.ShowFilterEditor sets
        /// IsFilterEditorShown, unlike DevExpress, which shows the filter editor dialog.
        /// </summary>
        public void ShowFilterEditor() { }

        protected virtual void OnItemsSourceChanged() { }

        private void OnSelectedItemChanged(object oldItem, object newItem)
        {
            SelectedItems.Clear();
            if (newItem != null) SelectedItems.Add(newItem);
            if (View != null) View.FocusedRowHandle = FindRow(newItem);
            SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs(oldItem, newItem));
        }

        private void OnCurrentItemChanged(object oldItem, object newItem)
        {
            CurrentItemChanged?.Invoke(this, new CurrentItemChangedEventArgs(oldItem, newItem));
        }
    }

    [System.Windows.Markup.ContentProperty("DataControl")]
    public class DataControlDetailDescriptor : DependencyObject
    {
        public DataControlBase DataControl { get; set; }
        public string ItemsSourcePath { get; set; }
    }

    /// <summary>A view of a grid: the focused row (by handle) and its visual rows.</summary>
    public class DataViewBase : System.Windows.Controls.Control
    {
        private int focusedRowHandle = DataControlBase.InvalidRowHandle;

        public DataControlBase DataControl { get; internal set; }
        public DataControlBase Grid { get { return DataControl; } }
        public bool AllowEditing { get; set; } = true;
        public bool IsEditing { get; private set; }
        public object FocusedRow { get { return DataControl?.GetRow(FocusedRowHandle); } set { if (DataControl != null) FocusedRowHandle = DataControl.FindRow(value); } }
        public bool ShowColumnHeaders { get; set; } = true;
        public ShowSearchPanelMode ShowSearchPanelMode { get; set; }
        public string SearchString { get; set; }
        public DataViewCommands Commands { get; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public DataViewBase() { Commands = new DataViewCommands(this); }

        /// <summary>Whether the filter editor is open (ShowFilterEditor opens it).</summary>
        public bool IsFilterEditorShown { get; set; }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (focusedRowHandle == value) return;
                var old = FocusedRow;
                focusedRowHandle = value;
                if (DataControl != null) DataControl.CurrentItem = FocusedRow;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, FocusedRow));
            }
        }

        /// <summary>The element showing a row: the row container found among the view's visual children by its row data.</summary>
        public FrameworkElement GetRowElementByRowHandle(int rowHandle)
        {
            var row = DataControl?.GetRow(rowHandle);
            return DevExpress.Mvvm.UI.LayoutTreeHelper.GetVisualChildren(DataControl).OfType<RowControl>()
                .FirstOrDefault(r => r.DataContext is RowData data && ReferenceEquals(data.Row, row));
        }

        public void MoveLastRow() { if (DataControl != null && DataControl.RowCount > 0) FocusedRowHandle = DataControl.RowCount - 1; }
        /// <summary>Makes a row visible without moving the focus.</summary>
        public void ScrollIntoView(int rowHandle) { GetRowElementByRowHandle(rowHandle)?.BringIntoView(); }
        /// <summary>
        /// In this stub nothing is written to the data source, and IsEditing is never set to true
        /// anywhere. The call always reports success, unlike DevExpress, where the active editor's
        /// value is validated and posted to the row.
        /// </summary>
        public bool PostEditor() { IsEditing = false; return true; }
    }

    /// <summary>The commands of a view.</summary>
    public class DataViewCommands
    {
        public DataViewCommands(DataViewBase view)
        {
            ShowFilterEditor = new DevExpress.Mvvm.DelegateCommand(() => { view.IsFilterEditorShown = true; view.DataControl?.ShowFilterEditor(); });
        }

        public System.Windows.Input.ICommand ShowFilterEditor { get; }
    }

    public class EditGridCellData : GridCellData
    {

    }

    public class EditorEventArgs : RoutedEventArgs
    {
        public GridColumn Column { get; set; }
        public DevExpress.Xpf.Editors.BaseEdit Editor { get; set; }
        public int RowHandle { get; set; }
    }

    public delegate void EditorEventHandler(object sender, EditorEventArgs e);

    public class FocusedRowChangedEventArgs : RoutedEventArgs
    {
        public FocusedRowChangedEventArgs() { }
        public FocusedRowChangedEventArgs(object oldRow, object newRow) { OldRow = oldRow; NewRow = newRow; }
        public object OldRow { get; }
        public object NewRow { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>The data of one cell: its row data and column.</summary>
    public class GridCellData : DependencyObject
    {
        public RowData RowData { get; set; }
        public object Row { get { return RowData?.Row; } }
        public ColumnBase Column { get; set; }
        public object Value { get; set; }
    }

    /// <summary>A grid: GridControl with a table view.</summary>
    public class GridControl : DataControlBase
    {
        public GridControl() { View = new TableView(); }
        public DataControlDetailDescriptor DetailDescriptor { get; set; }
        /// <summary>
        /// This event is never raised in this stub, because ExpandMasterRow does nothing;
        /// DevExpress raises it before a master row expands.
        /// </summary>
        public event RowAllowEventHandler MasterRowExpanding;
    }

    public class GridRow : RowControl
    {
        /// <summary>The element that shows the row's cells (the row itself here).</summary>
        public FrameworkElement RowDataContent { get { return this; } }

    }

    public class GridRowContent : System.Windows.Controls.ContentControl
    {

    }

    public class GridRowValidationEventArgs : RoutedEventArgs
    {
        public bool IsValid { get; set; } = true;
        public object ErrorContent { get; set; }
        public object Row { get; set; }
        public int RowHandle { get; set; }
        public object Value { get { return Row; } }
    }

    public delegate void GridRowValidationEventHandler(object sender, GridRowValidationEventArgs e);

    public class GridSearchControl : System.Windows.Controls.Control
    {
        public string NullText { get; set; }
        public string SearchText { get; set; }
        public DataViewBase View { get; set; }
    }

    public enum SummaryItemType { Count, Sum, Min, Max, Average, Custom, None }

    public class GridSummaryItem : DependencyObject
    {
        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
    }

    public class GridToggleStateButton : System.Windows.Controls.Primitives.ToggleButton
    {

    }

    /// <summary>Gives the child rows of a row of a tree list bound to a hierarchy.</summary>
    public interface IChildNodesSelector
    {
        IEnumerable SelectChildren(object item);
    }

    public class InitNewRowEventArgs : RoutedEventArgs
    {
        public int RowHandle { get; set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class LookUpEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public bool AutoPopulateColumns { get; set; }
    }

    public class RowAllowEventArgs : RoutedEventArgs
    {
        public bool Allow { get; set; } = true;
        public object Row { get; set; }
        public int RowHandle { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class RowControl : System.Windows.Controls.ContentControl
    {

    }

    /// <summary>The handle of a row (its index).</summary>
    public class RowHandle
    {
        public RowHandle(int value) { Value = value; }
        public int Value { get; }
    }

    /// <summary>The data of one visual row: the row object and its handle.</summary>
    public class RowData : DependencyObject
    {
        public object Row { get; set; }
        public RowHandle RowHandle { get; set; }
        public DataViewBase View { get; set; }
    }

    public class RowDoubleClickEventArgs : RoutedEventArgs
    {
        public TableViewHitInfo HitInfo { get; set; }
        public System.Windows.Input.MouseButton ChangedButton { get; set; }
    }

    public delegate void RowDoubleClickEventHandler(object sender, RowDoubleClickEventArgs e);

    public class SearchStringToFilterCriteriaEventArgs : RoutedEventArgs
    {
        public DevExpress.Data.Filtering.CriteriaOperator Filter { get; set; }
        public string SearchString { get; set; }
    }

    public delegate void SearchStringToFilterCriteriaEventHandler(object sender, SearchStringToFilterCriteriaEventArgs e);

    public enum NewItemRowPosition { None, Top, Bottom }

    public enum ShowSearchPanelMode { Default, Always, Never, Hotkey }

    /// <summary>A table view: rows under column headers; hit-testing finds the row and column under a point.</summary>
    public class TableView : DataViewBase
    {
        public bool AllowResizing { get; set; }
        public bool AutoWidth { get; set; }
        public DataTemplate DataRowTemplate { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowTotalSummary { get; set; }
        public event CellValueChangedEventHandler CellValueChanged;
        public event InitNewRowEventHandler InitNewRow;
        /// <summary>
        /// RowDoubleClick, SearchStringToFilterCriteria, ShownEditor and ValidateRow are declared
        /// but never raised in this stub, unlike DevExpress, which raises them on user actions and
        /// searches. InitNewRow is raised only by AddNewRow.
        /// </summary>
        public event RowDoubleClickEventHandler RowDoubleClick;
        public event SearchStringToFilterCriteriaEventHandler SearchStringToFilterCriteria;
        public event EditorEventHandler ShownEditor;
        public event GridRowValidationEventHandler ValidateRow;

        internal void OnCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }

        /// <summary>Adds a new row (of the source list's element type) and focuses it.</summary>
        public void AddNewRow(bool addRowAtTop = false)
        {
            if (DataControl?.ItemsSource is IList list && !list.IsFixedSize && !list.IsReadOnly)
            {
                var elementType = list.GetType().IsGenericType ? list.GetType().GetGenericArguments()[0] : null;
                var row = elementType != null && elementType.GetConstructor(System.Type.EmptyTypes) != null ? System.Activator.CreateInstance(elementType) : null;
                if (row == null) return;
                if (addRowAtTop) list.Insert(0, row); else list.Add(row);
                FocusedRowHandle = addRowAtTop ? 0 : list.Count - 1;
                InitNewRow?.Invoke(this, new InitNewRowEventArgs { RowHandle = FocusedRowHandle });
            }
        }

        public void DeleteRow(int rowHandle)
        {
            if (DataControl?.ItemsSource is IList list && rowHandle >= 0 && rowHandle < list.Count && !list.IsFixedSize && !list.IsReadOnly) list.RemoveAt(rowHandle);
        }

        /// <summary>The row and column under an element of the view (found through its row and cell data).</summary>
        public TableViewHitInfo CalcHitInfo(DependencyObject element)
        {
            var info = new TableViewHitInfo { RowHandle = DataControlBase.InvalidRowHandle };
            for (var current = element; current != null; current = (current is System.Windows.Media.Visual ? System.Windows.Media.VisualTreeHelper.GetParent(current) : null) ?? LogicalTreeHelper.GetParent(current))
            {
                var context = (current as FrameworkElement)?.DataContext;
                if (context is GridCellData cell)
                {
                    info.Column = cell.Column as GridColumn;
                    info.InRowCell = true;
                    if (cell.RowData?.RowHandle != null) info.RowHandle = cell.RowData.RowHandle.Value;
                }
                if (context is RowData row && info.RowHandle == DataControlBase.InvalidRowHandle && row.RowHandle != null)
                {
                    info.RowHandle = row.RowHandle.Value;
                    info.InRow = true;
                }
                if (current is System.Windows.Controls.Primitives.DataGridColumnHeader) info.InColumnHeader = true;
                if (ReferenceEquals(current, this)) break;
            }
            info.InRow |= info.InRowCell;
            return info;
        }

        public TableViewHitInfo CalcHitInfo(Point point)
        {
            return CalcHitInfo(InputHitTest(point) as DependencyObject);
        }
    }

    public class TableViewHitInfo
    {
        public GridColumn Column { get; set; }
        public bool InColumnHeader { get; set; }
        public bool InRowCell { get; set; }
        public bool InRow { get; set; }
        public int RowHandle { get; set; }
    }

    public class TokenLookUpEditStyleSettings : DependencyObject
    {

    }

    public enum TreeDerivationMode { Selfreference, ChildNodesSelector, HierarchicalDataTemplate }

    public class TreeListColumn : GridColumn
    {

    }

    /// <summary>A tree list: TreeListControl with a tree-list view whose nodes hold the rows.</summary>
    public class TreeListControl : DataControlBase
    {
        public TreeListControl() { View = new TreeListView(); }
        public new TreeListView View { get { return (TreeListView)base.View; } set { base.View = value; } }

        protected override void OnItemsSourceChanged() { View?.BuildNodes(); }
    }

    /// <summary>A node of a tree list: the row (Content), its child nodes, expanded and checked states.</summary>
    public class TreeListNode : System.ComponentModel.INotifyPropertyChanged
    {
        private bool isExpanded;
        private bool? isChecked = false;

        public TreeListNode() { }
        public TreeListNode(object content) { Content = content; }

        public object Content { get; set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodeCollection Nodes { get; } = new TreeListNodeCollection();
        public int RowHandle { get; internal set; } = DataControlBase.InvalidRowHandle;
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public bool IsExpanded { get { return isExpanded; } set { if (isExpanded == value) return; isExpanded = value; OnPropertyChanged(nameof(IsExpanded)); } }
        public bool? IsChecked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; OnPropertyChanged(nameof(IsChecked)); } }
        public void ExpandAll() { IsExpanded = true; foreach (var node in Nodes) node.ExpandAll(); }
        public void CollapseAll() { IsExpanded = false; foreach (var node in Nodes) node.CollapseAll(); }
        private void OnPropertyChanged(string name) { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name)); }
    }

    public class TreeListNodeCollection : ObservableCollection<TreeListNode>
    {

    }

    /// <summary>Chooses the image of a tree-list row.</summary>
    public class TreeListNodeImageSelector
    {
        public virtual System.Windows.Media.ImageSource Select(DevExpress.Xpf.Grid.TreeList.TreeListRowData rowData)
        {
            return null;
        }
    }

    /// <summary>The view of a tree list: builds its nodes from the rows (by ChildNodesSelector or ChildNodesPath) and tracks the focused node.</summary>
    public class TreeListView : TableView
    {
        public string ChildNodesPath { get; set; }
        public IChildNodesSelector ChildNodesSelector { get; set; }
        public string ExpandStateFieldName { get; set; }
        /// <summary>
        /// In this stub TreeDerivationMode is stored but not read: BuildNodes always tries
        /// ChildNodesSelector first and then ChildNodesPath. DevExpress builds the tree by the
        /// chosen mode, including self-reference through key fields.
        /// </summary>
        public TreeDerivationMode TreeDerivationMode { get; set; }
        public bool ShowNodeImages { get; set; }
        public TreeListNodeImageSelector NodeImageSelector { get; set; }
        public TreeListNodeCollection Nodes { get; } = new TreeListNodeCollection();
        public ObservableCollection<object> SelectedRows { get; } = new ObservableCollection<object>();
        public int TopRowIndex { get; set; }
        public event DevExpress.Xpf.Grid.TreeList.TreeListSelectionChangedEventHandler SelectionChanged;
        public event DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventHandler NodeExpanding;
        public event DevExpress.Xpf.Grid.TreeList.TreeListNodeEventHandler NodeExpanded;
        /// <summary>
        /// This event is never raised in this stub. SetCellValue raises the base
        /// TableView.CellValueChanged instead, unlike DevExpress, where a tree list view reports
        /// cell changes through this event.
        /// </summary>
        public new event DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventHandler CellValueChanged;

        public DevExpress.Xpf.Grid.TreeList.TreeListRowData FocusedRowData
        {
            get { var node = FocusedNode; return node == null ? null : new DevExpress.Xpf.Grid.TreeList.TreeListRowData(node, this); }
        }

        public TreeListNode FocusedNode
        {
            get { return GetNodeByRowHandle(FocusedRowHandle); }
            set { FocusedRowHandle = value?.RowHandle ?? DataControlBase.InvalidRowHandle; }
        }

        /// <summary>The nodes in display order (each node before its children).</summary>
        public IEnumerable<TreeListNode> AllNodes() { return Flatten(Nodes); }

        private static IEnumerable<TreeListNode> Flatten(IEnumerable<TreeListNode> nodes)
        {
            foreach (var node in nodes)
            {
                yield return node;
                foreach (var child in Flatten(node.Nodes)) yield return child;
            }
        }

        public TreeListNode GetNodeByRowHandle(int rowHandle) { return AllNodes().FirstOrDefault(n => n.RowHandle == rowHandle); }

        internal void BuildNodes()
        {
            Nodes.Clear();
            int handle = 0;
            void Add(TreeListNodeCollection target, TreeListNode parent, IEnumerable items, int depth)
            {
                if (items == null || depth > 64) return;
                foreach (var item in items)
                {
                    var node = new TreeListNode(item) { ParentNode = parent, RowHandle = handle++ };
                    target.Add(node);
                    IEnumerable children = ChildNodesSelector?.SelectChildren(item)
                        ?? (string.IsNullOrEmpty(ChildNodesPath) ? null : item?.GetType().GetProperty(ChildNodesPath)?.GetValue(item) as IEnumerable);
                    Add(node.Nodes, node, children, depth + 1);
                }
            }
            Add(Nodes, null, DataControl?.ItemsSource as IEnumerable, 0);
        }

        public void ExpandAllNodes() { foreach (var node in Nodes) node.ExpandAll(); }
        public void CollapseAllNodes() { foreach (var node in Nodes) node.CollapseAll(); }

        public void ExpandNode(int rowHandle)
        {
            var node = GetNodeByRowHandle(rowHandle);
            if (node == null) return;
            var args = new DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventArgs(node);
            NodeExpanding?.Invoke(this, args);
            if (!args.Allow) return;
            node.IsExpanded = true;
            NodeExpanded?.Invoke(this, new DevExpress.Xpf.Grid.TreeList.TreeListNodeEventArgs(node));
        }

        public void MoveFocusedRow(int rowHandle) { FocusedRowHandle = rowHandle; }

        public void SelectNode(TreeListNode node)
        {
            if (node == null || SelectedRows.Contains(node.Content)) return;
            SelectedRows.Add(node.Content);
            SelectionChanged?.Invoke(this, new DevExpress.Xpf.Grid.TreeList.TreeListSelectionChangedEventArgs(node));
        }

        public void UnselectNode(TreeListNode node)
        {
            if (node == null || !SelectedRows.Remove(node.Content)) return;
            SelectionChanged?.Invoke(this, new DevExpress.Xpf.Grid.TreeList.TreeListSelectionChangedEventArgs(node));
        }
    }
}
