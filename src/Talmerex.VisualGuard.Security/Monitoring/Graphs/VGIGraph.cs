/*
 * Graph that reports the kind of series it holds.
 */
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs
{
    public interface VGIGraph
    {
        VGIGraphSeries GraphSeriesType { get; }
    }
}
