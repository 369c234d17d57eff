// Stand-in for the DevExtreme ASP.NET Core wrappers (not served): the option setters the console's views call on
// Html.DevExtreme() builders. Each setter records its option; nested configurations record a child builder. Generated
// from the member names the views use.
using System;

namespace DevExtreme.AspNet.Mvc.Builders
{
    public abstract partial class OptionsOwnerBuilder<TSelf, T>
    {
        /// <summary>
        /// Every builder gets every one of these setters with object-typed values, so a misspelled
        /// or misplaced option still compiles. In the DevExtreme wrappers, each builder has only
        /// its own options, with typed values and dedicated nested builders.
        /// </summary>
        public TSelf Alignment() => SetOption("Alignment", true);
        public TSelf Alignment(object value) => SetOption("Alignment", value);
        public TSelf Alignment(object value, object other) => SetOption("Alignment", new[] { value, other });
        public TSelf Alignment(Action<OptionsBuilder<T>> configure) => ConfigureOption("Alignment", configure);

        public TSelf AllowAdding() => SetOption("AllowAdding", true);
        public TSelf AllowAdding(object value) => SetOption("AllowAdding", value);
        public TSelf AllowAdding(object value, object other) => SetOption("AllowAdding", new[] { value, other });
        public TSelf AllowAdding(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowAdding", configure);

        public TSelf AllowColumnReordering() => SetOption("AllowColumnReordering", true);
        public TSelf AllowColumnReordering(object value) => SetOption("AllowColumnReordering", value);
        public TSelf AllowColumnReordering(object value, object other) => SetOption("AllowColumnReordering", new[] { value, other });
        public TSelf AllowColumnReordering(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowColumnReordering", configure);

        public TSelf AllowColumnResizing() => SetOption("AllowColumnResizing", true);
        public TSelf AllowColumnResizing(object value) => SetOption("AllowColumnResizing", value);
        public TSelf AllowColumnResizing(object value, object other) => SetOption("AllowColumnResizing", new[] { value, other });
        public TSelf AllowColumnResizing(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowColumnResizing", configure);

        public TSelf AllowDeleting() => SetOption("AllowDeleting", true);
        public TSelf AllowDeleting(object value) => SetOption("AllowDeleting", value);
        public TSelf AllowDeleting(object value, object other) => SetOption("AllowDeleting", new[] { value, other });
        public TSelf AllowDeleting(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowDeleting", configure);

        public TSelf AllowEditing() => SetOption("AllowEditing", true);
        public TSelf AllowEditing(object value) => SetOption("AllowEditing", value);
        public TSelf AllowEditing(object value, object other) => SetOption("AllowEditing", new[] { value, other });
        public TSelf AllowEditing(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowEditing", configure);

        public TSelf AllowExporting() => SetOption("AllowExporting", true);
        public TSelf AllowExporting(object value) => SetOption("AllowExporting", value);
        public TSelf AllowExporting(object value, object other) => SetOption("AllowExporting", new[] { value, other });
        public TSelf AllowExporting(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowExporting", configure);

        public TSelf AllowFiltering() => SetOption("AllowFiltering", true);
        public TSelf AllowFiltering(object value) => SetOption("AllowFiltering", value);
        public TSelf AllowFiltering(object value, object other) => SetOption("AllowFiltering", new[] { value, other });
        public TSelf AllowFiltering(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowFiltering", configure);

        public TSelf AllowHiding() => SetOption("AllowHiding", true);
        public TSelf AllowHiding(object value) => SetOption("AllowHiding", value);
        public TSelf AllowHiding(object value, object other) => SetOption("AllowHiding", new[] { value, other });
        public TSelf AllowHiding(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowHiding", configure);

        public TSelf AllowSelectAll() => SetOption("AllowSelectAll", true);
        public TSelf AllowSelectAll(object value) => SetOption("AllowSelectAll", value);
        public TSelf AllowSelectAll(object value, object other) => SetOption("AllowSelectAll", new[] { value, other });
        public TSelf AllowSelectAll(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowSelectAll", configure);

        public TSelf AllowSorting() => SetOption("AllowSorting", true);
        public TSelf AllowSorting(object value) => SetOption("AllowSorting", value);
        public TSelf AllowSorting(object value, object other) => SetOption("AllowSorting", new[] { value, other });
        public TSelf AllowSorting(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowSorting", configure);

        public TSelf AllowUpdating() => SetOption("AllowUpdating", true);
        public TSelf AllowUpdating(object value) => SetOption("AllowUpdating", value);
        public TSelf AllowUpdating(object value, object other) => SetOption("AllowUpdating", new[] { value, other });
        public TSelf AllowUpdating(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowUpdating", configure);

        public TSelf AllowedPageSizes() => SetOption("AllowedPageSizes", true);
        public TSelf AllowedPageSizes(object value) => SetOption("AllowedPageSizes", value);
        public TSelf AllowedPageSizes(object value, object other) => SetOption("AllowedPageSizes", new[] { value, other });
        public TSelf AllowedPageSizes(Action<OptionsBuilder<T>> configure) => ConfigureOption("AllowedPageSizes", configure);

        public TSelf ApplyFilter() => SetOption("ApplyFilter", true);
        public TSelf ApplyFilter(object value) => SetOption("ApplyFilter", value);
        public TSelf ApplyFilter(object value, object other) => SetOption("ApplyFilter", new[] { value, other });
        public TSelf ApplyFilter(Action<OptionsBuilder<T>> configure) => ConfigureOption("ApplyFilter", configure);

        public TSelf Area() => SetOption("Area", true);
        public TSelf Area(object value) => SetOption("Area", value);
        public TSelf Area(object value, object other) => SetOption("Area", new[] { value, other });
        public TSelf Area(Action<OptionsBuilder<T>> configure) => ConfigureOption("Area", configure);

        public TSelf ArgumentAxis() => SetOption("ArgumentAxis", true);
        public TSelf ArgumentAxis(object value) => SetOption("ArgumentAxis", value);
        public TSelf ArgumentAxis(object value, object other) => SetOption("ArgumentAxis", new[] { value, other });
        public TSelf ArgumentAxis(Action<OptionsBuilder<T>> configure) => ConfigureOption("ArgumentAxis", configure);

        public TSelf ArgumentField() => SetOption("ArgumentField", true);
        public TSelf ArgumentField(object value) => SetOption("ArgumentField", value);
        public TSelf ArgumentField(object value, object other) => SetOption("ArgumentField", new[] { value, other });
        public TSelf ArgumentField(Action<OptionsBuilder<T>> configure) => ConfigureOption("ArgumentField", configure);

        public TSelf ArgumentFormat() => SetOption("ArgumentFormat", true);
        public TSelf ArgumentFormat(object value) => SetOption("ArgumentFormat", value);
        public TSelf ArgumentFormat(object value, object other) => SetOption("ArgumentFormat", new[] { value, other });
        public TSelf ArgumentFormat(Action<OptionsBuilder<T>> configure) => ConfigureOption("ArgumentFormat", configure);

        public TSelf ArgumentType() => SetOption("ArgumentType", true);
        public TSelf ArgumentType(object value) => SetOption("ArgumentType", value);
        public TSelf ArgumentType(object value, object other) => SetOption("ArgumentType", new[] { value, other });
        public TSelf ArgumentType(Action<OptionsBuilder<T>> configure) => ConfigureOption("ArgumentType", configure);

        public TSelf AutoExpandAll() => SetOption("AutoExpandAll", true);
        public TSelf AutoExpandAll(object value) => SetOption("AutoExpandAll", value);
        public TSelf AutoExpandAll(object value, object other) => SetOption("AutoExpandAll", new[] { value, other });
        public TSelf AutoExpandAll(Action<OptionsBuilder<T>> configure) => ConfigureOption("AutoExpandAll", configure);

        public TSelf AutoExpandGroup() => SetOption("AutoExpandGroup", true);
        public TSelf AutoExpandGroup(object value) => SetOption("AutoExpandGroup", value);
        public TSelf AutoExpandGroup(object value, object other) => SetOption("AutoExpandGroup", new[] { value, other });
        public TSelf AutoExpandGroup(Action<OptionsBuilder<T>> configure) => ConfigureOption("AutoExpandGroup", configure);

        public TSelf BackgroundColor() => SetOption("BackgroundColor", true);
        public TSelf BackgroundColor(object value) => SetOption("BackgroundColor", value);
        public TSelf BackgroundColor(object value, object other) => SetOption("BackgroundColor", new[] { value, other });
        public TSelf BackgroundColor(Action<OptionsBuilder<T>> configure) => ConfigureOption("BackgroundColor", configure);

        public TSelf Buttons() => SetOption("Buttons", true);
        public TSelf Buttons(object value) => SetOption("Buttons", value);
        public TSelf Buttons(object value, object other) => SetOption("Buttons", new[] { value, other });
        public TSelf Buttons(Action<OptionsBuilder<T>> configure) => ConfigureOption("Buttons", configure);

        public TSelf CacheEnabled() => SetOption("CacheEnabled", true);
        public TSelf CacheEnabled(object value) => SetOption("CacheEnabled", value);
        public TSelf CacheEnabled(object value, object other) => SetOption("CacheEnabled", new[] { value, other });
        public TSelf CacheEnabled(Action<OptionsBuilder<T>> configure) => ConfigureOption("CacheEnabled", configure);

        public TSelf Caption() => SetOption("Caption", true);
        public TSelf Caption(object value) => SetOption("Caption", value);
        public TSelf Caption(object value, object other) => SetOption("Caption", new[] { value, other });
        public TSelf Caption(Action<OptionsBuilder<T>> configure) => ConfigureOption("Caption", configure);

        public TSelf CellTemplate() => SetOption("CellTemplate", true);
        public TSelf CellTemplate(object value) => SetOption("CellTemplate", value);
        public TSelf CellTemplate(object value, object other) => SetOption("CellTemplate", new[] { value, other });
        public TSelf CellTemplate(Action<OptionsBuilder<T>> configure) => ConfigureOption("CellTemplate", configure);

        public TSelf ColCount() => SetOption("ColCount", true);
        public TSelf ColCount(object value) => SetOption("ColCount", value);
        public TSelf ColCount(object value, object other) => SetOption("ColCount", new[] { value, other });
        public TSelf ColCount(Action<OptionsBuilder<T>> configure) => ConfigureOption("ColCount", configure);

        public TSelf ColSpan() => SetOption("ColSpan", true);
        public TSelf ColSpan(object value) => SetOption("ColSpan", value);
        public TSelf ColSpan(object value, object other) => SetOption("ColSpan", new[] { value, other });
        public TSelf ColSpan(Action<OptionsBuilder<T>> configure) => ConfigureOption("ColSpan", configure);

        public TSelf ColumnAutoWidth() => SetOption("ColumnAutoWidth", true);
        public TSelf ColumnAutoWidth(object value) => SetOption("ColumnAutoWidth", value);
        public TSelf ColumnAutoWidth(object value, object other) => SetOption("ColumnAutoWidth", new[] { value, other });
        public TSelf ColumnAutoWidth(Action<OptionsBuilder<T>> configure) => ConfigureOption("ColumnAutoWidth", configure);

        public TSelf ColumnChooser() => SetOption("ColumnChooser", true);
        public TSelf ColumnChooser(object value) => SetOption("ColumnChooser", value);
        public TSelf ColumnChooser(object value, object other) => SetOption("ColumnChooser", new[] { value, other });
        public TSelf ColumnChooser(Action<OptionsBuilder<T>> configure) => ConfigureOption("ColumnChooser", configure);

        public TSelf ColumnHidingEnabled() => SetOption("ColumnHidingEnabled", true);
        public TSelf ColumnHidingEnabled(object value) => SetOption("ColumnHidingEnabled", value);
        public TSelf ColumnHidingEnabled(object value, object other) => SetOption("ColumnHidingEnabled", new[] { value, other });
        public TSelf ColumnHidingEnabled(Action<OptionsBuilder<T>> configure) => ConfigureOption("ColumnHidingEnabled", configure);

        public TSelf Columns() => SetOption("Columns", true);
        public TSelf Columns(object value) => SetOption("Columns", value);
        public TSelf Columns(object value, object other) => SetOption("Columns", new[] { value, other });
        public TSelf Columns(Action<OptionsBuilder<T>> configure) => ConfigureOption("Columns", configure);

        public TSelf CommonSeriesSettings() => SetOption("CommonSeriesSettings", true);
        public TSelf CommonSeriesSettings(object value) => SetOption("CommonSeriesSettings", value);
        public TSelf CommonSeriesSettings(object value, object other) => SetOption("CommonSeriesSettings", new[] { value, other });
        public TSelf CommonSeriesSettings(Action<OptionsBuilder<T>> configure) => ConfigureOption("CommonSeriesSettings", configure);

        public TSelf Controller() => SetOption("Controller", true);
        public TSelf Controller(object value) => SetOption("Controller", value);
        public TSelf Controller(object value, object other) => SetOption("Controller", new[] { value, other });
        public TSelf Controller(Action<OptionsBuilder<T>> configure) => ConfigureOption("Controller", configure);

        public TSelf CustomizeSeries() => SetOption("CustomizeSeries", true);
        public TSelf CustomizeSeries(object value) => SetOption("CustomizeSeries", value);
        public TSelf CustomizeSeries(object value, object other) => SetOption("CustomizeSeries", new[] { value, other });
        public TSelf CustomizeSeries(Action<OptionsBuilder<T>> configure) => ConfigureOption("CustomizeSeries", configure);

        public TSelf CustomizeTooltip() => SetOption("CustomizeTooltip", true);
        public TSelf CustomizeTooltip(object value) => SetOption("CustomizeTooltip", value);
        public TSelf CustomizeTooltip(object value, object other) => SetOption("CustomizeTooltip", new[] { value, other });
        public TSelf CustomizeTooltip(Action<OptionsBuilder<T>> configure) => ConfigureOption("CustomizeTooltip", configure);

        public TSelf DataField() => SetOption("DataField", true);
        public TSelf DataField(object value) => SetOption("DataField", value);
        public TSelf DataField(object value, object other) => SetOption("DataField", new[] { value, other });
        public TSelf DataField(Action<OptionsBuilder<T>> configure) => ConfigureOption("DataField", configure);

        public TSelf DataSource() => SetOption("DataSource", true);
        public TSelf DataSource(object value) => SetOption("DataSource", value);
        public TSelf DataSource(object value, object other) => SetOption("DataSource", new[] { value, other });
        public TSelf DataSource(Action<OptionsBuilder<T>> configure) => ConfigureOption("DataSource", configure);

        public TSelf DataSourceOptions() => SetOption("DataSourceOptions", true);
        public TSelf DataSourceOptions(object value) => SetOption("DataSourceOptions", value);
        public TSelf DataSourceOptions(object value, object other) => SetOption("DataSourceOptions", new[] { value, other });
        public TSelf DataSourceOptions(Action<OptionsBuilder<T>> configure) => ConfigureOption("DataSourceOptions", configure);

        public TSelf DataStructure() => SetOption("DataStructure", true);
        public TSelf DataStructure(object value) => SetOption("DataStructure", value);
        public TSelf DataStructure(object value, object other) => SetOption("DataStructure", new[] { value, other });
        public TSelf DataStructure(Action<OptionsBuilder<T>> configure) => ConfigureOption("DataStructure", configure);

        public TSelf DataType() => SetOption("DataType", true);
        public TSelf DataType(object value) => SetOption("DataType", value);
        public TSelf DataType(object value, object other) => SetOption("DataType", new[] { value, other });
        public TSelf DataType(Action<OptionsBuilder<T>> configure) => ConfigureOption("DataType", configure);

        public TSelf DeleteAction() => SetOption("DeleteAction", true);
        public TSelf DeleteAction(object value) => SetOption("DeleteAction", value);
        public TSelf DeleteAction(object value, object other) => SetOption("DeleteAction", new[] { value, other });
        public TSelf DeleteAction(Action<OptionsBuilder<T>> configure) => ConfigureOption("DeleteAction", configure);

        public TSelf DisabledExpr() => SetOption("DisabledExpr", true);
        public TSelf DisabledExpr(object value) => SetOption("DisabledExpr", value);
        public TSelf DisabledExpr(object value, object other) => SetOption("DisabledExpr", new[] { value, other });
        public TSelf DisabledExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("DisabledExpr", configure);

        public TSelf DisplayExpr() => SetOption("DisplayExpr", true);
        public TSelf DisplayExpr(object value) => SetOption("DisplayExpr", value);
        public TSelf DisplayExpr(object value, object other) => SetOption("DisplayExpr", new[] { value, other });
        public TSelf DisplayExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("DisplayExpr", configure);

        public TSelf Editing() => SetOption("Editing", true);
        public TSelf Editing(object value) => SetOption("Editing", value);
        public TSelf Editing(object value, object other) => SetOption("Editing", new[] { value, other });
        public TSelf Editing(Action<OptionsBuilder<T>> configure) => ConfigureOption("Editing", configure);

        public TSelf Editor() => SetOption("Editor", true);
        public TSelf Editor(object value) => SetOption("Editor", value);
        public TSelf Editor(object value, object other) => SetOption("Editor", new[] { value, other });
        public TSelf Editor(Action<OptionsBuilder<T>> configure) => ConfigureOption("Editor", configure);

        public TSelf Enabled() => SetOption("Enabled", true);
        public TSelf Enabled(object value) => SetOption("Enabled", value);
        public TSelf Enabled(object value, object other) => SetOption("Enabled", new[] { value, other });
        public TSelf Enabled(Action<OptionsBuilder<T>> configure) => ConfigureOption("Enabled", configure);

        public TSelf ExpandNodesOnFiltering() => SetOption("ExpandNodesOnFiltering", true);
        public TSelf ExpandNodesOnFiltering(object value) => SetOption("ExpandNodesOnFiltering", value);
        public TSelf ExpandNodesOnFiltering(object value, object other) => SetOption("ExpandNodesOnFiltering", new[] { value, other });
        public TSelf ExpandNodesOnFiltering(Action<OptionsBuilder<T>> configure) => ConfigureOption("ExpandNodesOnFiltering", configure);

        public TSelf ExpandedExpr() => SetOption("ExpandedExpr", true);
        public TSelf ExpandedExpr(object value) => SetOption("ExpandedExpr", value);
        public TSelf ExpandedExpr(object value, object other) => SetOption("ExpandedExpr", new[] { value, other });
        public TSelf ExpandedExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("ExpandedExpr", configure);

        public TSelf Export() => SetOption("Export", true);
        public TSelf Export(object value) => SetOption("Export", value);
        public TSelf Export(object value, object other) => SetOption("Export", new[] { value, other });
        public TSelf Export(Action<OptionsBuilder<T>> configure) => ConfigureOption("Export", configure);

        public TSelf FileName() => SetOption("FileName", true);
        public TSelf FileName(object value) => SetOption("FileName", value);
        public TSelf FileName(object value, object other) => SetOption("FileName", new[] { value, other });
        public TSelf FileName(Action<OptionsBuilder<T>> configure) => ConfigureOption("FileName", configure);

        public TSelf Filter() => SetOption("Filter", true);
        public TSelf Filter(object value) => SetOption("Filter", value);
        public TSelf Filter(object value, object other) => SetOption("Filter", new[] { value, other });
        public TSelf Filter(Action<OptionsBuilder<T>> configure) => ConfigureOption("Filter", configure);

        public TSelf FilterPanel() => SetOption("FilterPanel", true);
        public TSelf FilterPanel(object value) => SetOption("FilterPanel", value);
        public TSelf FilterPanel(object value, object other) => SetOption("FilterPanel", new[] { value, other });
        public TSelf FilterPanel(Action<OptionsBuilder<T>> configure) => ConfigureOption("FilterPanel", configure);

        public TSelf FilterRow() => SetOption("FilterRow", true);
        public TSelf FilterRow(object value) => SetOption("FilterRow", value);
        public TSelf FilterRow(object value, object other) => SetOption("FilterRow", new[] { value, other });
        public TSelf FilterRow(Action<OptionsBuilder<T>> configure) => ConfigureOption("FilterRow", configure);

        public TSelf Filtering() => SetOption("Filtering", true);
        public TSelf Filtering(object value) => SetOption("Filtering", value);
        public TSelf Filtering(object value, object other) => SetOption("Filtering", new[] { value, other });
        public TSelf Filtering(Action<OptionsBuilder<T>> configure) => ConfigureOption("Filtering", configure);

        public TSelf Form() => SetOption("Form", true);
        public TSelf Form(object value) => SetOption("Form", value);
        public TSelf Form(object value, object other) => SetOption("Form", new[] { value, other });
        public TSelf Form(Action<OptionsBuilder<T>> configure) => ConfigureOption("Form", configure);

        public TSelf Format() => SetOption("Format", true);
        public TSelf Format(object value) => SetOption("Format", value);
        public TSelf Format(object value, object other) => SetOption("Format", new[] { value, other });
        public TSelf Format(Action<OptionsBuilder<T>> configure) => ConfigureOption("Format", configure);

        public TSelf GroupCellTemplate() => SetOption("GroupCellTemplate", true);
        public TSelf GroupCellTemplate(object value) => SetOption("GroupCellTemplate", value);
        public TSelf GroupCellTemplate(object value, object other) => SetOption("GroupCellTemplate", new[] { value, other });
        public TSelf GroupCellTemplate(Action<OptionsBuilder<T>> configure) => ConfigureOption("GroupCellTemplate", configure);

        public TSelf GroupIndex() => SetOption("GroupIndex", true);
        public TSelf GroupIndex(object value) => SetOption("GroupIndex", value);
        public TSelf GroupIndex(object value, object other) => SetOption("GroupIndex", new[] { value, other });
        public TSelf GroupIndex(Action<OptionsBuilder<T>> configure) => ConfigureOption("GroupIndex", configure);

        public TSelf GroupPanel() => SetOption("GroupPanel", true);
        public TSelf GroupPanel(object value) => SetOption("GroupPanel", value);
        public TSelf GroupPanel(object value, object other) => SetOption("GroupPanel", new[] { value, other });
        public TSelf GroupPanel(Action<OptionsBuilder<T>> configure) => ConfigureOption("GroupPanel", configure);

        public TSelf Grouping() => SetOption("Grouping", true);
        public TSelf Grouping(object value) => SetOption("Grouping", value);
        public TSelf Grouping(object value, object other) => SetOption("Grouping", new[] { value, other });
        public TSelf Grouping(Action<OptionsBuilder<T>> configure) => ConfigureOption("Grouping", configure);

        public TSelf HasItemsExpr() => SetOption("HasItemsExpr", true);
        public TSelf HasItemsExpr(object value) => SetOption("HasItemsExpr", value);
        public TSelf HasItemsExpr(object value, object other) => SetOption("HasItemsExpr", new[] { value, other });
        public TSelf HasItemsExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("HasItemsExpr", configure);

        public TSelf HeaderCellTemplate() => SetOption("HeaderCellTemplate", true);
        public TSelf HeaderCellTemplate(object value) => SetOption("HeaderCellTemplate", value);
        public TSelf HeaderCellTemplate(object value, object other) => SetOption("HeaderCellTemplate", new[] { value, other });
        public TSelf HeaderCellTemplate(Action<OptionsBuilder<T>> configure) => ConfigureOption("HeaderCellTemplate", configure);

        public TSelf HeaderFilter() => SetOption("HeaderFilter", true);
        public TSelf HeaderFilter(object value) => SetOption("HeaderFilter", value);
        public TSelf HeaderFilter(object value, object other) => SetOption("HeaderFilter", new[] { value, other });
        public TSelf HeaderFilter(Action<OptionsBuilder<T>> configure) => ConfigureOption("HeaderFilter", configure);

        public TSelf Height() => SetOption("Height", true);
        public TSelf Height(object value) => SetOption("Height", value);
        public TSelf Height(object value, object other) => SetOption("Height", new[] { value, other });
        public TSelf Height(Action<OptionsBuilder<T>> configure) => ConfigureOption("Height", configure);

        public TSelf HidingPriority() => SetOption("HidingPriority", true);
        public TSelf HidingPriority(object value) => SetOption("HidingPriority", value);
        public TSelf HidingPriority(object value, object other) => SetOption("HidingPriority", new[] { value, other });
        public TSelf HidingPriority(Action<OptionsBuilder<T>> configure) => ConfigureOption("HidingPriority", configure);

        public TSelf Hint() => SetOption("Hint", true);
        public TSelf Hint(object value) => SetOption("Hint", value);
        public TSelf Hint(object value, object other) => SetOption("Hint", new[] { value, other });
        public TSelf Hint(Action<OptionsBuilder<T>> configure) => ConfigureOption("Hint", configure);

        public TSelf HorizontalAlignment() => SetOption("HorizontalAlignment", true);
        public TSelf HorizontalAlignment(object value) => SetOption("HorizontalAlignment", value);
        public TSelf HorizontalAlignment(object value, object other) => SetOption("HorizontalAlignment", new[] { value, other });
        public TSelf HorizontalAlignment(Action<OptionsBuilder<T>> configure) => ConfigureOption("HorizontalAlignment", configure);

        public TSelf HoverStateEnabled() => SetOption("HoverStateEnabled", true);
        public TSelf HoverStateEnabled(object value) => SetOption("HoverStateEnabled", value);
        public TSelf HoverStateEnabled(object value, object other) => SetOption("HoverStateEnabled", new[] { value, other });
        public TSelf HoverStateEnabled(Action<OptionsBuilder<T>> configure) => ConfigureOption("HoverStateEnabled", configure);

        public TSelf ID() => SetOption("ID", true);
        public TSelf ID(object value) => SetOption("ID", value);
        public TSelf ID(object value, object other) => SetOption("ID", new[] { value, other });
        public TSelf ID(Action<OptionsBuilder<T>> configure) => ConfigureOption("ID", configure);

        public TSelf InsertAction() => SetOption("InsertAction", true);
        public TSelf InsertAction(object value) => SetOption("InsertAction", value);
        public TSelf InsertAction(object value, object other) => SetOption("InsertAction", new[] { value, other });
        public TSelf InsertAction(Action<OptionsBuilder<T>> configure) => ConfigureOption("InsertAction", configure);

        public TSelf ItemTemplate() => SetOption("ItemTemplate", true);
        public TSelf ItemTemplate(object value) => SetOption("ItemTemplate", value);
        public TSelf ItemTemplate(object value, object other) => SetOption("ItemTemplate", new[] { value, other });
        public TSelf ItemTemplate(Action<OptionsBuilder<T>> configure) => ConfigureOption("ItemTemplate", configure);

        public TSelf ItemTextPosition() => SetOption("ItemTextPosition", true);
        public TSelf ItemTextPosition(object value) => SetOption("ItemTextPosition", value);
        public TSelf ItemTextPosition(object value, object other) => SetOption("ItemTextPosition", new[] { value, other });
        public TSelf ItemTextPosition(Action<OptionsBuilder<T>> configure) => ConfigureOption("ItemTextPosition", configure);

        public TSelf Items() => SetOption("Items", true);
        public TSelf Items(object value) => SetOption("Items", value);
        public TSelf Items(object value, object other) => SetOption("Items", new[] { value, other });
        public TSelf Items(Action<OptionsBuilder<T>> configure) => ConfigureOption("Items", configure);

        public TSelf Key() => SetOption("Key", true);
        public TSelf Key(object value) => SetOption("Key", value);
        public TSelf Key(object value, object other) => SetOption("Key", new[] { value, other });
        public TSelf Key(Action<OptionsBuilder<T>> configure) => ConfigureOption("Key", configure);

        public TSelf KeyExpr() => SetOption("KeyExpr", true);
        public TSelf KeyExpr(object value) => SetOption("KeyExpr", value);
        public TSelf KeyExpr(object value, object other) => SetOption("KeyExpr", new[] { value, other });
        public TSelf KeyExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("KeyExpr", configure);

        public TSelf Label() => SetOption("Label", true);
        public TSelf Label(object value) => SetOption("Label", value);
        public TSelf Label(object value, object other) => SetOption("Label", new[] { value, other });
        public TSelf Label(Action<OptionsBuilder<T>> configure) => ConfigureOption("Label", configure);

        public TSelf Legend() => SetOption("Legend", true);
        public TSelf Legend(object value) => SetOption("Legend", value);
        public TSelf Legend(object value, object other) => SetOption("Legend", new[] { value, other });
        public TSelf Legend(Action<OptionsBuilder<T>> configure) => ConfigureOption("Legend", configure);

        public TSelf LoadAction() => SetOption("LoadAction", true);
        public TSelf LoadAction(object value) => SetOption("LoadAction", value);
        public TSelf LoadAction(object value, object other) => SetOption("LoadAction", new[] { value, other });
        public TSelf LoadAction(Action<OptionsBuilder<T>> configure) => ConfigureOption("LoadAction", configure);

        public TSelf LoadPanel() => SetOption("LoadPanel", true);
        public TSelf LoadPanel(object value) => SetOption("LoadPanel", value);
        public TSelf LoadPanel(object value, object other) => SetOption("LoadPanel", new[] { value, other });
        public TSelf LoadPanel(Action<OptionsBuilder<T>> configure) => ConfigureOption("LoadPanel", configure);

        public TSelf LoadParams() => SetOption("LoadParams", true);
        public TSelf LoadParams(object value) => SetOption("LoadParams", value);
        public TSelf LoadParams(object value, object other) => SetOption("LoadParams", new[] { value, other });
        public TSelf LoadParams(Action<OptionsBuilder<T>> configure) => ConfigureOption("LoadParams", configure);

        public TSelf LoadingIndicator() => SetOption("LoadingIndicator", true);
        public TSelf LoadingIndicator(object value) => SetOption("LoadingIndicator", value);
        public TSelf LoadingIndicator(object value, object other) => SetOption("LoadingIndicator", new[] { value, other });
        public TSelf LoadingIndicator(Action<OptionsBuilder<T>> configure) => ConfigureOption("LoadingIndicator", configure);

        public TSelf Location() => SetOption("Location", true);
        public TSelf Location(object value) => SetOption("Location", value);
        public TSelf Location(object value, object other) => SetOption("Location", new[] { value, other });
        public TSelf Location(Action<OptionsBuilder<T>> configure) => ConfigureOption("Location", configure);

        public TSelf Map() => SetOption("Map", true);
        public TSelf Map(object value) => SetOption("Map", value);
        public TSelf Map(object value, object other) => SetOption("Map", new[] { value, other });
        public TSelf Map(Action<OptionsBuilder<T>> configure) => ConfigureOption("Map", configure);

        public TSelf Mode() => SetOption("Mode", true);
        public TSelf Mode(object value) => SetOption("Mode", value);
        public TSelf Mode(object value, object other) => SetOption("Mode", new[] { value, other });
        public TSelf Mode(Action<OptionsBuilder<T>> configure) => ConfigureOption("Mode", configure);

        public TSelf Mvc() => SetOption("Mvc", true);
        public TSelf Mvc(object value) => SetOption("Mvc", value);
        public TSelf Mvc(object value, object other) => SetOption("Mvc", new[] { value, other });
        public TSelf Mvc(Action<OptionsBuilder<T>> configure) => ConfigureOption("Mvc", configure);

        public TSelf Name() => SetOption("Name", true);
        public TSelf Name(object value) => SetOption("Name", value);
        public TSelf Name(object value, object other) => SetOption("Name", new[] { value, other });
        public TSelf Name(Action<OptionsBuilder<T>> configure) => ConfigureOption("Name", configure);

        public TSelf NameField() => SetOption("NameField", true);
        public TSelf NameField(object value) => SetOption("NameField", value);
        public TSelf NameField(object value, object other) => SetOption("NameField", new[] { value, other });
        public TSelf NameField(Action<OptionsBuilder<T>> configure) => ConfigureOption("NameField", configure);

        public TSelf NoDataText() => SetOption("NoDataText", true);
        public TSelf NoDataText(object value) => SetOption("NoDataText", value);
        public TSelf NoDataText(object value, object other) => SetOption("NoDataText", new[] { value, other });
        public TSelf NoDataText(Action<OptionsBuilder<T>> configure) => ConfigureOption("NoDataText", configure);

        public TSelf OnCellHoverChanged() => SetOption("OnCellHoverChanged", true);
        public TSelf OnCellHoverChanged(object value) => SetOption("OnCellHoverChanged", value);
        public TSelf OnCellHoverChanged(object value, object other) => SetOption("OnCellHoverChanged", new[] { value, other });
        public TSelf OnCellHoverChanged(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnCellHoverChanged", configure);

        public TSelf OnClick() => SetOption("OnClick", true);
        public TSelf OnClick(object value) => SetOption("OnClick", value);
        public TSelf OnClick(object value, object other) => SetOption("OnClick", new[] { value, other });
        public TSelf OnClick(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnClick", configure);

        public TSelf OnContentReady() => SetOption("OnContentReady", true);
        public TSelf OnContentReady(object value) => SetOption("OnContentReady", value);
        public TSelf OnContentReady(object value, object other) => SetOption("OnContentReady", new[] { value, other });
        public TSelf OnContentReady(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnContentReady", configure);

        public TSelf OnContextMenuPreparing() => SetOption("OnContextMenuPreparing", true);
        public TSelf OnContextMenuPreparing(object value) => SetOption("OnContextMenuPreparing", value);
        public TSelf OnContextMenuPreparing(object value, object other) => SetOption("OnContextMenuPreparing", new[] { value, other });
        public TSelf OnContextMenuPreparing(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnContextMenuPreparing", configure);

        public TSelf OnDone() => SetOption("OnDone", true);
        public TSelf OnDone(object value) => SetOption("OnDone", value);
        public TSelf OnDone(object value, object other) => SetOption("OnDone", new[] { value, other });
        public TSelf OnDone(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnDone", configure);

        public TSelf OnEditorPreparing() => SetOption("OnEditorPreparing", true);
        public TSelf OnEditorPreparing(object value) => SetOption("OnEditorPreparing", value);
        public TSelf OnEditorPreparing(object value, object other) => SetOption("OnEditorPreparing", new[] { value, other });
        public TSelf OnEditorPreparing(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnEditorPreparing", configure);

        public TSelf OnItemClick() => SetOption("OnItemClick", true);
        public TSelf OnItemClick(object value) => SetOption("OnItemClick", value);
        public TSelf OnItemClick(object value, object other) => SetOption("OnItemClick", new[] { value, other });
        public TSelf OnItemClick(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnItemClick", configure);

        public TSelf OnItemRendered() => SetOption("OnItemRendered", true);
        public TSelf OnItemRendered(object value) => SetOption("OnItemRendered", value);
        public TSelf OnItemRendered(object value, object other) => SetOption("OnItemRendered", new[] { value, other });
        public TSelf OnItemRendered(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnItemRendered", configure);

        public TSelf OnItemSelectionChanged() => SetOption("OnItemSelectionChanged", true);
        public TSelf OnItemSelectionChanged(object value) => SetOption("OnItemSelectionChanged", value);
        public TSelf OnItemSelectionChanged(object value, object other) => SetOption("OnItemSelectionChanged", new[] { value, other });
        public TSelf OnItemSelectionChanged(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnItemSelectionChanged", configure);

        public TSelf OnLegendClick() => SetOption("OnLegendClick", true);
        public TSelf OnLegendClick(object value) => SetOption("OnLegendClick", value);
        public TSelf OnLegendClick(object value, object other) => SetOption("OnLegendClick", new[] { value, other });
        public TSelf OnLegendClick(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnLegendClick", configure);

        public TSelf OnNodesInitialized() => SetOption("OnNodesInitialized", true);
        public TSelf OnNodesInitialized(object value) => SetOption("OnNodesInitialized", value);
        public TSelf OnNodesInitialized(object value, object other) => SetOption("OnNodesInitialized", new[] { value, other });
        public TSelf OnNodesInitialized(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnNodesInitialized", configure);

        public TSelf OnOptionChanged() => SetOption("OnOptionChanged", true);
        public TSelf OnOptionChanged(object value) => SetOption("OnOptionChanged", value);
        public TSelf OnOptionChanged(object value, object other) => SetOption("OnOptionChanged", new[] { value, other });
        public TSelf OnOptionChanged(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnOptionChanged", configure);

        public TSelf OnPointClick() => SetOption("OnPointClick", true);
        public TSelf OnPointClick(object value) => SetOption("OnPointClick", value);
        public TSelf OnPointClick(object value, object other) => SetOption("OnPointClick", new[] { value, other });
        public TSelf OnPointClick(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnPointClick", configure);

        public TSelf OnRowClick() => SetOption("OnRowClick", true);
        public TSelf OnRowClick(object value) => SetOption("OnRowClick", value);
        public TSelf OnRowClick(object value, object other) => SetOption("OnRowClick", new[] { value, other });
        public TSelf OnRowClick(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnRowClick", configure);

        public TSelf OnRowExpanding() => SetOption("OnRowExpanding", true);
        public TSelf OnRowExpanding(object value) => SetOption("OnRowExpanding", value);
        public TSelf OnRowExpanding(object value, object other) => SetOption("OnRowExpanding", new[] { value, other });
        public TSelf OnRowExpanding(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnRowExpanding", configure);

        public TSelf OnRowInserting() => SetOption("OnRowInserting", true);
        public TSelf OnRowInserting(object value) => SetOption("OnRowInserting", value);
        public TSelf OnRowInserting(object value, object other) => SetOption("OnRowInserting", new[] { value, other });
        public TSelf OnRowInserting(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnRowInserting", configure);

        public TSelf OnRowPrepared() => SetOption("OnRowPrepared", true);
        public TSelf OnRowPrepared(object value) => SetOption("OnRowPrepared", value);
        public TSelf OnRowPrepared(object value, object other) => SetOption("OnRowPrepared", new[] { value, other });
        public TSelf OnRowPrepared(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnRowPrepared", configure);

        public TSelf OnRowUpdating() => SetOption("OnRowUpdating", true);
        public TSelf OnRowUpdating(object value) => SetOption("OnRowUpdating", value);
        public TSelf OnRowUpdating(object value, object other) => SetOption("OnRowUpdating", new[] { value, other });
        public TSelf OnRowUpdating(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnRowUpdating", configure);

        public TSelf OnSaving() => SetOption("OnSaving", true);
        public TSelf OnSaving(object value) => SetOption("OnSaving", value);
        public TSelf OnSaving(object value, object other) => SetOption("OnSaving", new[] { value, other });
        public TSelf OnSaving(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnSaving", configure);

        public TSelf OnSelectionChanged() => SetOption("OnSelectionChanged", true);
        public TSelf OnSelectionChanged(object value) => SetOption("OnSelectionChanged", value);
        public TSelf OnSelectionChanged(object value, object other) => SetOption("OnSelectionChanged", new[] { value, other });
        public TSelf OnSelectionChanged(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnSelectionChanged", configure);

        public TSelf OnToolbarPreparing() => SetOption("OnToolbarPreparing", true);
        public TSelf OnToolbarPreparing(object value) => SetOption("OnToolbarPreparing", value);
        public TSelf OnToolbarPreparing(object value, object other) => SetOption("OnToolbarPreparing", new[] { value, other });
        public TSelf OnToolbarPreparing(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnToolbarPreparing", configure);

        public TSelf OnValueChanged() => SetOption("OnValueChanged", true);
        public TSelf OnValueChanged(object value) => SetOption("OnValueChanged", value);
        public TSelf OnValueChanged(object value, object other) => SetOption("OnValueChanged", new[] { value, other });
        public TSelf OnValueChanged(Action<OptionsBuilder<T>> configure) => ConfigureOption("OnValueChanged", configure);

        public TSelf PageSize() => SetOption("PageSize", true);
        public TSelf PageSize(object value) => SetOption("PageSize", value);
        public TSelf PageSize(object value, object other) => SetOption("PageSize", new[] { value, other });
        public TSelf PageSize(Action<OptionsBuilder<T>> configure) => ConfigureOption("PageSize", configure);

        public TSelf Pager() => SetOption("Pager", true);
        public TSelf Pager(object value) => SetOption("Pager", value);
        public TSelf Pager(object value, object other) => SetOption("Pager", new[] { value, other });
        public TSelf Pager(Action<OptionsBuilder<T>> configure) => ConfigureOption("Pager", configure);

        public TSelf Paging() => SetOption("Paging", true);
        public TSelf Paging(object value) => SetOption("Paging", value);
        public TSelf Paging(object value, object other) => SetOption("Paging", new[] { value, other });
        public TSelf Paging(Action<OptionsBuilder<T>> configure) => ConfigureOption("Paging", configure);

        public TSelf ParentIdExpr() => SetOption("ParentIdExpr", true);
        public TSelf ParentIdExpr(object value) => SetOption("ParentIdExpr", value);
        public TSelf ParentIdExpr(object value, object other) => SetOption("ParentIdExpr", new[] { value, other });
        public TSelf ParentIdExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("ParentIdExpr", configure);

        public TSelf Popup() => SetOption("Popup", true);
        public TSelf Popup(object value) => SetOption("Popup", value);
        public TSelf Popup(object value, object other) => SetOption("Popup", new[] { value, other });
        public TSelf Popup(Action<OptionsBuilder<T>> configure) => ConfigureOption("Popup", configure);

        public TSelf Position() => SetOption("Position", true);
        public TSelf Position(object value) => SetOption("Position", value);
        public TSelf Position(object value, object other) => SetOption("Position", new[] { value, other });
        public TSelf Position(Action<OptionsBuilder<T>> configure) => ConfigureOption("Position", configure);

        public TSelf Recursive() => SetOption("Recursive", true);
        public TSelf Recursive(object value) => SetOption("Recursive", value);
        public TSelf Recursive(object value, object other) => SetOption("Recursive", new[] { value, other });
        public TSelf Recursive(Action<OptionsBuilder<T>> configure) => ConfigureOption("Recursive", configure);

        public TSelf RemoteOperations() => SetOption("RemoteOperations", true);
        public TSelf RemoteOperations(object value) => SetOption("RemoteOperations", value);
        public TSelf RemoteOperations(object value, object other) => SetOption("RemoteOperations", new[] { value, other });
        public TSelf RemoteOperations(Action<OptionsBuilder<T>> configure) => ConfigureOption("RemoteOperations", configure);

        public TSelf RootValue() => SetOption("RootValue", true);
        public TSelf RootValue(object value) => SetOption("RootValue", value);
        public TSelf RootValue(object value, object other) => SetOption("RootValue", new[] { value, other });
        public TSelf RootValue(Action<OptionsBuilder<T>> configure) => ConfigureOption("RootValue", configure);

        public TSelf RotationAngle() => SetOption("RotationAngle", true);
        public TSelf RotationAngle(object value) => SetOption("RotationAngle", value);
        public TSelf RotationAngle(object value, object other) => SetOption("RotationAngle", new[] { value, other });
        public TSelf RotationAngle(Action<OptionsBuilder<T>> configure) => ConfigureOption("RotationAngle", configure);

        public TSelf RouteName() => SetOption("RouteName", true);
        public TSelf RouteName(object value) => SetOption("RouteName", value);
        public TSelf RouteName(object value, object other) => SetOption("RouteName", new[] { value, other });
        public TSelf RouteName(Action<OptionsBuilder<T>> configure) => ConfigureOption("RouteName", configure);

        public TSelf RowAlternationEnabled() => SetOption("RowAlternationEnabled", true);
        public TSelf RowAlternationEnabled(object value) => SetOption("RowAlternationEnabled", value);
        public TSelf RowAlternationEnabled(object value, object other) => SetOption("RowAlternationEnabled", new[] { value, other });
        public TSelf RowAlternationEnabled(Action<OptionsBuilder<T>> configure) => ConfigureOption("RowAlternationEnabled", configure);

        public TSelf Scrolling() => SetOption("Scrolling", true);
        public TSelf Scrolling(object value) => SetOption("Scrolling", value);
        public TSelf Scrolling(object value, object other) => SetOption("Scrolling", new[] { value, other });
        public TSelf Scrolling(Action<OptionsBuilder<T>> configure) => ConfigureOption("Scrolling", configure);

        public TSelf SearchEnabled() => SetOption("SearchEnabled", true);
        public TSelf SearchEnabled(object value) => SetOption("SearchEnabled", value);
        public TSelf SearchEnabled(object value, object other) => SetOption("SearchEnabled", new[] { value, other });
        public TSelf SearchEnabled(Action<OptionsBuilder<T>> configure) => ConfigureOption("SearchEnabled", configure);

        public TSelf SearchExpr() => SetOption("SearchExpr", true);
        public TSelf SearchExpr(object value) => SetOption("SearchExpr", value);
        public TSelf SearchExpr(object value, object other) => SetOption("SearchExpr", new[] { value, other });
        public TSelf SearchExpr(Action<OptionsBuilder<T>> configure) => ConfigureOption("SearchExpr", configure);

        public TSelf SearchMode() => SetOption("SearchMode", true);
        public TSelf SearchMode(object value) => SetOption("SearchMode", value);
        public TSelf SearchMode(object value, object other) => SetOption("SearchMode", new[] { value, other });
        public TSelf SearchMode(Action<OptionsBuilder<T>> configure) => ConfigureOption("SearchMode", configure);

        public TSelf SearchPanel() => SetOption("SearchPanel", true);
        public TSelf SearchPanel(object value) => SetOption("SearchPanel", value);
        public TSelf SearchPanel(object value, object other) => SetOption("SearchPanel", new[] { value, other });
        public TSelf SearchPanel(Action<OptionsBuilder<T>> configure) => ConfigureOption("SearchPanel", configure);

        public TSelf SelectAllMode() => SetOption("SelectAllMode", true);
        public TSelf SelectAllMode(object value) => SetOption("SelectAllMode", value);
        public TSelf SelectAllMode(object value, object other) => SetOption("SelectAllMode", new[] { value, other });
        public TSelf SelectAllMode(Action<OptionsBuilder<T>> configure) => ConfigureOption("SelectAllMode", configure);

        public TSelf Selection() => SetOption("Selection", true);
        public TSelf Selection(object value) => SetOption("Selection", value);
        public TSelf Selection(object value, object other) => SetOption("Selection", new[] { value, other });
        public TSelf Selection(Action<OptionsBuilder<T>> configure) => ConfigureOption("Selection", configure);

        public TSelf SeriesTemplate() => SetOption("SeriesTemplate", true);
        public TSelf SeriesTemplate(object value) => SetOption("SeriesTemplate", value);
        public TSelf SeriesTemplate(object value, object other) => SetOption("SeriesTemplate", new[] { value, other });
        public TSelf SeriesTemplate(Action<OptionsBuilder<T>> configure) => ConfigureOption("SeriesTemplate", configure);

        public TSelf Show() => SetOption("Show", true);
        public TSelf Show(object value) => SetOption("Show", value);
        public TSelf Show(object value, object other) => SetOption("Show", new[] { value, other });
        public TSelf Show(Action<OptionsBuilder<T>> configure) => ConfigureOption("Show", configure);

        public TSelf ShowBorders() => SetOption("ShowBorders", true);
        public TSelf ShowBorders(object value) => SetOption("ShowBorders", value);
        public TSelf ShowBorders(object value, object other) => SetOption("ShowBorders", new[] { value, other });
        public TSelf ShowBorders(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowBorders", configure);

        public TSelf ShowCheckBoxesMode() => SetOption("ShowCheckBoxesMode", true);
        public TSelf ShowCheckBoxesMode(object value) => SetOption("ShowCheckBoxesMode", value);
        public TSelf ShowCheckBoxesMode(object value, object other) => SetOption("ShowCheckBoxesMode", new[] { value, other });
        public TSelf ShowCheckBoxesMode(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowCheckBoxesMode", configure);

        public TSelf ShowColumnLines() => SetOption("ShowColumnLines", true);
        public TSelf ShowColumnLines(object value) => SetOption("ShowColumnLines", value);
        public TSelf ShowColumnLines(object value, object other) => SetOption("ShowColumnLines", new[] { value, other });
        public TSelf ShowColumnLines(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowColumnLines", configure);

        public TSelf ShowForZeroValues() => SetOption("ShowForZeroValues", true);
        public TSelf ShowForZeroValues(object value) => SetOption("ShowForZeroValues", value);
        public TSelf ShowForZeroValues(object value, object other) => SetOption("ShowForZeroValues", new[] { value, other });
        public TSelf ShowForZeroValues(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowForZeroValues", configure);

        public TSelf ShowInColumnChooser() => SetOption("ShowInColumnChooser", true);
        public TSelf ShowInColumnChooser(object value) => SetOption("ShowInColumnChooser", value);
        public TSelf ShowInColumnChooser(object value, object other) => SetOption("ShowInColumnChooser", new[] { value, other });
        public TSelf ShowInColumnChooser(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowInColumnChooser", configure);

        public TSelf ShowInfo() => SetOption("ShowInfo", true);
        public TSelf ShowInfo(object value) => SetOption("ShowInfo", value);
        public TSelf ShowInfo(object value, object other) => SetOption("ShowInfo", new[] { value, other });
        public TSelf ShowInfo(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowInfo", configure);

        public TSelf ShowNavigationButtons() => SetOption("ShowNavigationButtons", true);
        public TSelf ShowNavigationButtons(object value) => SetOption("ShowNavigationButtons", value);
        public TSelf ShowNavigationButtons(object value, object other) => SetOption("ShowNavigationButtons", new[] { value, other });
        public TSelf ShowNavigationButtons(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowNavigationButtons", configure);

        public TSelf ShowPageSizeSelector() => SetOption("ShowPageSizeSelector", true);
        public TSelf ShowPageSizeSelector(object value) => SetOption("ShowPageSizeSelector", value);
        public TSelf ShowPageSizeSelector(object value, object other) => SetOption("ShowPageSizeSelector", new[] { value, other });
        public TSelf ShowPageSizeSelector(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowPageSizeSelector", configure);

        public TSelf ShowRowLines() => SetOption("ShowRowLines", true);
        public TSelf ShowRowLines(object value) => SetOption("ShowRowLines", value);
        public TSelf ShowRowLines(object value, object other) => SetOption("ShowRowLines", new[] { value, other });
        public TSelf ShowRowLines(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowRowLines", configure);

        public TSelf ShowScrollbar() => SetOption("ShowScrollbar", true);
        public TSelf ShowScrollbar(object value) => SetOption("ShowScrollbar", value);
        public TSelf ShowScrollbar(object value, object other) => SetOption("ShowScrollbar", new[] { value, other });
        public TSelf ShowScrollbar(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowScrollbar", configure);

        public TSelf ShowTitle() => SetOption("ShowTitle", true);
        public TSelf ShowTitle(object value) => SetOption("ShowTitle", value);
        public TSelf ShowTitle(object value, object other) => SetOption("ShowTitle", new[] { value, other });
        public TSelf ShowTitle(Action<OptionsBuilder<T>> configure) => ConfigureOption("ShowTitle", configure);

        public TSelf Size() => SetOption("Size", true);
        public TSelf Size(object value) => SetOption("Size", value);
        public TSelf Size(object value, object other) => SetOption("Size", new[] { value, other });
        public TSelf Size(Action<OptionsBuilder<T>> configure) => ConfigureOption("Size", configure);

        public TSelf Sorting() => SetOption("Sorting", true);
        public TSelf Sorting(object value) => SetOption("Sorting", value);
        public TSelf Sorting(object value, object other) => SetOption("Sorting", new[] { value, other });
        public TSelf Sorting(Action<OptionsBuilder<T>> configure) => ConfigureOption("Sorting", configure);

        public TSelf StartEditAction() => SetOption("StartEditAction", true);
        public TSelf StartEditAction(object value) => SetOption("StartEditAction", value);
        public TSelf StartEditAction(object value, object other) => SetOption("StartEditAction", new[] { value, other });
        public TSelf StartEditAction(Action<OptionsBuilder<T>> configure) => ConfigureOption("StartEditAction", configure);

        public TSelf StateStoring() => SetOption("StateStoring", true);
        public TSelf StateStoring(object value) => SetOption("StateStoring", value);
        public TSelf StateStoring(object value, object other) => SetOption("StateStoring", new[] { value, other });
        public TSelf StateStoring(Action<OptionsBuilder<T>> configure) => ConfigureOption("StateStoring", configure);

        public TSelf StorageKey() => SetOption("StorageKey", true);
        public TSelf StorageKey(object value) => SetOption("StorageKey", value);
        public TSelf StorageKey(object value, object other) => SetOption("StorageKey", new[] { value, other });
        public TSelf StorageKey(Action<OptionsBuilder<T>> configure) => ConfigureOption("StorageKey", configure);

        public TSelf Subtitle() => SetOption("Subtitle", true);
        public TSelf Subtitle(object value) => SetOption("Subtitle", value);
        public TSelf Subtitle(object value, object other) => SetOption("Subtitle", new[] { value, other });
        public TSelf Subtitle(Action<OptionsBuilder<T>> configure) => ConfigureOption("Subtitle", configure);

        public TSelf Text() => SetOption("Text", true);
        public TSelf Text(object value) => SetOption("Text", value);
        public TSelf Text(object value, object other) => SetOption("Text", new[] { value, other });
        public TSelf Text(Action<OptionsBuilder<T>> configure) => ConfigureOption("Text", configure);

        public TSelf TextArea() => SetOption("TextArea", true);
        public TSelf TextArea(object value) => SetOption("TextArea", value);
        public TSelf TextArea(object value, object other) => SetOption("TextArea", new[] { value, other });
        public TSelf TextArea(Action<OptionsBuilder<T>> configure) => ConfigureOption("TextArea", configure);

        public TSelf TickInterval() => SetOption("TickInterval", true);
        public TSelf TickInterval(object value) => SetOption("TickInterval", value);
        public TSelf TickInterval(object value, object other) => SetOption("TickInterval", new[] { value, other });
        public TSelf TickInterval(Action<OptionsBuilder<T>> configure) => ConfigureOption("TickInterval", configure);

        public TSelf Title() => SetOption("Title", true);
        public TSelf Title(object value) => SetOption("Title", value);
        public TSelf Title(object value, object other) => SetOption("Title", new[] { value, other });
        public TSelf Title(Action<OptionsBuilder<T>> configure) => ConfigureOption("Title", configure);

        public TSelf Tooltip() => SetOption("Tooltip", true);
        public TSelf Tooltip(object value) => SetOption("Tooltip", value);
        public TSelf Tooltip(object value, object other) => SetOption("Tooltip", new[] { value, other });
        public TSelf Tooltip(Action<OptionsBuilder<T>> configure) => ConfigureOption("Tooltip", configure);

        public TSelf Type() => SetOption("Type", true);
        public TSelf Type(object value) => SetOption("Type", value);
        public TSelf Type(object value, object other) => SetOption("Type", new[] { value, other });
        public TSelf Type(Action<OptionsBuilder<T>> configure) => ConfigureOption("Type", configure);

        public TSelf UpdateAction() => SetOption("UpdateAction", true);
        public TSelf UpdateAction(object value) => SetOption("UpdateAction", value);
        public TSelf UpdateAction(object value, object other) => SetOption("UpdateAction", new[] { value, other });
        public TSelf UpdateAction(Action<OptionsBuilder<T>> configure) => ConfigureOption("UpdateAction", configure);

        public TSelf UseIcons() => SetOption("UseIcons", true);
        public TSelf UseIcons(object value) => SetOption("UseIcons", value);
        public TSelf UseIcons(object value, object other) => SetOption("UseIcons", new[] { value, other });
        public TSelf UseIcons(Action<OptionsBuilder<T>> configure) => ConfigureOption("UseIcons", configure);

        public TSelf UseNative() => SetOption("UseNative", true);
        public TSelf UseNative(object value) => SetOption("UseNative", value);
        public TSelf UseNative(object value, object other) => SetOption("UseNative", new[] { value, other });
        public TSelf UseNative(Action<OptionsBuilder<T>> configure) => ConfigureOption("UseNative", configure);

        public TSelf Value() => SetOption("Value", true);
        public TSelf Value(object value) => SetOption("Value", value);
        public TSelf Value(object value, object other) => SetOption("Value", new[] { value, other });
        public TSelf Value(Action<OptionsBuilder<T>> configure) => ConfigureOption("Value", configure);

        public TSelf ValueAxis() => SetOption("ValueAxis", true);
        public TSelf ValueAxis(object value) => SetOption("ValueAxis", value);
        public TSelf ValueAxis(object value, object other) => SetOption("ValueAxis", new[] { value, other });
        public TSelf ValueAxis(Action<OptionsBuilder<T>> configure) => ConfigureOption("ValueAxis", configure);

        public TSelf ValueField() => SetOption("ValueField", true);
        public TSelf ValueField(object value) => SetOption("ValueField", value);
        public TSelf ValueField(object value, object other) => SetOption("ValueField", new[] { value, other });
        public TSelf ValueField(Action<OptionsBuilder<T>> configure) => ConfigureOption("ValueField", configure);

        public TSelf ValueType() => SetOption("ValueType", true);
        public TSelf ValueType(object value) => SetOption("ValueType", value);
        public TSelf ValueType(object value, object other) => SetOption("ValueType", new[] { value, other });
        public TSelf ValueType(Action<OptionsBuilder<T>> configure) => ConfigureOption("ValueType", configure);

        public TSelf VerticalAlignment() => SetOption("VerticalAlignment", true);
        public TSelf VerticalAlignment(object value) => SetOption("VerticalAlignment", value);
        public TSelf VerticalAlignment(object value, object other) => SetOption("VerticalAlignment", new[] { value, other });
        public TSelf VerticalAlignment(Action<OptionsBuilder<T>> configure) => ConfigureOption("VerticalAlignment", configure);

        public TSelf Visible() => SetOption("Visible", true);
        public TSelf Visible(object value) => SetOption("Visible", value);
        public TSelf Visible(object value, object other) => SetOption("Visible", new[] { value, other });
        public TSelf Visible(Action<OptionsBuilder<T>> configure) => ConfigureOption("Visible", configure);

        public TSelf WebApi() => SetOption("WebApi", true);
        public TSelf WebApi(object value) => SetOption("WebApi", value);
        public TSelf WebApi(object value, object other) => SetOption("WebApi", new[] { value, other });
        public TSelf WebApi(Action<OptionsBuilder<T>> configure) => ConfigureOption("WebApi", configure);

        public TSelf Width() => SetOption("Width", true);
        public TSelf Width(object value) => SetOption("Width", value);
        public TSelf Width(object value, object other) => SetOption("Width", new[] { value, other });
        public TSelf Width(Action<OptionsBuilder<T>> configure) => ConfigureOption("Width", configure);

    }
}
