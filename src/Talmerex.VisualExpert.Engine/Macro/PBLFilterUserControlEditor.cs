using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// The PBL filter UserControl editor.
    /// </summary>
    public class PBLFilterUserControlEditor : PropertyEditor
    {
        /// <summary>
        /// Gets or sets the data template that is used to display the selected value.
        /// </summary>
        /// <value></value>
        public override DataTemplate ValueTemplate
        {

            // Always returns null and ignores assignments, so the template comes only from
            // ValueTemplateKey.
            get { return null; }

            set
            {

                //	Do Nothing

            }

        }

        /// <summary>
        /// Gets or sets the data template key for the data template that is used to display the selected value.
        /// </summary>
        /// <value></value>
        public override object ValueTemplateKey
        {

            // The grid resolves the DynamicPBLTemplate resource through this key; the resource has
            // to be defined under the same ComponentResourceKey.
            get { return PropertyEditors.DynamicPBLTemplateKey; }

        }

        /// <summary>
        /// Gets or sets an instance of <see cref="T:System.Windows.Controls.DataTemplateSelector" /> that returns the data template that is used to display the selected value.
        /// </summary>
        /// <value></value>
        public override DataTemplateSelector ValueTemplateSelector
        {

            // Always null and setting it has no effect, so a selector can never override the keyed
            // template.
            get { return null; }

            set
            {

                //	Do nothing

            }

        }

    }

}
