using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    /// <summary>
    /// The result status property editor; like the grouping editor, it works only through its
    /// template key.
    /// </summary>
    public class VECodeRuleResultStatusEditor : PropertyEditor
    {
        /// <summary>Gets or sets the property editor's data template.</summary>
        /// <returns>A <strong>DataTemplate</strong> object that represents the the property editor's view.</returns>
        /// <remarks>Use the <see cref="P:ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor.ValueTemplateKey" /> property instead when appliable.</remarks>
        public override DataTemplate ValueTemplate
        {
            // Returns null so that ValueTemplateKey is used; the setter drops whatever it is
            // given.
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
            // The key has to match a data template registered under this name in the engine's
            // property editors.
            get
            {
                return Talmerex.VisualExpert.Engine.Macro.PropertyEditors.VECodeRuleResultStatusEditorTemplateKey;
            }
        }

        /// <summary>Gets or sets an optional <strong>DataTemplateSelector</strong> for custom logic when selecting a data template to use per item and container in the collection of items.</summary>
        /// <returns>A <strong>DataTemplateSelector</strong> object.</returns>
        /// <remarks>Use the <see cref="P:ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor.ValueTemplateKey" /> property instead when appliable.</remarks>
        public override DataTemplateSelector ValueTemplateSelector
        {
            // Returns null so that template lookup goes by key; values set here are not kept.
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
