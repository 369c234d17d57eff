using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint
{
    /// <summary>What a point of a historical graph counts: events of a time range.</summary>
    [Serializable]
    public class VGHistoricalGraphDataPointInformation : VGIGraphDataPointInformation
    {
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
        public TimeSpan StartTimeSpan { get; set; }
        public TimeSpan EndTimeTimeSpan { get; set; }
        public int EventId { get; set; }
        public string UserId { get; set; }
        public Guid AppId { get; set; }
    }
}
