/*
 * Abstract protobuf-net root of event data, carrying the action status, an optional action result
 * and an event kind string that defaults to empty.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Each subtype has its own fixed include tag, all above the base field numbers 1 to 3;
    /// changing a tag breaks reading stored events of that subtype.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(101, typeof(VENotificationEventCommonData)),
        ProtoInclude(201, typeof(VENotificationEventSharedData)),
        ProtoInclude(301, typeof(VENotificationEventAnalysisData)),
        ProtoInclude(401, typeof(VENotificationEventProjectData)),
        ProtoInclude(501, typeof(VENotificationEventForgotPasswordData)),
        ProtoInclude(601, typeof(VENotificationEventUserData)),
        ProtoInclude(701, typeof(VENotificationEventLicenseData)),
        ProtoInclude(801, typeof(VENotificationEventTaskData)),
        ProtoInclude(901, typeof(VENotificationEventBulkTaskData)),
        ProtoInclude(1001, typeof(VENotificationEventDefectSummaryData))]
    public abstract class VENotificationEventData
    {
        [ProtoMember(1)]
        public VENotificationActionStatus ActionStatus { get; set; }
        [ProtoMember(2)]
        public VENotificationActionResultData? ActionResult { get; set; }
        [ProtoMember(3)]
        public string EventKind { get; set; } = string.Empty;
    }
}
