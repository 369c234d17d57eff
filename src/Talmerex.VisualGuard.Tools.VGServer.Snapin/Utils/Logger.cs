using System;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
    /// <summary>
    /// Logger uused by VG Server Manager Console
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Event log category used for every event
        /// </summary>
        public static readonly short EventLogCategory = 1;

        /// <summary>
        /// Name of the event log named used for the event source
        /// </summary>
        public static readonly string LogName = "VGServer";

        /// <summary>
        /// Unique name of the eevent source
        /// </summary>
        public static readonly string SourceName = "VGServer Console";

        /// <summary>
        /// Stays null when setup fails in the static constructor; every write is then skipped.
        /// </summary>
        private static EventLog _eventLog;

        /// <summary>
        /// Runs once, on first use of Logger. Creating or deleting event sources can fail, for
        /// example without administrative rights. Any such failure is swallowed and leaves
        /// _eventLog null.
        /// </summary>
        static Logger()
        {
            try
            {
                // If the log does not exist, a source with this name must belong to another log.
                // It is deleted so it can be registered under LogName.
                if (!EventLog.Exists(LogName))
                {
                    // The event source does not exist, so ensure no other source is using our specific name;
                    if (EventLog.SourceExists(SourceName))
                    {
                        EventLog.DeleteEventSource(SourceName);
                    }
                    EventLog.CreateEventSource(SourceName, LogName);
                }
                else
                {
                    // The log exists. The source is either created, or moved to LogName if it is
                    // bound to a different log.
                    if (EventLog.SourceExists(SourceName))
                    {
                        //	 Check that our source is using the specified event log
                        if (!EventLog.LogNameFromSourceName(SourceName, ".").Equals(LogName))
                        {
                            EventLog.DeleteEventSource(SourceName);
                            EventLog.CreateEventSource(SourceName, LogName);
                        }
                    }
                    else
                    {
                        EventLog.CreateEventSource(SourceName, LogName);
                    }
                }

                // Entries are written to LogName under SourceName.
                _eventLog = new EventLog(LogName);
                _eventLog.Source = SourceName;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// stupid used to init the log once
        /// </summary>
        public static void init()
        {

        }
        /// <summary>
        /// Write an event entry in the log
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="type">type</param>
        public static void WriteEntry(string message, EventLogEntryType type)
            {
            // Writes with event ID 0 and the shared category.
            WriteEntry(message, type, 0, EventLogCategory);
        }

        /// <summary>
        /// Write an event entry in the log
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="type">type</param>
        /// <param name="eventID">event ID</param>
        public static void WriteEntry(string message, EventLogEntryType type, int eventID)
        {
            WriteEntry(message, type, eventID, EventLogCategory);
        }

        /// <summary>
        /// Write an event entry in the log
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="type">type</param>
        /// <param name="eventID">event ID</param>
        /// <param name="category">category</param>
        private static void WriteEntry(string message, EventLogEntryType type, int eventID, short category)
        {
            // Skips writing when setup failed.
            if (_eventLog == null) return;
            _eventLog.WriteEntry(message, type, eventID, category);
        }
    }
}
