using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    /// <summary>
    /// The grouping property editor; its only real output is the template key below.
    /// </summary>
    public class VECodeRuleGroupingEditor : PropertyEditor
    {
        /// <summary>Gets or sets the property editor's data template.</summary>
        /// <returns>A <strong>DataTemplate</strong> object that represents the the property editor's view.</returns>
        /// <remarks>Use the <see cref="P:ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor.ValueTemplateKey" /> property instead when appliable.</remarks>
        public override DataTemplate ValueTemplate
        {
            // Returns null so that the grid falls back to ValueTemplateKey; values assigned here
            // are discarded.
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>Gets or sets the unique key of the data template that should be used in a <strong>ValueTemplateSelector</strong> when rendering the property editor's value.</summary>
        /// <returns>A <strong>DataTemplateKey</strong> object that represents the unique key of the cell's data template.</returns>
        public override object ValueTemplateKey
        {
            // The key has to match a data template registered under the same name in the engine's
            // resources.
            get
            {
                return Talmerex.VisualExpert.Engine.Macro.PropertyEditors.VECodeRuleGroupingEditorTemplateKey;
            }
        }

        /// <summary>Gets or sets an optional <strong>DataTemplateSelector</strong> for custom logic when selecting a data template to use per item and container in the collection of items.</summary>
        /// <returns>A <strong>DataTemplateSelector</strong> object.</returns>
        /// <remarks>Use the <see cref="P:ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor.ValueTemplateKey" /> property instead when appliable.</remarks>
        public override DataTemplateSelector ValueTemplateSelector
        {
            // No selector is used, so the template comes from the key; assignments are ignored.
            get
            {
                return null;
            }
            set
            {
                
            }
        }
    }
}
