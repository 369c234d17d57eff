/*
 * Carries the options for the Transact-SQL impact analysis diagram: every Show switch from
 * TSImpactAnalysisConfiguration plus a layout and a hidden item count. GetImpactAnalysisDiagram
 * reads both the switches and DiagramLayout from it.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    [Serializable]
    public class VETSImpactAnalysisDiagramControlParams : TSImpactAnalysisConfiguration, IVEMacroParameters
    {
        private VEDiagramLayout diagramLayout;

        public VETSImpactAnalysisDiagramControlParams()
        {
            DiagramLayout = VEDiagramLayout.ORTHOGONAL;
            NumberOfItemsDisplayed = 300;
        }

        /// <summary>
        /// Chosen only when a layout argument is written, because a call without arguments binds to
        /// the parameterless constructor. Either path sets 300 items.
        /// </summary>
        public VETSImpactAnalysisDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.ORTHOGONAL)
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
                // Casting to the property's own enum type leaves the value untouched.
                diagramLayout = (VEDiagramLayout) value;
            }
        }
        [Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }
        /// <summary>
        /// Raises any count below 1 to 1, for example -3 becomes 1, and leaves counts of 1 or more
        /// unchanged.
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
