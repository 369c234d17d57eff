/*
 * Event data naming only the user who triggered the event, as protobuf-net field 1.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventCommonData : VENotificationEventData
    {
        [ProtoMember(1)]
        public VENotificationUserModel TriggerBy { get; set; }
    }
}
