/*
 * Parameters for the database impact-analysis diagram. They hold a layout choice edited through
 * DiagramLayoutEditor and a hidden item count defaulting to 300, on top of the inherited display
 * flags. GetImpactAnalysisDiagram reads DiagramLayout when preparing the diagram.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using System;
using System.ComponentModel;


namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    [Serializable()]
    public class VEDBImpactAnalysisDiagramControlParams : ImpactAnalysisConfiguration, IVEMacroParameters
    {
        private VEDiagramLayout diagramLayout;

        public VEDBImpactAnalysisDiagramControlParams()
        {
            this.DiagramLayout = VEDiagramLayout.TatrLayout;
            this.NumberOfItemsDisplayed = 300;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, because C# prefers the
        /// overload without optional parameters; both give the same result.
        /// </summary>
        public VEDBImpactAnalysisDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.TatrLayout)
        {
            this.DiagramLayout = veDiagramLayout;
            this.NumberOfItemsDisplayed = 300;
        }

        [Editor(typeof(PLSQL.ImpactAnalysis.DiagramLayoutEditor), typeof(PropertyEditor))]
        [LocalizedCategory("Display")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout
        {
            get { return diagramLayout; }
            set { diagramLayout = value; }
        }

        [Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }

        /// <summary>
        /// Clamps the count to at least 1: 0 or -5 becomes 1, while 300 is left unchanged.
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
