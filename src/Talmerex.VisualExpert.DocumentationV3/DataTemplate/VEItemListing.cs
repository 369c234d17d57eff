using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// Contains the list of type of data that an item can have.
    /// </summary>
    public class VEItemListing : VEDocDataTemplate
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.VEItemListingData;

        #region IVEDataTemplate Members

        /// <summary>
        /// Gets the id of the data template.
        /// </summary>
        public override VEDataTemplateType Id
        {
            // Every instance reports the shared static GlobalId, so reassigning that field changes
            // the id of all instances at once.
            get { return GlobalId; }
        }

        /// <summary>
        /// Clone data template.
        /// </summary>
        /// <returns>clone</returns>
        public override VEIDocDataTemplate Clone()
        {
            // The clone is a new, empty instance with no item attached, and only the template type
            // carries over.
            return new VEItemListing();
        }
        #endregion

        #region Common

        /// <summary>
        /// The items Id
        /// </summary>
        public string ItemId
        {
            // This is the item's hierarchy id, so two listings built from the same item return the
            // same ItemId.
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
            get { return VEItem.DisplayIcon; }
        }

        /// <summary>
        /// The items description
        /// </summary>
        public string Description
        {
            // Returns the display form of the description, not the raw Description value.
            get { return VEItem.DescriptionDisplay; }
        }

        #endregion

    }
}
