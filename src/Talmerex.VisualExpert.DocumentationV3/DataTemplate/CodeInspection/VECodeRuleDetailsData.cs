/*
 * Gives a rule-details report one code rule's name, description, category, severity, HTML
 * documentation and list of issues. FillData adds a hidden node for the rule. When the item
 * carries a rule id, FillData fetches that rule's documentation from the engine and stores it
 * under "CR_HtmlDesc", then runs the "CR_GetIssuesFound" macro. HtmlDescription and IssuesFound
 * later read back through GetData using those same keys.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection
{   
    public class VECodeRuleDetailsData : VEDocDataTemplate, VEIDocGetData
    {
        
        /// <summary>
        /// Global Id of  VECodeRuleDetailsData.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.VECodeRuleDetailsData;

        #region Abstract Methods

        /// <summary>
        /// Make a clone.
        /// </summary>
        /// <returns>The clone.</returns>
        public override VEIDocDataTemplate Clone()
        {
            // A clone begins with no cached issue list.
            return new VECodeRuleDetailsData();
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
                return this.VEItem.Name; 
            }
        }

        public string Description
        {
            get
            {
                return this.VEItem.DescriptionDisplay; 
            }
        }

        public string Category
        {
            get
            {
                // Category and Severity read item attributes directly on every access, with no
                // caching.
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

        public string HtmlDescription
        {
            get
            {
                // Returns what FillData saved under this key for the item, and reads it anew on
                // each access.
                return GetData(VEItem, "CR_HtmlDesc");
            }
        }

        #region Private Fields

        List<VEItemListing> _issuesFound;

        #endregion

        public List<VEItemListing> IssuesFound
        {
            get
            {
                if (_issuesFound == null)
                {
                    // Loaded on the first read and reused; a null result is fetched again on the
                    // next read.
                    _issuesFound = GetData<VEItemListing>("CR_GetIssuesFound");
                }

                return _issuesFound;
            }
        }

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            if (item != null)
            {
                VEDocNode codeRuleNode = parentNode.CreateNode(item.Name, item.DisplayIcon, VEReportType.VECodeRuleDetailsReport, item, item.HierarchyId.Replace("/", "_") + VECodeRuleList.CodeInspectionRoot, 3);
                
                // The node is kept even without children, but it is not shown in the tree view.
                codeRuleNode.CanBeDeleteIfNoChild = false;
                codeRuleNode.DisplayInTreeview = false;

                string codeRuleInfoId = item.GetAttribute(VEAttributeType.CodeRuleUniqueID);
                string codeRuleHtmlDesc = string.Empty;

                // Without a rule id, no documentation is fetched or saved for the item.
                if (!string.IsNullOrEmpty(codeRuleInfoId))
                {
                    codeRuleHtmlDesc = cxt.Engine.GetCodeRuleInfoDocumentation(codeRuleInfoId);
                    SaveData(item, "CR_HtmlDesc", codeRuleHtmlDesc);
                }

                // Runs under the same key string that IssuesFound later passes to GetData.
                cxt.ExecuteMacroWithFilter(item, "CR_GetIssuesFound");
            }
        }
    }
}
