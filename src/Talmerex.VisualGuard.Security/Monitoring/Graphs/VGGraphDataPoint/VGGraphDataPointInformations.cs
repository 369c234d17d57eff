using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint
{
    /// <summary>What a point of a historical graph counts: events of a time range.</summary>
    [Serializable]
    public class VGHistoricalGraphDataPointInformation : VGIGraphDataPointInformation
    {
        /// <summary>The range searched, of which the point is a part (the console sets it beside the point's own times).</summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int EventId { get; set; }
        public string UserId { get; set; }
        public Guid AppId { get; set; }
    }

    /// <summary>What a point of a real-time graph counts: events of a time range.</summary>
    [Serializable]
    public class VGRealTimeGraphDataPointInformation : VGIGraphDataPointInformation
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int EventId { get; set; }
        public string UserId { get; set; }
        public Guid AppId { get; set; }
    }

    /// <summary>What a point of an attendance graph counts: events of a range of hours of the day.</summary>
    [Serializable]
    public class VGAttendanceGraphDataPointInformation : VGIGraphDataPointInformation
    {
        /// <summary>The range of days searched; the point's hours are StartTimeSpan and EndTimeTimeSpan.</summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public TimeSpan StartTimeSpan { get; set; }
        public TimeSpan EndTimeTimeSpan { get; set; }
        public int EventId { get; set; }
        public string UserId { get; set; }
        public Guid AppId { get; set; }
    }
}
