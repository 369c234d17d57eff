/*
 * Shapes chart data. LineChart pairs axis labels with datasets, and each dataset gives a label,
 * colour arrays, a border width as text, and integer values.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Chart
{
    public sealed class ChartDataSet
    {
        public string Label { get;set; }
        public string[] BackgroundColor { get; set; }
        public string[] BorderColor { get; set; }
        public string BorderWidth { get; set; }
        public int[] Data { get; set; }
    }

    public sealed class LineChart
    {
        public string[] labels { get; set; }
        public List<ChartDataSet> datasets { get; set; }
    }
}
