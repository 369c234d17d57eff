using System.Windows;
using ActiproSoftware.Windows.Controls.Grids;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Talmerex.VisualExpert.CodeRules;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the <see cref="VENameFilterStrategy"/> field editor.
    /// </summary>
    public class VENameFilterStrategyEditor : PropertyEditor
    {
        /// <inheritdoc/>
        public override DataTemplate ValueTemplate { get => null; set { } }

        /// <inheritdoc/>
        public override object ValueTemplateKey => PropertyEditors.VENameFilterStrategyEditorTemplateKey;

        /// <inheritdoc/>
        public override System.Windows.Controls.DataTemplateSelector ValueTemplateSelector { get => null; set { } }

        /// <inheritdoc/>
        public VENameFilterStrategyEditor() : base()
        {
        }
    }
}
