/*
 * Protobuf base for shared data. Each ProtoInclude tag from 1 to 7 selects one concrete subtype on
 * the wire, so existing tags must not be renumbered or reused.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
[ProtoInclude(1, typeof(VESharedCodeInspectionResolverData))]
[ProtoInclude(2, typeof(VESharedDocumentationResolverData))]
[ProtoInclude(3, typeof(VESharedTreeViewResolverData))]
[ProtoInclude(4, typeof(VESharedTreeViewMainData))]
[ProtoInclude(5, typeof(VESharedMatrixResolverData))]
[ProtoInclude(6, typeof(VESharedAIResultResolverData))]
[ProtoInclude(7, typeof(VESharedDevextremeUIData))]

public abstract class VESharedCommonData
{
}
