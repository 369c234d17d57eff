/*
 * Event data describing a project by id, name, description and owner id, each a numbered
 * protobuf-net field, with no logic.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventProjectData : VENotificationEventData
    {
        [ProtoMember(1)]
        public int ProjectId { get; set; }

        [ProtoMember(2)]
        public string ProjectName { get; set; }

        [ProtoMember(3)]
        public string Description { get; set; }

        [ProtoMember(4)]
        public int OwnerId { get; set; }
    }
}
