/*
 * Writes entries to the Windows "VGServer" event log, with one event source per server name.
 * GetEventLog keeps one VGServerEventLog per name in a static dictionary, guarded by a lock, and
 * builds it on first request. The constructor makes sure the log and the source exist before it
 * opens an EventLog bound to them. The static WriteLog finds the cached instance and forwards to
 * the instance WriteLog, which adds the entry with category 3.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Diagnostics;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Tools.VGServer.Common
{
    class VGServerEventLog
    {
        public static readonly string Prefixe = "VGService_";
        public static readonly Int16 EventLogCategory = 3;

        private string _eventLogName;
        private EventLog _eventLog;

        static Dictionary<string, VGServerEventLog> _cache = new Dictionary<string, VGServerEventLog>();

        /// <summary>
        /// The cache is keyed by the name exactly as passed, so "A" and "VGServer_A" give two
        /// instances bound to the same source. Any failure is traced and yields null, including a
        /// null or empty name or a source that cannot be created. Nothing is cached on failure, so
        /// the next call tries again.
        /// </summary>
        internal static VGServerEventLog GetEventLog(string serverName)
        {
            try
            {
                lock (_cache)
                {
                    if (!_cache.ContainsKey(serverName))
                    {
                        VGServerEventLog eventLog = new VGServerEventLog(serverName);
                        _cache.Add(serverName, eventLog);
                    }
                    return _cache[serverName];
                }
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return null;
            }
        }

        public static void WriteLog(string serverName, string message, EventLogEntryType eventType, int eventId)
        {
            VGServerEventLog vgEventLog = GetEventLog(serverName);
            // A null instance means construction failed and was already traced, so the entry is
            // dropped without an error.
            if (vgEventLog != null)
                vgEventLog.WriteLog(message, eventType, eventId);
        }

        internal VGServerEventLog(string serverName)
        {
            if (string.IsNullOrEmpty(serverName))
                throw new ArgumentNullException("VGServerName");
            // The prefix is added only when it is missing: "Sales" becomes "VGServer_Sales", while
            // "VGServer_Sales" is kept as is.
            if (!serverName.StartsWith("VGServer_"))
                _eventLogName = "VGServer_" + serverName;
            else
                _eventLogName = serverName;

            // Creating a source under a log that does not exist also creates the log, so this
            // branch registers the source as well, and the source check below then finds it
            // already present.
            if (!EventLog.Exists("VGServer"))
            {
                EventLog.CreateEventSource(_eventLogName, "VGServer");
                if (!EventLog.Exists("VGServer"))
                    throw new InvalidOperationException(string.Format("The event log VGServer does not exists"));
            }

            if (!EventLog.SourceExists(_eventLogName))
            {
                EventLog.CreateEventSource(_eventLogName, "VGServer");
                if (!EventLog.SourceExists(_eventLogName))
                    throw new InvalidOperationException(string.Format("The event log source '{0}' does not exists", _eventLogName));
            }

            _eventLog = new EventLog("VGServer", ".", _eventLogName);
        }

        public void WriteLog(string message, EventLogEntryType eventType, int eventId)
        {
            EventLog.WriteEntry(message, eventType, eventId, EventLogCategory);
        }

        EventLog EventLog
        {
            get
            {
                return _eventLog;
            }
        }
    }
}
