using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Data of a defect log that records a change of one validated property (VEDefectOperationType.Update).
/// </summary>
[ProtoContract]
public class VEUpdateLogData : VECommentLogData
{
    [ProtoMember(1)]
    public string ValidationProperty { get; set; }
}
