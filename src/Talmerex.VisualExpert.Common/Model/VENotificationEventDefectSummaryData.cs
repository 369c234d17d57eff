/*
 * Event data holding a project and its defect counts (Active, CriticalMajor, NewDefects, Resolved,
 * Bugs, Vulnerabilities), with the AsOn time they refer to.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventDefectSummaryData : VENotificationEventData
    {
        /// <summary>
        /// Project is a reference that nothing here sets, so it may be null.
        /// </summary>
        [ProtoMember(1)]
        public VENotificationProjectModel Project { get; set; }

        [ProtoMember(2)]
        public int Active { get; set; }

        [ProtoMember(3)]
        public int CriticalMajor { get; set; }

        [ProtoMember(4)]
        public int NewDefects { get; set; }

        [ProtoMember(5)]
        public int Resolved { get; set; }

        [ProtoMember(6)]
        public int Bugs { get; set; }

        [ProtoMember(7)]
        public int Vulnerabilities { get; set; }

        [ProtoMember(8)]
        public DateTime AsOn { get; set; }
    }
}
