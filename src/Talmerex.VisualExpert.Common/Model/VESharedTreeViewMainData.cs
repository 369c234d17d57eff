/*
 * Protobuf subtype of VESharedCommonData holding tree view data and its UI state as strings.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VESharedTreeViewMainData : VESharedCommonData
{
    [ProtoMember(1)]
    public string? TreeViewData { get; set; }

    [ProtoMember(2)]
    public string? StateData { get; set; }
}
