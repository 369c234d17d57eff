/*
 * Adapts a VGEventLog entry for display. It stores the title and local timestamp in the base
 * entity and exposes them again as Title and TimeStamp.
 */
using Talmerex.VisualGuard.Security;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.EventLog
{
    public class EventLogModel : VGEntityBase
    {
        public EventLogModel() { }
        /// <summary>
        /// Passes a new Guid.NewGuid() as the first base argument, so the value differs on every
        /// construction and is not tied to EventId.
        /// </summary>
        public EventLogModel(VGEventLog vgEventLog) : base(Guid.NewGuid(), vgEventLog.Title, vgEventLog.TimeStampLT)
        {
            EventId = vgEventLog.EventId;
            MachineName = vgEventLog.MachineName;
            Message = vgEventLog.Message;
            Severity = vgEventLog.Severity.ToString();
            UserName = vgEventLog.Username;
            SeverityImageUrl = GetSeverityImageUrl(vgEventLog.Severity);
        }

        public string SeverityImageUrl { get; set; }

        /// <summary>
        /// The values without a public setter are only filled by the second constructor. The
        /// parameterless one leaves EventId at 0 and the text values null.
        /// </summary>
        public int EventId { get; }

        public string Title { get { return this.Name; } }

        public string UserName { get; private set; }

        public string MachineName { get; private set; }

        public string Severity { get; private set; }

        public string Message { get; private set; }

        public DateTime TimeStamp
        {
            get { return this.LastModification; }
        }

        /// <summary>
        /// The image name is the event type's name plus ".png". For example, TraceEventType.Warning
        /// gives "Warning.png".
        /// </summary>
        private string GetSeverityImageUrl(TraceEventType eventType)
        {
            return string.Format("{0}.png", eventType.ToString());
        }
    }
}
