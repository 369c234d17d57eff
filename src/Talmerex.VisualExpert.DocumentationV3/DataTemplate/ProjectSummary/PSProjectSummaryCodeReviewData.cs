using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary
{
    /// <summary>
    /// Project Summary data template.
    /// </summary>
    public class PSProjectSummaryCodeReviewData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PSProjectSummaryCodeReviewData;

        #region IVEDataTemplate Members

        /// <summary>
        /// Gets the id of the data template.
        /// </summary>
        public override VEDataTemplateType Id
        {
            // Every instance reports the shared static GlobalId, so reassigning that field affects
            // all instances.
            get { return GlobalId; }
        }

        /// <summary>
        /// Clone data template.
        /// </summary>
        /// <returns>clone</returns>
        public override VEIDocDataTemplate Clone()
        {
            // The clone is a new, empty instance with no item attached.
            return new PSProjectSummaryCodeReviewData();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the original item name.
        /// </summary>
        public string Name
        {
            // Read from the bound item, so VEItem must be set before this is used.
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Gets the original item icon.
        /// </summary>
        public VEDisplayIconType DisplayIcon
        {
            // Exposes the item's own icon type unchanged.
            get { return VEItem.DisplayIcon; }
        }

        #endregion

        #region IVEIDocGetData Members

        /// <summary>
        /// Fill data.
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
