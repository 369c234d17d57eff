/*
 * Links a tag to a task, recording an integer AssignedBy value and the assignment time, with a
 * reference to the task.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VETaskTag
    {
        public int Id { get; set; }
        public int TaskId { get; set; }
        public int TagId { get; set; }
        public int AssignedBy { get; set; }
        public DateTime AssignedDate { get; set; }
        public virtual VETask Task { get; set; }
    }
}
