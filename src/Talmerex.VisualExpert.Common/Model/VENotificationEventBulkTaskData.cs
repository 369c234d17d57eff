/*
 * Event data for a bulk task operation: created and updated task lists that start empty, optional
 * totals, assignee, expected date, priority and status, plus the operation type.
 */
using ProtoBuf;
using Talmerex.VisualExpert.Common.Model.Task;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContract]
public class VENotificationEventBulkTaskData : VENotificationEventData
{
    [ProtoMember(1)]
    public List<VEBulkTask> CreatedTasks { get; set; } = [];

    [ProtoMember(2)]
    public List<VEBulkTask> UpdatedTasks { get; set; } = [];
    /// <summary>
    /// Kept apart from the lists; nothing here ties a total to its list's Count.
    /// </summary>
    [ProtoMember(3)]
    public int? TotalCreatedTasks { get; set; }

    [ProtoMember(4)]
    public int? TotalUpdatedTasks { get; set; }

    [ProtoMember(5)]
    public VENotificationUserModel? AssignedUser { get; set; }

    [ProtoMember(6)]
    public DateTime? ExpectedDate { get; set; }

    [ProtoMember(7)]
    public VETaskOperationType OperationType { get; set; }

    [ProtoMember(8)]
    public VETaskPriority? Priority { get; set; }

    [ProtoMember(9)]
    public VETaskStatus? Status { get; set; }

}
