// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.Layout.
namespace DevExpress.Diagram.Core.Layout
{
    /// <summary>Lays the graph out by multidimensional scaling (MSAGL's MDS layout, from the served package).</summary>
    public class MDSLayoutCalculator : MsaglHelpers.ILayoutCalculator
    {
        public void CalculateLayout(Microsoft.Msagl.Core.Layout.GeometryGraph graph)
        {
            new Microsoft.Msagl.Layout.MDS.MdsGraphLayout(new Microsoft.Msagl.Layout.MDS.MdsLayoutSettings(), graph).Run();
        }
    }

    /// <summary>Where a layout places an item.</summary>
    public class PositionInfo<T0>
    {
        public PositionInfo(T0 item, System.Windows.Point position) { Item = item; Position = position; }
        public T0 Item { get; }
        public System.Windows.Point Position { get; }
    }

    /// <summary>Reads the positions an MSAGL layout gave the nodes whose UserData is a diagram item (top-left corners).</summary>
    public static class MsaglGeometryGraphHelpers
    {
        public static System.Collections.Generic.IEnumerable<PositionInfo<IDiagramItem>> GetGetNodesPositionInfo(Microsoft.Msagl.Core.Layout.GeometryGraph graph)
        {
            foreach (var node in graph.Nodes)
            {
                if (!(node.UserData is IDiagramItem item)) continue;
                var box = node.BoundingBox;
                yield return new PositionInfo<IDiagramItem>(item, new System.Windows.Point(box.Left, box.Bottom));
            }
        }
    }

    /// <summary>Lays the graph out in layers (Sugiyama; MSAGL's layered layout, from the served package).</summary>
    public class SugiyamaLayoutCalculator : MsaglHelpers.ILayoutCalculator
    {
        public void CalculateLayout(Microsoft.Msagl.Core.Layout.GeometryGraph graph)
        {
            new Microsoft.Msagl.Layout.Layered.LayeredLayout(graph, new Microsoft.Msagl.Layout.Layered.SugiyamaLayoutSettings()).Run();
        }
    }

    public enum TipOverOffsetMode { Level, Node }

}
