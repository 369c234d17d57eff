/*
 * Protobuf log payload carrying a comment. VEUpdateLogData is registered as a subtype under tag
 * 100.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
[ProtoInclude(100, typeof(VEUpdateLogData))]
public class VECommentLogData
{
    [ProtoMember(1)]
    public string Comment { get; set; }
}
