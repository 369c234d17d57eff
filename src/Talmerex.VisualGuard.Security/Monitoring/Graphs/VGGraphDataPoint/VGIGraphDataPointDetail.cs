/*
 * Graph data point that also exposes its detailed information object.
 */
using Talmerex.VisualGuard.Security.Monitoring.Graphs;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint
{
    public interface VGIGraphDataPointDetail : VGIGraphDataPoint
    {
        VGIGraphDataPointInformation DataPointInformation { get; }
    }
}
