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
    /// <summary>PB command exceptions (PBCommandUnknown items).</summary>
    Command = 4,
    /// <summary>category node of PB command exceptions.</summary>
    CommandCategory = 5,
    /// <summary>category node of PB instruction exceptions.</summary>
    InstructionCategory = 6,
    // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEExceptionItemType.tsv).
    None = 7
}
