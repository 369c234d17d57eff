using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;
using VGIGraphSeries = Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer.VGIGraphSeries;
using VGIGraphDataPoint = Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint.VGIGraphDataPoint;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime;

/// <summary>
/// Console entry point for monitoring graphs and for the event entries behind one graph data point.
/// </summary>
public class MonitoringInstance : VGIWebConsoleRuntime
{

    /// <summary>
    /// Historical graph data
    /// </summary>
    /// <param name="startTime">startTime</param>
    /// <param name="endTime">endTime</param>
    /// <param name="durationType">durationType</param>
    /// <param name="lstGraphSeries">lstGraphSeries</param>
    /// <returns>graph data</returns>
    public VGMonitoringGraph GetHistoricalData(DateTime startTime, DateTime endTime, VGGraphDurationTypes durationType, List<VGIGraphSeries> lstGraphSeries)
    {
        return VGSecurityManager.Runtime.Monitoring.GetHistoricalGraph(startTime, endTime, durationType, lstGraphSeries);
    }

    /// <summary>
    /// Attendance hours
    /// </summary>
    /// <param name="startTime">start time</param>
    /// <param name="endTime">end time</param>
    /// <param name="lstGraphSeries">VGIGraphSeries</param>
    /// <returns>graph data</returns>
    public VGMonitoringGraph GetAttendanceHoursGraph(DateTime startTime, DateTime endTime, List<VGIGraphSeries> lstGraphSeries)
    {
        // Returns null, not an empty graph, when the monitoring feature is not accessible, so
        // callers must check before reading the graph.
        if (!VGSecurityManager.Runtime.Administration.CanAccessMonitoringFeature())
            return null;

        return VGSecurityManager.Runtime.Monitoring.GetAttendanceHoursGraph(startTime, endTime, lstGraphSeries);
    }

    /// <summary>
    /// Get all event log
    /// </summary>
    /// <param name="dataPoint">VGIGraphDataPoint</param>
    /// <param name="startDate">start date</param>
    /// <param name="endDate">end date</param>
    /// <param name="pageIndex">page index</param>
    /// <param name="pageSize">page size</param>
    /// <param name="sortby">sort by</param>
    /// <param name="sortOrder">sort order</param>
    /// <param name="totalRecords">total records</param>
    /// <returns>list of event</returns>
    public List<EventLogModel> GetAllEvents(VGIGraphDataPoint dataPoint, DateTime startDate, DateTime endDate,
        int pageIndex, int pageSize, VGEventLogSortByColumnType sortby, VGSortOrderType sortOrder, out int totalRecords)
    {
        // A new list is returned even when the runtime yields no entries, so callers get an empty
        // list rather than null.
        List<EventLogModel> allEvents = new List<EventLogModel>();

        // pageIndex and pageSize select one page. totalRecords is set by the runtime, not counted
        // from that page.
        List<VGEventLog> lstEvents = VGSecurityManager.Runtime.EventLogs.GetEventLogsEntriesForDataPoint(dataPoint,
            startDate, endDate, pageIndex, pageSize, sortby, sortOrder, out totalRecords);

        if (lstEvents.Count > 0)
        {
            lstEvents.ForEach(x => allEvents.Add(new EventLogModel(x)));
        }

        return allEvents;
    }
}
