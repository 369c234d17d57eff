using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary
{
    /// <summary>
    /// Datatemplate behind the component list of a project for PowerBuilder inventory.
    /// </summary>
    public class PSProjectSummaryComponentList : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PSProjectSummayrComponentListData;

        /// <summary>
        /// Gets the original item name.
        /// </summary>
        public string Name
        {
            get
            {
                // Read from the bound item, so VEItem must be set before this is used.
                return VEItem.Name;
            }
        }

        /// <summary>
        /// Gets the original item icon.
        /// </summary>
        public VEDisplayIconType DisplayIcon
        {
            get
            {
                // Exposes the item's own icon type unchanged.
                return VEItem.DisplayIcon;
            }
        }

        /// <summary>
        /// Gets the original item number of components.
        /// </summary>
        public string NumberOfComponents
        {
            get
            {
                // The component count arrives as the item's display description, so it is text in
                // whatever format the macro wrote, not a number.
                return VEItem.DescriptionDisplay;
            }
        }
        #region IVEIDocGetData Members

        /// <summary>
        /// Fill data in document.
        /// </summary>
        /// <param name="cxt">Documentation context.</param>
        /// <param name="item">Current item.</param>
        /// <param name="parentNode">Parent node.</param>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
        }

        #endregion

    }
}
