namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Kind of a DataWindow object, stored as a number in the item's sub-type attribute by
    /// DataWindowParser.SetItemType (one member per DataWindow keyword it recognizes; OTHER for
    /// any other keyword).
    /// </summary>
    public enum DataWindowItemSubType
    {
        OTHER,
        DATAWINDOW,
        DATAWINDOW_BITMAP,
        DATAWINDOW_BUTTON,
        DATAWINDOW_COLUMN,
        DATAWINDOW_COMPUTE,
        DATAWINDOW_CROSSTAB,
        DATAWINDOW_DATA,
        DATAWINDOW_DETAIL,
        DATAWINDOW_ELLIPSE,
        DATAWINDOW_EXPORT,
        DATAWINDOW_FOOTER,
        DATAWINDOW_GRAPH,
        DATAWINDOW_GROUP,
        DATAWINDOW_GROUPBOX,
        DATAWINDOW_HEADER,
        DATAWINDOW_LINE,
        DATAWINDOW_OLE,
        DATAWINDOW_OVAL,
        DATAWINDOW_RECTANGLE,
        DATAWINDOW_REPORT,
        DATAWINDOW_ROUND_RECTANGLE,
        DATAWINDOW_SUMMARY,
        DATAWINDOW_TABLE,
        DATAWINDOW_TABLE_BLOB,
        DATAWINDOW_TEXT,
        DATAWINDOW_TREE
    }
}
