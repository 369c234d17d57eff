using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// protobuf-net writes these numbers to the wire. Changing one misreads data written earlier, and 0
/// is the value used when none is sent.
/// </summary>
[ProtoContract]
public enum VEExceptionItemType
{
    [ProtoEnum] CustomFunction = 0,
    [ProtoEnum] CustomAttribute = 1,
    [ProtoEnum] SystemFunction = 2,
    [ProtoEnum] SystemAttribute = 3,
}
