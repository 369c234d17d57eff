/*
 * Holds the two switches that GetInheritanceDependencies reads to include ancestors, descendants
 * or both; the localized attributes supply each switch's category, display name and description.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    [Serializable]
    public class InheritanceDepConfig
    {
        /// <summary>
        /// Both switches start true to match their DefaultValue attributes, which by themselves do
        /// not set a value.
        /// </summary>
        public InheritanceDepConfig()
        {
            this.AncestorsRequired = true;
            this.DescendantRequired = true;
        }

        #region properties
        [LocalizedCategoryAttribute("HierarchyConfiguration")]
        [DefaultValue(true)]
        [LocalizedDisplayName("AncestorsRequired")]
        [LocalizedDescription("AncestorsRequired")]
        public bool AncestorsRequired { get; set; }

        [LocalizedCategoryAttribute("HierarchyConfiguration")]
        [DefaultValue(true)]
        [LocalizedDisplayName("DescendantRequired")]
        [LocalizedDescription("DescendantRequired")]
        public bool DescendantRequired { get; set; }
        #endregion
    }
}
