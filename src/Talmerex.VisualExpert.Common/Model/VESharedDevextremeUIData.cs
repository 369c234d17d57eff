/*
 * Protobuf subtype of VESharedCommonData holding UI state as a string.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VESharedDevextremeUIData : VESharedCommonData
{
    [ProtoMember(1)]
    public string? StateData { get; set; }
}
