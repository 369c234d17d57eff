namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Order by strategy to apply on result of a macro
    /// </summary>
    public enum VEItemOrderByStrategy
    {
        /// <summary>
        /// No order to apply
        /// </summary>
        None,

        /// <summary>
        /// Order by name
        /// </summary>
        ByName,

        /// <summary>
        /// Order by start index
        /// </summary>
        ByStartIndex,

        /// <summary>
        /// Order by VEItemType_Id
        /// </summary>
        ByVeItemType_Id,
        // Kinds named by the macros (025) with no member of that meaning.
        BY_ORDER = 4,
        ByEndColumn = 5,
        ByHierarchyId = 6,
        ByNameDesc = 7,
        BySourceCodeClass = 8,
        DisplayIconAndName = 9,
        DisplayIconType = 10,
        FromParentToChild = 11,
        HasChildrenDesc = 12,
        HierarchyId = 13,
        Id = 14,
        InvertDepth = 15,
        Num = 16,
        Order = 17,
        OrderByParent = 18,
        PLSQL_ORDER_TABLE = 19,
        ParentFirst = 20,
        VEIconType = 21
    }
}
