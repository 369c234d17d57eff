/*
 * Abstract protobuf-net root for notification data, carrying the offered action types and a retry
 * count; each subclass names itself through GetTag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Include tags start at 101, clear of the base's field numbers 1 and 2 that share their number
    /// space; a tag must not change once data is stored.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(101, typeof(VENotificationCommonData)),
        ProtoInclude(102, typeof(VENotificationSharedData)),
        ProtoInclude(103, typeof(VENotificationForgotPasswordData)),
        ProtoInclude(105, typeof(VENotificationAnalysisData)),
        ProtoInclude(106, typeof(VENotificationProjectData)),
        ProtoInclude(107, typeof(VENotificationUserData)),
        ProtoInclude(108, typeof(VENotificationLicenseData)),
        ProtoInclude(109, typeof(VENotificationTaskData)),
        ProtoInclude(110, typeof(VENotificationDefectData)),
        ]
    public abstract class VENotificationData
    {
        [ProtoMember(1)]
        public List<VENotificationActionType> Actions { get; set; }
        [ProtoMember(2)]
        public int RetryCount { get; set; }

        /// <summary>
        /// Returns BaseData unless a subclass overrides it.
        /// </summary>
        public virtual string GetTag()
        {
            return "BaseData";
        }
    }
}
