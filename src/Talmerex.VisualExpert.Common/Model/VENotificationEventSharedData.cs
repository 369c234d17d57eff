/*
 * Event data about a shared item: owner, unique id, name, description and shared type, the project
 * and analysis names, and the users who shared and requested it.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventSharedData : VENotificationEventData
    {
        [ProtoMember(1)]
        public VENotificationUserModel Owner { get; set; }

        [ProtoMember(2)]
        public Guid UniqueId { get; set; }

        [ProtoMember(3)]
        public string Name { get; set; }

        [ProtoMember(4)]
        public string Description { get; set; }

        [ProtoMember(5)]
        public VESharedType SharedType { get; set; }

        [ProtoMember(6)]
        public string ProjectName { get; set; }

        [ProtoMember(7)]
        public string AnalyseName { get; set; }

        /// <summary>
        /// Owner, SharedBy and RequestedBy are separate user records, and any of them can be null.
        /// </summary>
        [ProtoMember(8)]
        public VENotificationUserModel SharedBy { get; set; }

        [ProtoMember(9)]
        public VENotificationUserModel RequestedBy { get; set; }
    }
}
