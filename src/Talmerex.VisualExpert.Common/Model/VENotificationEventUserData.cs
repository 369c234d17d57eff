/*
 * Event data naming a single user, as protobuf-net field 1.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VENotificationEventUserData : VENotificationEventData
{
    [ProtoMember(1)]
    public VENotificationUserModel User { get; set; }
}
