using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// Task fields the task list shows and filters on that have no column: the display id and the count of linked defects
    /// (the list query takes both out of the request and handles them itself), and the statuses and priorities its
    /// drop-downs offer.
    /// </summary>
    public partial class VETask
    {
        public string TaskDisplayId { get { return $"TSK-{Id}"; } }

        public int DefectsLinked { get { return VEDefects?.Count ?? 0; } }

        public IEnumerable<VETaskStatus> AvailableStatuses { get { return Enum.GetValues<VETaskStatus>(); } }

        public IEnumerable<VETaskPriority> AvailablePriorities { get { return Enum.GetValues<VETaskPriority>(); } }
    }
}
