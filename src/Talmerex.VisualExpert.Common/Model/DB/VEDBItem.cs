/*
 * Protobuf record of one item found by a parser. It holds the item's hierarchy id, database id,
 * names and kind, and the parser and application it belongs to. It also holds its place in the
 * source (source ids, start and end index, line and column), plus a description and a hash. The
 * class only stores these values and checks none of them.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model.DB;

[System.Serializable]
[ProtoContract]
public class VEDBItem
{
    [ProtoMember(1)]
    public string HierarchyId { get; set; }

    [ProtoMember(2)]
    public VEItemType Type { get; set; }

    [ProtoMember(3)]
    public VEDisplayIconType DisplayIcon { get; set; }

    [ProtoMember(4)]
    public int DbId { get; set; }

    [ProtoMember(5)]
    public string Name { get; set; }

    [ProtoMember(6)]
    public string FullName { get; set; }

    [ProtoMember(7)]
    public string ParserId { get; set; }

    [ProtoMember(8)]
    public int ApplicationId { get; set; }

    [ProtoMember(9)]
    public int SourceCodeExtractedId { get; set; }

    [ProtoMember(10)]
    public int SourceCodeID { get; set; }

    [ProtoMember(11)]
    public int StartIndex { get; set; }

    [ProtoMember(12)]
    public int EndIndex { get; set; }

    [ProtoMember(13)]
    public int LineNumber { get; set; }

    [ProtoMember(14)]
    public int CharPositionInLine { get; set; }

    [ProtoMember(15)]
    public string Description { get; set; }

    [ProtoMember(16)]
    public string Hash { get; set; }
}
