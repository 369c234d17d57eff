/*
 * Item custom data subtype carrying a single description string as protobuf-net field 1.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VEItemAICustomData : VEItemCustomDataObj
    {
        [ProtoMember(1)]
        public string Description { get; set; }
    }
}
