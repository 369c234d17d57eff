// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Charts.
namespace DevExpress.Xpf.Charts
{
    public class AxisY2D : System.Windows.DependencyObject
    {
        public object WholeRange { get; set; }
    }

    public class BarSideBySideSeries2D : System.Windows.DependencyObject
    {
        public string ArgumentDataMember { get; set; }
        public object DataSource { get; set; }
        public System.Collections.IList Points { get; set; }
        public string ValueDataMember { get; set; }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class ChartControl : System.Windows.Controls.Control
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public object CalcHitInfo(params object[] args) { return null; }
        public object Diagram { get; set; }
    }

    public class ChartHitInfo
    {
        public object InAxisLabel { get; set; }
        public object InSeriesPoint { get; set; }
        public System.Collections.IList Series { get; set; }
        public object SeriesPoint { get; set; }
    }

    /// <summary>A chart's own aggregation of the values of one group of points.</summary>
    public class CustomAggregateFunction
    {
        public virtual double[] Calculate(GroupInfo groupInfo)
        {
            return new double[0];
        }
    }

    public class DiagramCoordinates
    {
        public bool IsEmpty { get; set; }
        public object QualitativeArgument { get; set; }
    }

    public class GroupInfo
    {
        public System.Collections.Generic.IList<double> Values1 { get; set; } = new System.Collections.Generic.List<double>();
    }

    public class LineSeries2D : System.Windows.DependencyObject
    {
        public object Brush { get; set; }
        public string DisplayName { get; set; }
        public bool Visible { get; set; }
    }

    public class PieSeries2D : System.Windows.DependencyObject
    {
        public string ArgumentDataMember { get; set; }
        public object DataSource { get; set; }
        public double HoleRadiusPercent { get; set; }
        public string ValueDataMember { get; set; }
    }

    public class Range : System.Windows.DependencyObject
    {
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
    }

    public class SeriesPoint : System.Windows.DependencyObject
    {
        public object Argument { get; set; }
        public object Value { get; set; }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class SimpleDiagram2D : System.Windows.DependencyObject
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();

    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class XYDiagram2D : System.Windows.DependencyObject
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public object AxisY { get; set; }
        public object DiagramToPoint(params object[] args) { return null; }
        public object PointToDiagram(params object[] args) { return null; }
        public bool Rotated { get; set; }
    }

}
