/*
 * Supplies a code-rule item's display fields to a report template and adds a page node for that
 * item under a given parent. The properties read the name, icon, description and the rule's
 * category and severity attributes from the item held by the base template.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.Tools;


namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection
{
    public class VECodeRuleListingData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.VECodeRuleListingData;
        public override VEDataTemplateType Id
        {
            get
            {
                return GlobalId;
            }
        }

        /// <summary>
        /// Returns a new, empty instance; no item or loaded data is carried over.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new VECodeRuleListingData();
        }

        public string Name 
        { 
            get 
            {
                return VEItem.Name;
            } 
        }

        public VEDisplayIconType DisplayIconType 
        {
            get
            {
                return VEItem.DisplayIcon;
            }
        }

        public string Description 
        {
            get
            {
                return VEItem.DescriptionDisplay;
            }
        }

        public string Category 
        {
            get
            {
                return VEItem.GetAttribute(VEAttributeType.CodeRuleCategory);
            }
        }

        public string Severity 
        {
            get
            {
                return VEItem.GetAttribute(VEAttributeType.CodeRuleSeverity);
            }
        }

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
        }

        /// <summary>
        /// Adds a VECodeRuleListingReport page whose file name is the item's hierarchy id with
        /// slashes replaced by underscores. A null item adds nothing, but a null parentNode with a
        /// non-null item throws.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            if(item != null)
            {
                VEDocNode childNode = parentNode.CreateNode(item.Name, item.DisplayIcon, VEReportType.VECodeRuleListingReport, item, item.HierarchyId.Replace("/","_"), 3);
                // The node is kept even when it has no children, and it is left out of the tree
                // view.
                childNode.CanBeDeleteIfNoChild = false;
                childNode.DisplayInTreeview = false;
            }

        }
    }
}
