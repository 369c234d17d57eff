/*
 * Records as protobuf-net data who performed a notification action, which action type it was, and
 * its string metadata; this is the shape held in an event's ActionResult.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationActionResultData
    {
        [ProtoMember(1)]
        public VENotificationUserModel ActionBy { get; set; }

        [ProtoMember(2)]
        public VENotificationActionType ActionType { get; set; }

        [ProtoMember(3)]
        public Dictionary<string, string> MetaData { get; set; }
    }
}
