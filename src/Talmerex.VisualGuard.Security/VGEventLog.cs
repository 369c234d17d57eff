using Talmerex.VisualGuard.Security.Membership;
namespace Talmerex.VisualGuard.Security
{
    using System;
    using Talmerex.VisualGuard.Security.Logging;
    using System.Diagnostics;

    #region VGEventLog Class
    
    /// <summary>
    /// Represents a Log Entry.
    /// </summary>
    public sealed class VGEventLog
    {
        /// <summary>
        /// Creates a new VGEventLog instance that's initialized with a VGEventLogInstance and a VGLogEntry.
        /// </summary>
        /// <param name="instance">The instance of VGEventLogInstance that is passed to the VGEventLog instance.</param>
        /// <param name="vgLogEntry">The log entry that will be associated with the VGEventLog instance.</param>
        internal VGEventLog(VGEventLogInstance instance, VGLogEntry vgLogEntry)
        {
            _instance = instance;
            _vgLogEntry = vgLogEntry;
        }

        private VGEventLogInstance _instance = null;
        private readonly VGLogEntry _vgLogEntry = null;

        /// <summary>
        /// Gets the username associated to the log entry.
        /// </summary>
        public string Username
        {
            get
            {
                return _vgLogEntry.UserName;
            }
        }

        /// <summary>
        /// Gets the id of the user associated to the log entry.
        /// </summary>
        public string UserId
        {
            get
            {
                return _vgLogEntry.UserId;
            }
        }

        /// <summary>
        /// Gets the title of the log entry.
        /// </summary>
        public string Title
        {
            get
            {
                return _vgLogEntry.Title;
            }
        }

        /// <summary>
        /// Gets the message that has been written into the log.
        /// </summary>
        public string Message
        {
            get
            {
                return _vgLogEntry.Message;
            }
        }

        /// <summary>
        /// Gets the severity of this log which will be recognized by VisualGuard (Information, Warning, Critical).
        /// </summary>
        public TraceEventType Severity
        {
            get
            {
                return _vgLogEntry.Severity;
            }
        }

        /// <summary>
        /// Gets the name of the machine of this log.
        /// </summary>
        public string MachineName
        {
            get
            {
                return _vgLogEntry.MachineName;
            }
        }

        /// <summary>
        /// Gets the event number associated to this log entry.
        /// </summary>
        public int EventId
        {
            get
            {
                return _vgLogEntry.EventId;
            }
        }

        /// <summary>
        /// Gets the name of the application that logged this log.
        /// </summary>
        public string ApplicationId
        {
            get
            {
                return _vgLogEntry.ApplicationId;
            }
        }

        /// <summary>
        /// Gets the log time stamp in UTC.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return _vgLogEntry.TimeStamp;
            }
        }

        /// <summary>
        /// Gets the log time stamp in local time.
        /// </summary>
        public DateTime TimeStampLT
        {
            get
            {
                // Converts with the global runtime's cache, not the instance passed in. Without a
                // cache the UTC value is returned unchanged.
                if( VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime( this.TimeStamp);
                else
                    return this.TimeStamp;                
            }
        }

        /// <summary>
        /// Gets a VGEventLogData object associated with the log entry.
        /// </summary>
        public VGEventLogData LogData
        {
            get
            {
                return _vgLogEntry.LogData;
            }
        }
    }
    #endregion
}
