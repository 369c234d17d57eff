/*
 * Collects usage events for the application and forwards them to an Observer, with a small history
 * kept per build, master and project. A process-wide instance is reached through Obs.
 * SetVEVETrackingFilePath picks the history file and restores the counters from it. AddEvent drops
 * repeated errors, throttles events once a count limit is passed, and updates those counters.
 * SetLastTrackingStatus writes the counters back, and is called automatically before switching to
 * another file. Every public method traces its own exceptions instead of throwing.
 */
using Talmerex.PACS.Tracking.Client;
using Talmerex.PACS.Tracking.Common;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using ProtoBuf;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Talmerex.VisualExpert.Engine.Tools.Tracking
{
    public class VETracking : IDisposable
    {
        #region Constants
        /// <summary>
        /// Once the count in eventCount exceeds the limit for the current application (this one for
        /// the web console, 150 for desktop), AddEvent starts throttling.
        /// </summary>
        private const int WEB_EVENTS_LIMIT = 2000;
        private const int DESKTOP_EVENTS_LIMIT = 150;
        #endregion

        #region Properties
        /// <summary>
        /// Current machine unique id
        /// </summary>
        public Guid TrackingComputerId
        {
            get
            {
                // Reads from the observer, which is null if construction failed or after Dispose.
                return _observer.ComputerId;
            }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Domain attributes
        /// </summary>
        private static VETracking _tracker;

        /// <summary>
        /// Service class that will be used to send events
        /// </summary>
        private Observer _observer;

        /// <summary>
        /// Starts at the desktop limit; SetVEVETrackingFilePath raises it when the application is
        /// the web console.
        /// </summary>
        private int EVENTS_LIMIT = DESKTOP_EVENTS_LIMIT;

        /// <summary>
        /// Current application
        /// </summary>
        private VEApplicationType _applicationType = VEApplicationType.Undefined;

        /// <summary>
        /// Empty until SetVEVETrackingFilePath runs; while empty, nothing is read from or written
        /// to disk.
        /// </summary>
        private string trackingFileHistory = string.Empty;

        private System.Version buildNumber;
        private object trackingLock = new object();
        /// <summary>
        /// Highest event id recorded so far, used by the throttle in AddEvent.
        /// </summary>
        private VETrackingEventId prevEventId = VETrackingEventId.Undefine;
        private int prevProjectId = 0;
        private int eventCount = 0;
        /// <summary>
        /// Last error event recorded; reset by any non-error event, so only back-to-back repeats of
        /// one error are dropped.
        /// </summary>
        private VETrackingEventId prevErrorId = VETrackingEventId.Undefine;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VETracking"/> class.
        /// </summary>
        public VETracking()
        {
            try
            {
                // If anything here throws, _observer stays null and the other methods return
                // early.
                buildNumber = GetVEBuildNumber();

                _observer = new Observer("VE", buildNumber, "https://tracking.vendor.example/");

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Method to update observer settings.
        /// </summary>
        /// <param name="allowSendingEventInfo"></param>
        public void UpdateObserver(bool allowSendingEventInfo)
        {
            try
            {
                _observer.AllowSendEventsInfo = allowSendingEventInfo;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private static Version GetVEBuildNumber()
        {
            string trackingVersion = string.Empty;
            try
            {
                var executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(executingAssembly.Location);
                if (fvi != null)
                {
                    string veVersion = fvi.ProductVersion;
                    if (!string.IsNullOrEmpty(veVersion))
                    {
                        var veVersions = veVersion.Split(new char[] { '.' });
                        if (veVersions.Count() > 3)
                        {
                            var veFirstVersion = veVersions[0] + "." + veVersions[1];
                            var veSecondVersion = veVersions[2] + "." + veVersions[3];
                            trackingVersion = veFirstVersion + "." + veSecondVersion;
                            return new Version(int.Parse(veVersions[0]), int.Parse(veVersions[1]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return new Version(1, 0);
        }

        public static VETracking Obs
        {
            get
            {
                if (_tracker == null)
                {
                    _tracker = new VETracking();
                }
                return _tracker;
            }
        }

        /// <summary>
        /// Adds the event.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        public void AddEvent(VETrackingEventId eventId, string data = "", bool sendImmediate = false)
        {
            try
            {
                if (_observer == null)
                    return;

                // Skips an error event identical to the one just recorded.
                if (eventId.ToString().ToUpperInvariant().Contains("ERROR") && prevErrorId == eventId)
                    return;

                // Past the limit, a non-error event ordered after Software_Project_Execution_Step3
                // is dropped unless it is higher than every id seen so far. For example, with the
                // desktop limit of 150 and eventCount at 151, a repeat of the current highest id
                // is dropped.
                if (eventCount > EVENTS_LIMIT && eventId > VETrackingEventId.Software_Project_Execution_Step3 && prevEventId >= eventId && !eventId.ToString().ToUpperInvariant().Contains("ERROR"))
                    return;

                bool isVEWeb = _applicationType == VEApplicationType.WebConsole;
                string applicationName = isVEWeb ? "Web" : "Desktop";
                TrackingEvent trackingEvent = new TrackingEvent(eventId, applicationName);
                if (!string.IsNullOrEmpty(data))
                    trackingEvent.Data = data;
                // The count is only updated under the lock, together with the observer call; web
                // and desktop pass different flags to the observer.
                lock (trackingLock)
                {
                    if (isVEWeb)
                        _observer.AddEvent(trackingEvent, false);
                    else
                        _observer.AddEvent(trackingEvent, true);
                    eventCount++;
                }
                // Keeps the highest id seen rather than the latest.
                if (eventId > prevEventId)
                    prevEventId = eventId;

                if (eventId.ToString().ToUpperInvariant().Contains("ERROR"))
                    prevErrorId = eventId;
                else
                    prevErrorId = VETrackingEventId.Undefine;

                if (sendImmediate)
                    Send();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Sends this instance.
        /// </summary>
        public void Send()
        {
            try
            {
                VETraceHelper.WriteInDebug($"VETracking -> Entering Send()");

                if (_observer == null)
                    return;

                _observer.SendImmediate();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            VETraceHelper.WriteInDebug($"VETracking -> Exiting Send()");
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            try
            {
                VETraceHelper.WriteInDebug($"VETracking -> Entering Dispose()");

                if (_observer == null)
                    return;

                // Waits ten seconds on the calling thread before the observer is disposed.
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
                _observer.Dispose();
                _observer = null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            VETraceHelper.WriteInDebug($"VETracking -> Exiting Dispose()");
        }

        public void ResetThePrevEventIdStatus()
        {
            try
            {
                // With the highest id cleared, the throttle comparison in AddEvent starts over
                // from Undefine.
                prevEventId = VETrackingEventId.Undefine;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void SetVEVETrackingFilePath(VEApplicationType applicationType, string masterID, int projectId)
        {
            try
            {
                if (!string.IsNullOrEmpty(trackingFileHistory))
                {
                    // Saves the counters of the file in use before switching to the new one.
                    SetLastTrackingStatus();
                }
                _applicationType = applicationType;
                if (applicationType == VEApplicationType.WebConsole)
                    EVENTS_LIMIT = WEB_EVENTS_LIMIT;

                // Example: build 5.2, masterID "M", project 12 gives "5_2_M_12.data".
                string trackingFileName = $"{buildNumber.Major}" + "_" + $"{buildNumber.Minor}" + "_" + masterID + "_" + projectId.ToString() + ".data";
                trackingFileHistory = Path.Combine(VEFileSystemHelper.GetVETrackingFolder(), trackingFileName);

                // A missing file yields a fresh history, and a read error yields null, which makes
                // the lines below throw into the catch.
                VETrackingDataHistory lastTrackingData = GetLastTrackingStatus();
                prevEventId = (VETrackingEventId)lastTrackingData.LastRegisteredEvent;
                prevProjectId = lastTrackingData.ProjectId;
                eventCount = lastTrackingData.EventCount;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public VETrackingDataHistory GetLastTrackingStatus()
        {
            try
            {
                // A missing file or an empty path yields a new history object instead of a read.
                var histrorystatus = !string.IsNullOrEmpty(trackingFileHistory) && File.Exists(trackingFileHistory) ? VECommonSerializeHelper.ProtobufDeserialize<VETrackingDataHistory>(trackingFileHistory) : new VETrackingDataHistory();

                return histrorystatus;
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        public void SetLastTrackingStatus()
        {
            try
            {
                VETraceHelper.WriteInDebug($"VETracking -> Entering SetLastTrackingStatus().");
                VETrackingDataHistory vETrackingData = new VETrackingDataHistory()
                {
                    LastRegisteredEvent = (int)prevEventId,
                    ProjectId = prevProjectId,
                    EventCount = eventCount
                };
                // Only persists once SetVEVETrackingFilePath has set a path; prevProjectId is the
                // value loaded from that file.
                if (vETrackingData != null && !string.IsNullOrEmpty(trackingFileHistory))
                {
                    VECommonSerializeHelper.ProtobufSerialize(trackingFileHistory, vETrackingData);
                    VEFileSystemHelper.SetFileSecurity(trackingFileHistory);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            VETraceHelper.WriteInDebug($"VETracking -> Exiting SetLastTrackingStatus().");
        }
    }

    /// <summary>
    /// Protobuf field numbers 1 to 3 identify the stored values in existing history files, so they
    /// must stay as they are.
    /// </summary>
    [ProtoContract]
    public class VETrackingDataHistory
    {
        [ProtoMember(1)]
        public int ProjectId { get; set; }

        [ProtoMember(2)]
        public int LastRegisteredEvent { get; set; }

        [ProtoMember(3)]
        public int EventCount { get; set; }
    }
}
