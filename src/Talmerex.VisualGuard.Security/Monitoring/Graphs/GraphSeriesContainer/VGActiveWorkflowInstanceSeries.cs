using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer
{
    /// <summary>Series of a monitoring graph counting the running workflow instances.</summary>
    [Serializable]
    public class VGActiveWorkflowInstanceSeries : VGIGraphSeries
    {
        public VGActiveWorkflowInstanceSeries(string seriesTitle)
        {
            SeriesTitle = seriesTitle;
        }

        public string SeriesTitle { get; private set; }
    }
}
