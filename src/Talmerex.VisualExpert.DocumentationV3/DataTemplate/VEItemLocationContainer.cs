using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// ItemLocation data template.
    /// </summary>
    public class VEItemLocationContainer : VEDocDataTemplate
    {
        /// <summary>
        /// The items Id
        /// </summary>
        public string Id
        {
            // This Id is the item's hierarchy id string, not a template-type id; this class does
            // not override the template Id.
            get { return VEItem.HierarchyId; }
        }

        /// <summary>
        /// The items name
        /// </summary>
        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// The icon type
        /// </summary>
        public VEDisplayIconType DisplayIconType
        {
            // Reads the icon straight from the bound item, so it is only valid once VEItem is set.
            get { return VEItem.DisplayIcon; }
        }
    }
}
