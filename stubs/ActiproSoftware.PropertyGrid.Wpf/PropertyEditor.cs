// Stand-in for Actipro's PropertyGrid property editor base class (the product is not served):
// only the members the VisualExpert code overrides. The real editor supplies the value template
// a property grid shows for a property; without a grid nothing reads these.
using System.Windows;
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Grids.PropertyEditors
{
    public class PropertyEditor
    {
        public virtual DataTemplate ValueTemplate { get; set; }

        public virtual object ValueTemplateKey { get; set; }

        public virtual DataTemplateSelector ValueTemplateSelector { get; set; }
    }
}
