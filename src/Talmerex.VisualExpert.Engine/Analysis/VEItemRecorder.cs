/*
 * Parser items that keep their attributes in a list and can be copied without their children, plus
 * helpers that read an item's application id and attach child nodes with generated hierarchy
 * paths. SetAttribute updates an attribute in place when its type is already present. AddNode
 * numbers each child by how many children the parent already holds.
 */
using System.Text.Encodings.Web;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
namespace Talmerex.VisualExpert.Engine.Analysis;

/// <summary>
/// Concrete attribute type used when CloneSelfOnly copies attributes.
/// </summary>
internal class VEAttributeRecorder : VEParserAttributeBase
{
    public VEAttributeRecorder()
    {
    }

}

public class VEItemRecorder : VEParserItemBase
{
    public VEItemRecorder()
    {
        Attributes = [];
        Children = [];
    }

    /// <summary>
    /// The first attribute with a matching type gets the new value, otherwise a new one is
    /// appended. Any exception is reported as false instead of thrown.
    /// </summary>
    public override bool SetAttribute(VEAttributeType attributeType, string value)
    {
        try
        {
            var existing = Attributes.FirstOrDefault(attr => attr.AttributeType == attributeType);
            if (existing == null)
                Attributes.Add(new VEItemAttribute { AttributeType = attributeType, Value = value });
            else
                existing.Value = value;

            return true;
        }
        catch
        {
            return false;
        }
    }

    public VEDisplayIconType DisplayIcon { get; set; }
    public string FullName { get; set; }
    public int ApplicationId { get; set; }

    /// <summary>
    /// Copies this node alone: the clone gets an empty Children dictionary and new attribute
    /// objects with the same types and values, so editing the clone's attributes leaves the
    /// original untouched.
    /// </summary>
    public VEItemRecorder CloneSelfOnly()
    {
        var result = new VEItemRecorder    
        {
            Name = Name,
            ParserId = ParserId,
            FullName = FullName,
            Description = Description,
            Type = Type,
            SourceCodeID = SourceCodeID,
            SourceCodeExtractedId = SourceCodeExtractedId,
            Attributes = new List<VEParserAttributeBase>(),
        };

        result.DisplayIcon = DisplayIcon;
        result.StartIndex = StartIndex;
        result.EndIndex = EndIndex;
        result.LineNumber = LineNumber;
        result.CharPositionInLine = CharPositionInLine;
        result.HierarchyId = HierarchyId;
        result.IsRecorded = IsRecorded;
        result.Hash = Hash;
        result.Children = new Dictionary<string, VEParserItemBase>();
        result.Attributes = new List<VEParserAttributeBase>();

        foreach (var attr in Attributes)
        {
            result.Attributes.Add(new VEAttributeRecorder()
            {
                AttributeType = attr.AttributeType,
                Value = attr.Value
            });
        }

        return result;
    }
}

internal static class VEParserItemBaseExt
{
    public static int GetAppId(this VEParserItemBase item)
    {
        if (item is VEItemRecorder recorder)
        {
            return recorder.ApplicationId;
        }
        // For other item types the id comes from the first ApplicationId attribute. int.Parse
        // throws if that value is not a whole number, and 0 is returned when no such attribute
        // exists.
        var app = item.Attributes
            .FirstOrDefault(X => X.AttributeType == VEAttributeType.ApplicationId);

        if (app != null)
        {
            return int.Parse(app.Value);
        }

        return 0;
    }

    public static void AddNode(this VEParserItemBase root, VEParserItemBase node)
    {
        if (string.IsNullOrEmpty(node.HierarchyId))
        {
            // Example: a root with HierarchyId "1/" and two children gives the new node "1/2/"; a
            // root with an empty id gives its first child "0/".
            node.HierarchyId = root.HierarchyId + root.Children.Count + "/";
        }

        // Children is keyed by ParserId, so adding a second node with the same ParserId throws.
        root.Children.Add((node).ParserId, node);
    }
}
