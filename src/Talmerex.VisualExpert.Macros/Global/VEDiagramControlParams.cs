/*
 * Serializable diagram settings for a macro: a layout chosen through a custom property editor, and
 * a hidden item cap that both constructors set to 300.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

namespace Talmerex.VisualExpert.Macros.Global
{
    /// <summary>
    /// VEDiagramMacroParams
    /// </summary>
    [System.Serializable]
    public class VEDiagramControlParams : IVEMacroParameters
    {
        private VEDiagramLayout diagramLayout;

        public VEDiagramControlParams()
        {
            DiagramLayout = VEDiagramLayout.Left_Right;
            NumberOfItemsDisplayed = 300;
        }

        /// <summary>
        /// A call with no argument binds to the parameterless constructor, and both produce the
        /// same values, so this overload differs only when a layout is passed.
        /// </summary>
        public VEDiagramControlParams(VEDiagramLayout veDiagramLayout = VEDiagramLayout.Left_Right)
        {
            DiagramLayout = veDiagramLayout;
            NumberOfItemsDisplayed = 300;
        }

        /// <summary>
        /// Diagram layout
        /// </summary>
        [System.ComponentModel.Editor(typeof(DiagramLayoutEditor), typeof(PropertyEditor))]
        [LocalizedCategory("Display")]
        [LocalizedDisplayName("DiagramLayoutName")]
        [LocalizedDescription("DiagramLayoutName")]
        public VEDiagramLayout DiagramLayout
        {
            get => diagramLayout;
            set => diagramLayout = value;
        }

        /// <summary>
        /// Number of items to be displayed
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int NumberOfItemsDisplayed { get; set; }

        /// <summary>
        /// Check if the arguments are correct
        /// </summary>
        public void CheckParameters()
        {
            // Low values are clamped rather than rejected: 0 or -5 become 1. Larger values pass
            // unchanged, since there is no upper bound.
            if (NumberOfItemsDisplayed < 1) NumberOfItemsDisplayed = 1;
        }
    }
}
