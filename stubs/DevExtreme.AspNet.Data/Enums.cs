// Stand-in for the DevExtreme ASP.NET Core wrappers (not served): the option values the console's views pass.
namespace DevExtreme.AspNet.Mvc
{
    /// <summary>
    /// Each enum holds only the values the views pass. The DevExtreme enums have more, such as
    /// SeriesType, which has Line and Bar besides StackedBar.
    /// </summary>
    public enum ChartDataType { DateTime, Numeric, String }
    public enum ChartTooltipLocation { Edge }
    public enum CollectionSearchMode { Contains }
    public enum Format { ShortDateShortTime, MonthAndYear }
    public enum GridApplyFilterMode { Auto }
    public enum GridColumnButtonName { Delete, Edit }
    public enum GridColumnChooserMode { DragAndDrop, Select }
    public enum GridColumnDataType { Boolean, Date, DateTime, Number, String }
    public enum GridCommandColumnType { Buttons }
    public enum GridEditMode { Batch, Popup }
    public enum GridScrollingMode { Infinite, Standard, Virtual }
    public enum GridSelectionShowCheckBoxesMode { Always, None, OnClick }
    public enum GridSortingMode { Multiple, None, Single }
    public enum GridStartEditAction { Click }
    public enum HorizontalAlignment { Center, Left }
    public enum Position { Bottom, Left, Right, Top }
    public enum RelativePosition { Inside }
    public enum SelectAllMode { AllPages, Page }
    public enum SelectionMode { Multiple, None, Single }
    public enum SeriesType { StackedBar }
    public enum ShowScrollbarMode { OnHover }
    public enum StateStoringType { LocalStorage }
    public enum TreeListScrollingMode { Standard, Virtual }
    public enum TreeViewCheckBoxMode { Normal }
    public enum TreeViewDataStructure { List, Plain, Tree }
    public enum VerticalEdge { Bottom }
}
