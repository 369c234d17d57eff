/*
 * Event data describing one task for a notification: id, title, status, type, priority, expected
 * date, assignee, reporter, triggering user and project name.
 */
using ProtoBuf;
using Talmerex.VisualExpert.Common.Model.Task;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventTaskData : VENotificationEventData
    {
        [ProtoMember(1)]
        public int TaskId { get; set; }

        [ProtoMember(2)]
        public string Title { get; set; }

        [ProtoMember(3)]
        public VETaskStatus Status { get; set; }

        [ProtoMember(4)]
        public VETaskType Type { get; set; }

        [ProtoMember(5)]
        public VETaskPriority Priority { get; set; }

        /// <summary>
        /// Nullable, unlike the other scalar fields, which hold zero or the default enum value when
        /// unset.
        /// </summary>
        [ProtoMember(6)]
        public DateTime? ExpectedDate { get; set; }

        [ProtoMember(7)]
        public VENotificationUserModel AssignedUser { get; set; }

        [ProtoMember(8)]
        public VENotificationUserModel ReporterUser { get; set; }

        [ProtoMember(9)]
        public VENotificationUserModel TriggerBy { get; set; }

        /// <summary>
        /// OperationType and OperationOldValue are optional, so a task event can be stored without
        /// naming any operation or earlier value.
        /// </summary>
        [ProtoMember(10)]
        public VETaskOperationType? OperationType { get; set; }

        [ProtoMember(11)]
        public string? OperationOldValue { get; set; }

        [ProtoMember(12)]
        public string? ProjectName { get; set; }
    }
}
