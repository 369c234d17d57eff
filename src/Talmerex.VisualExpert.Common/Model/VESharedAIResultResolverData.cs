/*
 * Protobuf subtype of VESharedCommonData carrying an AI result string with an optional macro id.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VESharedAIResultResolverData : VESharedCommonData
{
    [ProtoMember(1)]
    public string? MacroId { get; set; }
    
    [ProtoMember(2)]
    public string? AIResultData { get; set; }
}
