/*
 * Graph series kind, identified only by its title.
 */
namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer
{
    public interface VGIGraphSeries
    {
        string SeriesTitle { get; }
    }
}
