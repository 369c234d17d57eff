/*
 * Pairs a VE item with the diagram item that displays it; both are set in the constructor and stay
 * publicly settable.
 */
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEDiagramItemData
    {
        public VEItemUI Item { get; set; }

        public DiagramItem DiagramItem { get; set; }

        public VEDiagramItemData(VEItemUI item, DiagramItem diagramItem)
        {
            Item = item;
            DiagramItem = diagramItem;
        }
    }
}
