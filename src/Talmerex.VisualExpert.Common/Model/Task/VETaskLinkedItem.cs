/*
 * Protobuf record of one item linked to a task: its kind, title, description and URL.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model.Task;

[ProtoContract]
public class VETaskLinkedItem
{
    [ProtoMember(1)]
    public VETaskLinkedType TaskLinkedType { get; set; }

    [ProtoMember(2)]
    public string Title { get; set; }

    [ProtoMember(3)]
    public string Description { get; set; }

    [ProtoMember(4)]
    public string URL { get; set; }
}
