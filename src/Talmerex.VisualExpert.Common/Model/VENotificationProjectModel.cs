/*
 * Minimal project reference, a name and an id, as protobuf-net fields 1 and 2.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationProjectModel
    {
        [ProtoMember(1)]
        public string Name { get; set; }

        [ProtoMember(2)]
        public int Id { get; set; }
    }
}
