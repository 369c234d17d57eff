/*
 * Protobuf contract for one task in a bulk operation: its id, title and whether it was created.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VEBulkTask
{
    [ProtoMember(1)]
    public int TaskId { get; set; }
    [ProtoMember(2)]
    public string Title { get; set; }
    [ProtoMember(3)]
    public bool IsCreated { get; set; }
}
