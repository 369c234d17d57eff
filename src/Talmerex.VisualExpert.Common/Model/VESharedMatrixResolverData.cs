/*
 * Protobuf subtype of VESharedCommonData holding matrix data and its UI state as strings.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VESharedMatrixResolverData : VESharedCommonData
{
    [ProtoMember(1)]
    public string? MatrixData { get; set; }

    [ProtoMember(2)]
    public string? StateData { get; set; }
}
