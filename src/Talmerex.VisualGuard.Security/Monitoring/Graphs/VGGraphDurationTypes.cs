/*
 * Time granularity of graph data: hourly, daily or monthly.
 */
using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs
{
    [Serializable]
    public enum VGGraphDurationTypes
    {
        Hourly,
        Daily,
        Monthly
    }
}
