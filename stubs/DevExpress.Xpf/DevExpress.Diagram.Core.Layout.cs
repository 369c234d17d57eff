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

    public class PositionInfo<T0>
    {

    }

    /// <summary>Lays the graph out in layers (Sugiyama; MSAGL's layered layout, from the served package).</summary>
    public class SugiyamaLayoutCalculator : MsaglHelpers.ILayoutCalculator
    {
        public void CalculateLayout(Microsoft.Msagl.Core.Layout.GeometryGraph graph)
        {
            new Microsoft.Msagl.Layout.Layered.LayeredLayout(graph, new Microsoft.Msagl.Layout.Layered.SugiyamaLayoutSettings()).Run();
        }
    }

    public enum TipOverOffsetMode { Level }

}
