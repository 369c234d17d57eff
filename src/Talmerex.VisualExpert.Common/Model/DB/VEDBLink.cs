/*
 * Protobuf record of one link from a source item to a destination item, both given by string id.
 * It also holds the link's type and name, its place in the source code, where the link sits and
 * how it was resolved. Nothing here checks that either id exists.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model.DB;

[System.Serializable]
[ProtoContract]
public class VEDBLink
{
    [ProtoMember(1)]
    public VELinkType TypeOfLink { get; set; }

    [ProtoMember(2)]
    public string Name { get; set; }

    [ProtoMember(3)]
    public int SourceCodeID { get; set; }

    [ProtoMember(4)]
    public int SourceCodeExtractedId { get; set; }

    [ProtoMember(5)]
    public int StartIndex { get; set; }

    [ProtoMember(6)]
    public int EndIndex { get; set; }

    [ProtoMember(7)]
    public int LineNumber { get; set; }

    [ProtoMember(8)]
    public int CharPositionInLine { get; set; }

    [ProtoMember(9)]
    public string SourceItemId { get; set; }

    [ProtoMember(10)]
    public string DestinationItemId { get; set; }

    [ProtoMember(11)]
    public VELinkLocationType LinkLocationType { get; set; }

    [ProtoMember(12)]
    public VELinkResolution LinkResolutionType { get; set; }
}
