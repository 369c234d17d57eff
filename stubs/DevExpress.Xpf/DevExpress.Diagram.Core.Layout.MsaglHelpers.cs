// Compile stand-in for the DevExpress WPF suite (not served): the layout calculators' contract, over MSAGL graphs
// (the UI names it MsaglHelpers.ILayoutCalculator beside DevExpress.Diagram.Core.Layout).
namespace DevExpress.Diagram.Core.Layout
{
    public static class MsaglHelpers
    {
        public interface ILayoutCalculator
        {
            void CalculateLayout(Microsoft.Msagl.Core.Layout.GeometryGraph graph);
        }
    }
}
