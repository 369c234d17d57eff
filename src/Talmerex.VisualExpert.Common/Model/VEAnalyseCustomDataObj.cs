/*
 * Abstract protobuf base, which serializes VEDefectDashboardData as its subtype with tag 1.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
[ProtoInclude(1, typeof(VEDefectDashboardData))]
public abstract class VEAnalyseCustomDataObj
{
}
