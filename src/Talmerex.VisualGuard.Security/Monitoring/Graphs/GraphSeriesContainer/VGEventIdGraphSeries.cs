using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer
{
    /// <summary>Series of a monitoring graph counting the logged events that match its filters.</summary>
    [Serializable]
    public class VGEventIdGraphSeries : VGIGraphSeries
    {
        public VGEventIdGraphSeries(string seriesTitle)
        {
            SeriesTitle = seriesTitle;
            Severity = -1;
        }

        /// <summary>The series of one event id, titled with its description.</summary>
        public VGEventIdGraphSeries(VGEventId eventId)
            : this(eventId.Description)
        {
            EventId = eventId.EventId;
        }

        public string SeriesTitle { get; private set; }

        /// <summary>Event id counted; 0 counts every event.</summary>
        public int EventId { get; set; }

        public string UserId { get; set; }
        public string UserName { get; set; }
        public Guid AppId { get; set; }
        public string MachineName { get; set; }

        /// <summary>Severity counted; -1 counts every severity.</summary>
        public int Severity { get; set; }
    }
}
