/*
 * Serves event-log reads for the web console by forwarding them to the security runtime's event
 * log service. GetAllEvents wraps each returned entry in an EventLogModel and passes the runtime's
 * record count out unchanged.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime;

public class EventInstance : VGIWebConsoleRuntime
{
    public List<VGEventId> GetAllEventIds() => VGSecurityManager.Runtime.EventLogs.GetAllEventIds();

    /// <summary>
    /// Get all event log
    /// </summary>
    /// <param name="args">Parameters</param>
    /// <param name="totalRecords">Total records</param>
    /// <returns>List of events</returns>
    public List<EventLogModel> GetAllEvents(VGEventLogArgs args, out int totalRecords)
    {
        List<EventLogModel> allEvents = new List<EventLogModel>();

        // totalRecords is set only by this call, so the caller gets the runtime's count as it
        // stands.
        List<VGEventLog> lstEvents = VGSecurityManager.Runtime.EventLogs.GetAllEventLog(args, out totalRecords);

        if (lstEvents.Count > 0)
        {
            lstEvents.ForEach(x => allEvents.Add(new EventLogModel(x)));
        }

        // When no entries come back, the caller gets an empty list, not null.
        return allEvents;
    }

}
