/*
 * Chooses layout parameters by diagram type and hands them to the base layout manager: data model
 * diagrams go to UpdateDataModelDiagram along with the collapse flag, and every other type goes to
 * UpdateDiagram.
 */
namespace Talmerex.VisualExpert.UI.Diagram.Layout
{
    using DevExpress.Diagram.Core;
    using Talmerex.VisualExpert.Common.Diagram;

    using Talmerex.VisualExpert.UI.Managers;
    using Talmerex.VisualExpert.Common;
    using Engine.Tools;

    public class VECommonLayoutManager : VEDiagramLayoutManager, IVEDiagramLayoutManager
    {
        #region Public Methods and Operators


        public void Update(DiagramManager diagramManager,
                                    VEDiagramType currentDiagramType, bool isNeedToCollapse)
        {
            switch (currentDiagramType)
            {
                case VEDiagramType.DataModelDiagram:
                    UpdateDataModelDiagram(diagramManager, isNeedToCollapse, 35, 55, 45, 3,-5);
                    break;
                // The collapse flag is not used on this path, because UpdateDiagram takes no such
                // argument.
                default:   
                
                    UpdateDiagram(diagramManager, 35, 55, 45, 10,-5);
                    break;
            }
        }

       

        #endregion
    }
}
