/*
 * Maps one task row, keeping status, type and priority as integers that Status, Type and Priority
 * cast to their enums, and linking the task to its defects, logs and tags through navigation
 * collections. Members marked NotMapped are neither read from nor written to the table: the
 * assignee and reporter names come from a join query, and TaskData is held only in memory.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public partial class VETask
    {
        /// <summary>
        /// Assignee Name, retrieved with a join
        /// </summary>
        [NotMapped]
        public string AssigneeName { get; set; }

        /// <summary>
        /// Reporter Name, retrieved with a join
        /// </summary>
        [NotMapped]
        public string ReporterName { get; set; }

        [NotMapped]
        public VETaskData TaskData { get; set; }

        /// <summary>
        /// The cast does no range check, so a stored number outside VETaskStatus yields an
        /// undefined enum value rather than an error.
        /// </summary>
        [NotMapped]        
        public VETaskStatus Status { get { return (VETaskStatus)StatusEnum; } }

        [NotMapped]        
        public VETaskPriority Priority { get { return (VETaskPriority)PriorityEnum; } }

        [NotMapped]        
        public VETaskType Type { get { return (VETaskType)TaskTypeEnum; } }

        public int Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int StatusEnum { get; set; }

        public int TaskTypeEnum { get; set; }

        public int PriorityEnum { get; set; }

        public int ReporterUserId { get; set; }

        /// <summary>
        /// Null when the task has no assignee, unlike ReporterUserId, which always holds a value.
        /// </summary>
        public int? AssignedUserId { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public DateTime? ExpectedDate { get; set; }

        public DateTime? CompletedDate { get; set; }

        public string SynchroData { get; set; }

        public byte[] Data { get; set; }

        public decimal OrderNo { get; set; }

        public int? DiscussionThreadId { get; set; }

        public virtual ICollection<VEDefect> VEDefects { get; set; } = new List<VEDefect>();

        public virtual ICollection<VETaskLog> VETaskLogs { get; set; } = new List<VETaskLog>();

        public virtual ICollection<VETaskTag> VETaskTags { get; set; } = new List<VETaskTag>();
    }
}
