/*
 * Describes an analysed item by name, type, db and parser ids, source position fields, attributes,
 * links, string-keyed children and overloads; SetAttribute takes an attribute type and a string
 * value and returns a bool.
 */
#region Using

using System.Collections.Generic;

#endregion

namespace Talmerex.VisualExpert.Common.Model
{
    public interface IVEItem
    {
        string HierarchyId { get; set; }
        /// <summary>
        /// Attributes and Links are get-only, so through this interface their lists can only be
        /// changed in place, while Children and Overloads can be replaced.
        /// </summary>
        List<IVEAttributes> Attributes { get; }
        List<IVELink> Links { get; }
        Dictionary<string, IVEItem> Children { get; set; }
        List<IVEItem> Overloads { get; set; }

        bool SetAttribute(VEAttributeType attributeType, string value);
        VEItemType Type { get; set; }
        string Name { get; set; }
        int DbId { get; set; }
        string ParserId { get; set; }
        int SourceCodeExtractedId { get; set; }
        int SourceCodeID { get; set; }
        int StartIndex { get; set; }
        int EndIndex { get; set; }

        int LineNumber { get; set; }
        int CharPositionInLine { get; set; }
    }
}
