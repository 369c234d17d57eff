using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using System.Xml.Serialization;
using Talmerex.VisualExpert.DocumentationV3.Translation;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// PBArchitecture data template.
    /// </summary>
    public class PBArchitectureData : VEDocDataTemplate
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBArchitectureData;

        #region IVEDataTemplate Members

        /// <summary>
        /// Gets the id of the data template.
        /// </summary>
        public override VEDataTemplateType Id
        {
            // Every instance reports the shared static GlobalId.
            get { return GlobalId; }
        }

        /// <summary>
        /// Clone data template.
        /// </summary>
        /// <returns>clone</returns>
        public override VEIDocDataTemplate Clone()
        {
            // The clone is a new, empty instance with no item attached.
            return new PBArchitectureData();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the original item name.
        /// </summary>
        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Gets the original item icon.
        /// </summary>
        public VEDisplayIconType DisplayIconType
        {
            get { return VEItem.DisplayIcon; }
        }

        /// <summary>
        /// Gets TreeView children that are VEItemUI Objects
        /// </summary>
        public List<VEItemUI> Children
        {
            get 
            { 
                // The cast throws if VEItem is not a VETreeviewItem. Children that are not
                // VEItemUI are dropped, and a new list is built on each read.
                return ((VETreeviewItem)VEItem).Children.ToList().FindAll(X => X is VEItemUI).Cast<VEItemUI>().ToList();
            }
        }

        /// <summary>
        /// Gets the original item description.
        /// </summary>
        public string Description
        {
            // Uses the raw Description, not the display form used by other templates.
            get { return VEItem.Description; }
        }

        /// <summary>
        /// Gets the ParentId
        /// </summary>
        public string ParentID
        {
            // The parent's id lets a page link back to the item's parent.
            get { return VEItem.ParentId; }
        }

        #endregion

    }
}
