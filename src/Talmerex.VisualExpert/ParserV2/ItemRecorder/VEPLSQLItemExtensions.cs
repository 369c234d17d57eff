using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.ItemRecorder;

/// <summary>
/// Hierarchy IDs are slash-terminated paths of sibling indexes. For example, a root at index 2 is
/// "/2/" and its first child is "/2/0/", assuming the parent ID passed in is "/".
/// </summary>
public static class VEPLSQLItemExtensions
{
    public const char PIPECHAR = '|';
    public const string ROOTID = "/";

    /// <summary>
    /// Generates the hierarchy identifier for each system type item and its children.
    /// Populates the HierarchyId property of each item.
    /// </summary>
    /// <param name="item">Item to generate the hierarchy id for.</param>
    /// <param name="parentHierarchyId">Hierarchy id of the item's parent.</param>
    /// <param name="count">Number of items at the parent level.</param>
    public static void GenerateSystemTypeHierarchyId(this VEPLSQLSystemType item, string parentHierarchyId, int count)
    {        
        // The count argument is the item's position among its siblings, not the number of
        // siblings.
        item.HierarchyId = parentHierarchyId + count.ToString() + VEPLSQLItemExtensions.ROOTID;
        string parentHirerchyId = item.HierarchyId;

        int i = 0;
        // The index follows the enumeration order of Children.Values, so IDs can change if that
        // order changes.
        foreach (VEPLSQLSystemType subItem in item.Children.Values)
        {
            GenerateSystemTypeHierarchyId(subItem, parentHirerchyId, i);
            i++;
        }
    }

    /// <summary>
    /// Generates the hierarchy identifiers for the system attributes.
    /// </summary>
    /// <param name="attributes">Attributes to generate hierarchy id for.</param>
    /// <param name="baseHierarchyId">Hierarchy identifier of the parent item.</param>
    /// <param name="index">Index of the attribute to generate.</param>
    private static void SetSystemAttributeHierarchyId(Dictionary<string, VEPLSQLSystemType> attributes, ref int index, string baseHierarchyId)
    {
        foreach (VEPLSQLSystemType attribute in attributes.Values)
        {
            // The index is passed by ref so that numbering continues across several calls that
            // share one parent.
            attribute.HierarchyId = baseHierarchyId + index + VEPLSQLItemExtensions.ROOTID;
            index++;
        }
    }
}
