/*
 * Monitoring graph codes spaced by 5, from None at 100 through 105, 110 and 115 to 120.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;

    internal enum VGCraftCustomMonitoringGraphCustomAction
    {
        AttendanceHours = 110,
        GetEventLogsFromDataPoint = 120,
        HistoricalData = 0x69,
        None = 100,
        RealTime = 0x73
    }
}
