/*
 * Extends DevExpress's content item controller; its only override drops the property named
 * "Content" from the item properties the base controller reports and keeps every other property.
 */
using DevExpress.Xpf.Diagram;
using System.ComponentModel;
using System.Linq;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEItemDiagramContentItemController : DiagramContentItemController
    {
        public VEItemDiagramContentItemController(DiagramContentItem item) : base(item)
        {
        }

        protected override System.Collections.Generic.IEnumerable<PropertyDescriptor> GetItemPropertiesCore()
        {
            // Avoid contextmenu event.
            return base.GetItemPropertiesCore().Where(x => x.Name != "Content");
        }
    }
}
