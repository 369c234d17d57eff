using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.Macro;

public static class VEItemUIHelper
{
    /// <summary>
    /// Check if the item contains the same hierarchy id.
    /// </summary>
    /// <param name="checkType">Also check the type of the item.</param>
    /// <returns>true if a child of the item has the hierarchy id of veItem1</returns>
    public static bool Contains(this VEItemUI veItem, VEItemUI veItem1, bool checkType = false)
    {
        // Only direct children are compared, not deeper descendants. Hierarchy identifiers are
        // compared as strings, so differently written forms of the same path do not match.
        if (checkType)
        {
            return veItem.VeItemChildren.Count(X => X.HierarchyId == veItem1.HierarchyId && X.Type == veItem1.Type) > 0;
        }
        else
        {
            return veItem.VeItemChildren.Count(X => X.HierarchyId == veItem1.HierarchyId) > 0;
        }
    }

    /// <summary>
    /// SqlHierarchyId.Parse throws on text that is not a valid hierarchy path, such as one missing
    /// the leading slash.
    /// </summary>
    public static SqlHierarchyId GetSqlHierarchyId(this VEItemUI veItem)
    {
        return SqlHierarchyId.Parse(veItem.HierarchyId);
    }
}
