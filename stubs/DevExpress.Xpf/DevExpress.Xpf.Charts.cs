// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Charts: charts holding a diagram with series of points (argument, value); hit-testing finds the point under a position
// from the points' laid-out bounds.
namespace DevExpress.Xpf.Charts
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;

    public class AxisY2D : DependencyObject
    {
        public Range WholeRange { get; set; }
    }

    /// <summary>A series: its points (given, or read from DataSource by ArgumentDataMember/ValueDataMember).</summary>
    public class Series : DependencyObject
    {
        private readonly ObservableCollection<SeriesPoint> points = new ObservableCollection<SeriesPoint>();

        public string ArgumentDataMember { get; set; }
        public static readonly System.Windows.DependencyProperty DataSourceProperty = System.Windows.DependencyProperty.Register("DataSource", typeof(object), typeof(Series));
        public object DataSource { get { return (object)GetValue(DataSourceProperty); } set { SetValue(DataSourceProperty, value); } }
        public string ValueDataMember { get; set; }
        public string DisplayName { get; set; }
        public bool Visible { get; set; } = true;
        public string ToolTipPointPattern { get; set; }
        public System.Windows.Media.Brush Brush { get; set; }

        public ObservableCollection<SeriesPoint> Points
        {
            get
            {
                // Points are read from DataSource only while the collection is empty, so a later
                // DataSource change is not picked up here, whereas DevExpress regenerates the
                // points.
                if (points.Count == 0 && DataSource is System.Collections.IEnumerable rows && !string.IsNullOrEmpty(ArgumentDataMember))
                {
                    foreach (var row in rows)
                    {
                        var type = row.GetType();
                        var argument = System.Convert.ToString(type.GetProperty(ArgumentDataMember)?.GetValue(row));
                        var value = string.IsNullOrEmpty(ValueDataMember) ? 0d : System.Convert.ToDouble(type.GetProperty(ValueDataMember)?.GetValue(row) ?? 0d);
                        points.Add(new SeriesPoint(argument, value) { Series = this });
                    }
                }
                return points;
            }
        }
    }

    public class BarSideBySideSeries2D : Series
    {

    }

    [System.Windows.Markup.ContentProperty("Diagram")]
    public class ChartControl : System.Windows.Controls.Control
    {
        public Diagram Diagram { get; set; }

        /// <summary>The series point whose laid-out bounds hold the position (none when no point was laid out there).</summary>
        public ChartHitInfo CalcHitInfo(Point position)
        {
            // A hit depends only on Bounds, which stays Rect.Empty unless something sets it, and
            // Rect.Empty contains no position, so such points are never hit; DevExpress tests the
            // rendered chart instead and can also report axis labels, while InAxisLabel always
            // stays false here.
            var info = new ChartHitInfo();
            foreach (var series in Diagram?.Series ?? Enumerable.Empty<Series>())
            {
                var point = series.Points.FirstOrDefault(p => p.Bounds.Contains(position));
                if (point == null) continue;
                info.Series = series;
                info.SeriesPoint = point;
                info.InSeriesPoint = true;
                break;
            }
            return info;
        }
    }

    public class ChartHitInfo
    {
        public bool InAxisLabel { get; set; }
        public bool InSeriesPoint { get; set; }
        public Series Series { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
    }

    /// <summary>A chart's own aggregation of the values of one group of points.</summary>
    public class CustomAggregateFunction
    {
        /// <summary>
        /// This returns an empty array here, whereas in DevExpress Calculate is abstract and each
        /// aggregate function must override it.
        /// </summary>
        public virtual double[] Calculate(GroupInfo groupInfo)
        {
            return new double[0];
        }
    }

    /// <summary>A chart's diagram: the series it shows.</summary>
    [System.Windows.Markup.ContentProperty("Series")]
    public class Diagram : DependencyObject
    {
        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();
        public ObservableCollection<Series> Items { get { return Series; } }
    }

    public class DiagramCoordinates
    {
        public bool IsEmpty { get; set; } = true;
        public string QualitativeArgument { get; set; }
    }

    public class ControlCoordinates
    {
        public ControlCoordinates(Point point) { Point = point; }
        public Point Point { get; }
    }

    public class GroupInfo
    {
        public System.Collections.Generic.IList<double> Values1 { get; set; } = new System.Collections.Generic.List<double>();
    }

    public class LineSeries2D : Series
    {

    }

    public class PieSeries2D : Series
    {
        public double HoleRadiusPercent { get; set; }
    }

    public class Range : DependencyObject
    {
        public static readonly System.Windows.DependencyProperty MaxValueProperty = System.Windows.DependencyProperty.Register("MaxValue", typeof(double), typeof(Range), new System.Windows.PropertyMetadata(0d));
        public double MaxValue { get { return (double)GetValue(MaxValueProperty); } set { SetValue(MaxValueProperty, value); } }
        public static readonly System.Windows.DependencyProperty MinValueProperty = System.Windows.DependencyProperty.Register("MinValue", typeof(double), typeof(Range), new System.Windows.PropertyMetadata(0d));
        public double MinValue { get { return (double)GetValue(MinValueProperty); } set { SetValue(MinValueProperty, value); } }
    }

    public class SeriesPoint : DependencyObject
    {
        public SeriesPoint() { }
        public SeriesPoint(string argument, double value) { Argument = argument; Value = value; }
        public string Argument { get; set; }
        public double Value { get; set; }
        public Series Series { get; internal set; }
        /// <summary>Where the point was laid out in its chart.</summary>
        public Rect Bounds { get; set; } = Rect.Empty;
    }

    public class SimpleDiagram2D : Diagram
    {

    }

    /// <summary>An XY diagram: qualitative arguments along X at equal steps, values along Y within the Y axis range, over the diagram's size.</summary>
    public class XYDiagram2D : Diagram
    {
        public AxisY2D AxisY { get; set; }
        public bool Rotated { get; set; }
        /// <summary>
        /// This is a fixed size that is used for coordinate conversion, whereas DevExpress converts
        /// coordinates from the diagram's actual rendered layout.
        /// </summary>
        public Size Size { get; set; } = new Size(400, 300);

        private System.Collections.Generic.List<string> Arguments() { return Series.SelectMany(s => s.Points).Select(p => p.Argument).Distinct().ToList(); }
        private double Min() { return AxisY?.WholeRange?.MinValue ?? 0; }
        private double Max() { var r = AxisY?.WholeRange; return r != null && r.MaxValue > r.MinValue ? r.MaxValue : System.Math.Max(1, Series.SelectMany(s => s.Points).Select(p => p.Value).DefaultIfEmpty(1).Max()); }

        public ControlCoordinates DiagramToPoint(string argument, double value)
        {
            var args = Arguments();
            double step = args.Count == 0 ? 0 : Size.Width / args.Count;
            double x = (args.IndexOf(argument) + 0.5) * step;
            double y = Size.Height - (value - Min()) / (Max() - Min()) * Size.Height;
            return new ControlCoordinates(Rotated ? new Point(Size.Width - y * Size.Width / Size.Height, x * Size.Height / System.Math.Max(1, Size.Width)) : new Point(x, y));
        }

        public DiagramCoordinates PointToDiagram(Point point)
        {
            var args = Arguments();
            if (args.Count == 0 || point.X < 0 || point.X > Size.Width || point.Y < 0 || point.Y > Size.Height) return new DiagramCoordinates();
            int index = System.Math.Min(args.Count - 1, (int)(point.X / (Size.Width / args.Count)));
            return new DiagramCoordinates { IsEmpty = false, QualitativeArgument = args[index] };
        }
    }
}
