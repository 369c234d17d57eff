using System;

namespace Talmerex.VisualExpert.Common.UI
{
    /// <summary>
    /// Allows reloading outdated tasks
    /// </summary>
    public class VESourceCodeUpdateTask
    {
        /// <summary>
        /// Define the task id to update
        /// </summary>
        public Guid LocalTaskId
        {
            get;
            internal set;
        }

        /// <summary>
        /// Create an empty task.
        /// </summary>
        public VESourceCodeUpdateTask()
        {
            // Guid.Empty means no id has been assigned yet.
            this.LocalTaskId = Guid.Empty;
        }

        public VESourceCodeUpdateTask(Guid localTaskId)
        {
            this.LocalTaskId = localTaskId;
        }

        /// <summary>
        /// Creates a new task id
        /// </summary>
        public static VESourceCodeUpdateTask New()
        {
            // Unlike the parameterless constructor, this gives the task a fresh, non-empty id.
            VESourceCodeUpdateTask newTask = new VESourceCodeUpdateTask(Guid.NewGuid());
            return newTask;
        }

        /// <summary>
        /// Allows a change for the local view model
        /// </summary>
        public void CreateNewId()
        {
            // Any later comparison against the old id now reports an update.
            LocalTaskId = Guid.NewGuid();
        }

        /// <summary>
        /// Check if the task has been updated with a new id
        /// </summary>
        public bool IsTaskupdated(Guid globalTaskId)
        {
            // An unassigned local id never reports an update. Otherwise, any difference from the
            // global id does.
            if (!this.LocalTaskId.Equals(Guid.Empty) && !this.LocalTaskId.Equals(globalTaskId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the provided task has been update
        /// </summary>
        public bool IsTaskupdated(VESourceCodeUpdateTask task)
        {
            // A null task gives false. Two tasks with equal ids also give false, including when
            // both ids are empty.
            if (task == null)
            {
                return false;
            }

            if (Equals(this.LocalTaskId, task.LocalTaskId))
            {
                return false;
            }

            return true;
        }
    }
}
