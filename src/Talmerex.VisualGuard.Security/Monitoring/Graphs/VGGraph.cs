/*
 * Holds one curve of a chart: a title, the series that says what is counted, and its data points,
 * all fixed once constructed.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs
{
    /// <summary>One curve of a monitoring chart: its title, its series and its points.</summary>
    [Serializable]
    public class VGGraph : VGIGraph
    {
        public VGGraph(string title, VGIGraphSeries series, List<VGIGraphDataPoint> points)
        {
            Title = title;
            GraphSeriesType = series;
            // A null list becomes an empty one, so Points is never null; a list that is passed in
            // is kept by reference, not copied.
            Points = points ?? new List<VGIGraphDataPoint>();
        }

        public string Title { get; private set; }
        public VGIGraphSeries GraphSeriesType { get; private set; }
        public List<VGIGraphDataPoint> Points { get; private set; }
    }
}
