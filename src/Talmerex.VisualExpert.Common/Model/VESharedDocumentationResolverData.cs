/*
 * Protobuf subtype of VESharedCommonData holding a documentation URL path.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VESharedDocumentationResolverData : VESharedCommonData
{
    [ProtoMember(1)]
    public string? UrlPath { get; set; }
}
