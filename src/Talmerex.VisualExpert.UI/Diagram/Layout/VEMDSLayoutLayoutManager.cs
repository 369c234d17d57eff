/*
 * Chooses the update routine by diagram type. Custom_Relationship_Diagram runs
 * UpdateDataModelDiagram with the collapse flag, TreeView runs UpdateImpactAnalysisDiagram, and
 * every other type runs UpdateDiagram, all with their default spacings. The collapse flag is used
 * only in the first case.
 */
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.UI.Managers;

namespace Talmerex.VisualExpert.UI.Diagram.Layout;

public class VEMDSLayoutLayoutManager : VEDiagramLayoutManager, IVEDiagramLayoutManager
{
    public void Update(DiagramManager diagramManager, VEDiagramType currentDiagramType, bool isNeedToCollapse)
    {
        switch (currentDiagramType)
        {
            case VEDiagramType.Custom_Relationship_Diagram:
                UpdateDataModelDiagram(diagramManager, isNeedToCollapse);
                break;
            case VEDiagramType.TreeView:
                UpdateImpactAnalysisDiagram(diagramManager);
                break;
            default:
                UpdateDiagram(diagramManager);
                break;
        }
    }
}
