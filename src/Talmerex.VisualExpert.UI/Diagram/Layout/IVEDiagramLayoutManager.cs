using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.UI.Managers;

namespace Talmerex.VisualExpert.UI.Diagram.Layout
{
    /// <summary>
    /// A diagram layout (common, tip-over tree, mind-map tree, MDS): lays out the diagram of the manager
    /// for the diagram type. VEDiagramLayoutManager.GetLayoutManager picks one; DiagramManager calls Update.
    /// </summary>
    public interface IVEDiagramLayoutManager
    {
        void Update(DiagramManager diagramManager, VEDiagramType currentDiagramType, bool isNeedToCollapse);
    }
}
