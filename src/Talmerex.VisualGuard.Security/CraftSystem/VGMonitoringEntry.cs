using System;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>One logged event counted by the monitoring graphs: the time it happened.</summary>
    [Serializable]
    public class VGMonitoringEntry
    {
        public VGMonitoringEntry(DateTime timeStamp)
        {
            TimeStamp = timeStamp;
        }

        public DateTime TimeStamp { get; set; }
    }
}
