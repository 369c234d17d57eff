/*
 * Carries the options for the Transact-SQL called-hierarchy diagram: the inherited hierarchy
 * settings plus a layout and a hidden item count. GetCalledHierarchyDiagram reads DiagramLayout
 * from it when it builds the diagram.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    [Serializable]
    public class VETSCalledHierarchyDiagramControlParams : TSHierarchyMacroConfiguration, IVEMacroParameters
    {
        private VEDiagramLayout diagramLayout;

        public VETSCalledHierarchyDiagramControlParams()
        {
            DiagramLayout = VEDiagramLayout.ORTHOGONAL;
            NumberOfItemsDisplayed = 300;
        }

        /// <summary>
        /// The call new VETSCalledHierarchyDiagramControlParams() resolves to the parameterless
        /// constructor, so this one runs only with an explicit layout. Both constructors set 300
        /// items.
        /// </summary>
        public VETSCalledHierarchyDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.ORTHOGONAL)
        {
            DiagramLayout = veDiagramLayout;
            NumberOfItemsDisplayed = 300;
        }

        // Description du Layout du resultat
        [Editor(typeof(DiagramLayoutEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Display")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout {
            get
            {
                return diagramLayout;
            }
            set
            {
                // The cast is a same-type conversion and does not change the value.
                diagramLayout = (VEDiagramLayout) value;
            }
        }
        [Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }
        /// <summary>
        /// Clamps only the lower bound, so 0 or -5 become 1 and values of 1 or more are kept as
        /// they are.
        /// </summary>
        public void CheckParameters()
        {
            if (NumberOfItemsDisplayed < 1)
            {
                NumberOfItemsDisplayed = 1;
            }
        }
    }
}
