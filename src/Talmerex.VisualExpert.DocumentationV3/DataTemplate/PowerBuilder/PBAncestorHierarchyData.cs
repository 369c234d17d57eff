using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// PBAncestorHierarchy data template.
    /// </summary>
    public class PBAncestorHierarchyData : VEDocDataTemplate
    {
        /// <summary>
        /// Gets the global id for this kind of data.
        /// To use if the Id of the instance is unknown.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBAncestorHierarchyData;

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
            return new PBAncestorHierarchyData();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ancestor hierarchy Id.
        /// </summary>
        public string HierarchyId
        {
            // Each ancestor row carries its own hierarchy id, which can be used to tell apart
            // ancestors that share a name.
            get { return VEItem.HierarchyId; }
        }

        /// <summary>
        /// Gets the ancestor name.
        /// </summary>
        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        public VEItemType Type
        {
            // Exposes the item's type so rows can be grouped or shown by kind.
            get { return VEItem.Type; }
        }

        /// <summary>
        /// Gets the icon type.
        /// </summary>
        public VEDisplayIconType DisplayIcon
        {
            get { return VEItem.DisplayIcon; }
        }

        #endregion

    }
}
