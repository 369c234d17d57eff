/*
 * Carries the payload of a bulk task notification: the operation type, an optional expected date,
 * and the affected tasks split into created, updated and deleted lists.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Engine.ADO;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEBulkTaskNotificationData : VENotificationTaskData
    {
        public VETaskOperationType OperationType { get; set; }

        public DateTime? ExpectedDate { get; set; }

        /// <summary>
        /// All three task lists start empty rather than null, so readers can enumerate them without
        /// a null check.
        /// </summary>
        public List<VETask> CreatedTasks { get; set; } = new List<VETask>();

        public List<VETask> UpdatedTasks { get; set; } = new List<VETask>();
        public List<VETask> DeletedTasks { get; set; } = new List<VETask>();

    }
}
