using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer
{
    /// <summary>Series of a monitoring graph counting the active tokens (sessions).</summary>
    [Serializable]
    public class VGActiveTokenGraphSeries : VGIGraphSeries
    {
        public VGActiveTokenGraphSeries(string seriesTitle)
        {
            SeriesTitle = seriesTitle;
        }

        public string SeriesTitle { get; private set; }
        public string UserId { get; set; }
        public Guid AppId { get; set; }
    }
}
