/*
 * Protobuf-serialisable pair of an analysis id and its line count. Tags 1 and 2 fix the wire
 * layout.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
[Serializable]
public class VEAnalysisInfo
{
    public VEAnalysisInfo()
    {
    }

    [ProtoMember(1)]
    public int AnalysisId { get; set; }

    [ProtoMember(2)]
    public long LineOfCode { get; set; }
}
