/*
 * Builds the code-inspection branch of a documentation tree and gives a report the list of
 * code-rule roots. FillData picks a per-language subtree from the item's display icon and creates
 * one node for it. It then asks the context to run the matching macro twice under that node, first
 * for the listing template and then for the rule-details template. CodeRulesRoot fetches its rows
 * through GetData only when first read, and keeps them for later reads.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection
{   
    public class VECodeInspectionData : VEDocDataTemplate, VEIDocGetData
    {
        
        /// <summary>
        /// Global Id of  VECodeInspectionData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.VECodeInspectionData;

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // The copy starts with no cached rule list, so it fetches its own data on first read.
            return new VECodeInspectionData();
        }

        /// <summary>
        /// Gets a value used as an ID.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get
            {
                return GlobalId;
            }
        }

        #endregion

        public string Name
        {
            get
            {
                // Reads through VEItem, so the item must be set before this is called.
                return this.VEItem.Name; 
            }
        }

        #region Private Fields

        List<VEItemListing> _pbCodeRules;
        List<VEItemListing> _plCodeRules;
        List<VEItemListing> _tsCodeRules;
        List<VECodeRuleListingData> _codeRulesRoot;

        #endregion

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
        }

        public List<VECodeRuleListingData> CodeRulesRoot
        {
            get
            {
                if (_codeRulesRoot == null)
                {
                    // Fetched on first access and then kept. If GetData gives null, the field
                    // stays null and the next read fetches again.
                    _codeRulesRoot = GetData<VECodeRuleListingData>("CR_GetCodeRulesRoot");
                }

                return _codeRulesRoot;
            }
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // A null item adds nothing to the tree.
            if (item != null)
            {
                // Only these three icons produce a node; any other icon leaves parentNode
                // unchanged.
                switch(item.DisplayIcon)
                {
                    case VEDisplayIconType.CodeRulesPowerBuilder:
                        // The node key is the hierarchy id with each '/' turned into '_', followed
                        // by a per-language suffix. For example, "A/B" becomes "A_B" followed by
                        // the PBCodeInspection value.
                        VEDocNode pbCodeRuleNode = parentNode.CreateNode(item.Name, item.DisplayIcon, VEReportType.VECodeRuleListingReport, item, item.HierarchyId.Replace("/", "_") + VECodeRuleList.PBCodeInspection, 3);
                        // Set false so the node stays in the tree even when the macros add no
                        // children under it.
                        pbCodeRuleNode.CanBeDeleteIfNoChild = false;
                        // The same macro runs first with the listing template and then with the
                        // details template, and both attach their results under the new node.
                        cxt.ExecuteMacroWithFilter(item, "CR_GetAllPBCodeRules", VECodeRuleListingData.GlobalId, pbCodeRuleNode);
                        cxt.ExecuteMacroWithFilter(item, "CR_GetAllPBCodeRules", VECodeRuleDetailsData.GlobalId, pbCodeRuleNode);
                        break;
                    case VEDisplayIconType.CodeRulesOracle:
                        VEDocNode plCodeRuleNode = parentNode.CreateNode(item.Name, item.DisplayIcon, VEReportType.VECodeRuleListingReport, item, item.HierarchyId.Replace("/", "_") + VECodeRuleList.PLCodeInspection, 3);
                        plCodeRuleNode.CanBeDeleteIfNoChild = false;
                        cxt.ExecuteMacroWithFilter(item, "CR_GetAllPLCodeRules", VECodeRuleListingData.GlobalId, plCodeRuleNode);
                        cxt.ExecuteMacroWithFilter(item, "CR_GetAllPLCodeRules", VECodeRuleDetailsData.GlobalId, plCodeRuleNode);
                        break;
                    case VEDisplayIconType.CodeRulesSqlServer:
                        VEDocNode tsCodeRuleNode = parentNode.CreateNode(item.Name, item.DisplayIcon, VEReportType.VECodeRuleListingReport, item, item.HierarchyId.Replace("/", "_") + VECodeRuleList.TSCodeInspection, 3);
                        tsCodeRuleNode.CanBeDeleteIfNoChild = false;
                        cxt.ExecuteMacroWithFilter(item, "CR_GetAllTSCodeRules", VECodeRuleListingData.GlobalId, tsCodeRuleNode);
                        cxt.ExecuteMacroWithFilter(item, "CR_GetAllTSCodeRules", VECodeRuleDetailsData.GlobalId, tsCodeRuleNode);
                        break;
                }
            }
        }
    }
}
