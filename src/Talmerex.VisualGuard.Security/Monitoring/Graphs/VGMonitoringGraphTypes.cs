/*
 * Monitoring graph kinds: attendance hours, historical data or real time.
 */
using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs
{
    [Serializable]
    public enum VGMonitoringGraphTypes
    {
        AttendanceHours,
        HistoricalData,
        RealTime
    }
}
