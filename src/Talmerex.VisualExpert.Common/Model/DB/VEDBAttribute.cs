/*
 * Protobuf record of one typed attribute value, tied to an item through HierarchyId.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model.DB;

[System.Serializable]
[ProtoContract]
public class VEDBAttribute
{
    [ProtoMember(1)]
    public VEAttributeType AttributeType { get; set; }

    [ProtoMember(2)]
    public string Value { get; set; }

    [ProtoMember(3)]
    public string HierarchyId { get; set; }
}
