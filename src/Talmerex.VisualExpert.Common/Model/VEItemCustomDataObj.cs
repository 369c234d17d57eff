/*
 * Abstract protobuf-net base whose include tag 1 lets a serialized VEItemAICustomData come back as
 * that subtype.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    [ProtoInclude(1, typeof(VEItemAICustomData)),
        ]
    public abstract class VEItemCustomDataObj
    {
        protected VEItemCustomDataObj() { }
    }
}
