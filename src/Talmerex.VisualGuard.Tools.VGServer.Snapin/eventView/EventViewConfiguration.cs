/*
 * Holds the filter settings for an event view: a time window and a flag set of EventLogEntryType
 * values. The three bool properties are per-bit views over the same flag field that TypeSupported
 * exposes whole, so a change made through either form shows up in the other. Clone copies the
 * window and flags into a new instance.
 */
using System.Diagnostics;
using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.eventView
{
    class EventViewConfiguration
    {
        /// <summary>
        /// The defaults span the full DateTime range, so a new configuration leaves out no time.
        /// </summary>
        private DateTime _start = DateTime.MinValue;
        private DateTime _end = DateTime.MaxValue;
        /// <summary>
        /// The flags combine as Error 1 | Warning 2 | Information 4 = 7, so the audit entry types
        /// are not included by default.
        /// </summary>
        private EventLogEntryType _typeSupported = EventLogEntryType.Error | EventLogEntryType.Warning | EventLogEntryType.Information;

        public EventViewConfiguration()
        {
        }

        public EventViewConfiguration Clone()
        {
            // All three values are value types, so the clone shares no state with this instance.
            return new EventViewConfiguration { Start = Start, End = End, TypeSupported = TypeSupported };
        }

        public EventLogEntryType TypeSupported
        {
            get
            {
                return _typeSupported;
            }
            set
            {
                _typeSupported = value;
            }
        }

        public bool ErrorSupported
        {
            get
            {
                return (_typeSupported & EventLogEntryType.Error) == EventLogEntryType.Error;
            }
            set
            {
                if (value)
                {
                    // OR is idempotent, so setting a bit that is already set leaves the flags
                    // unchanged.
                    _typeSupported |= EventLogEntryType.Error;
                }
                else
                {
                    // The check keeps XOR from turning a clear bit back on: with flags 7, clearing
                    // Warning gives 7 ^ 2 = 5, and clearing it again leaves 5.
                    if ((_typeSupported & EventLogEntryType.Error) == EventLogEntryType.Error)
                    {
                        _typeSupported ^= EventLogEntryType.Error;
                    }
                }
            }
        }

        public bool WarningSupported
        {
            get
            {
                return (_typeSupported & EventLogEntryType.Warning) == EventLogEntryType.Warning;
            }
            set
            {
                if (value)
                {
                    _typeSupported |= EventLogEntryType.Warning;
                }
                else
                {
                    if ((_typeSupported & EventLogEntryType.Warning) == EventLogEntryType.Warning)
                    {
                        _typeSupported ^= EventLogEntryType.Warning;
                    }
                }
            }
        }

        public bool InformationSupported
        {
            get
            {
                return (_typeSupported & EventLogEntryType.Information) == EventLogEntryType.Information;
            }
            set
            {
                if (value)
                {
                    _typeSupported |= EventLogEntryType.Information;
                }
                else
                {
                    // This is the same guarded clear; flags 4 with Information cleared become 0,
                    // an empty set.
                    if ((_typeSupported & EventLogEntryType.Information) == EventLogEntryType.Information)
                    {
                        _typeSupported ^= EventLogEntryType.Information;
                    }
                }
            }
        }

        public DateTime Start
        {
            get
            {
                return _start;
            }
            set
            {
                _start = value;
            }
        }

        public DateTime End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }
    }
}
