using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Class that represent the VEPBRule74 (#76).
    /// </summary>
    public class VEPBRule76 : VECodeRule
    {
        /// <summary>
        /// Gets the description of the code rule.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Uncommented scripts";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule76"/> class.
        /// </summary>
        public VEPBRule76()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, null)
        {
            this.TechDebt = 5;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule76"/> class.
        /// </summary>
        /// <param name="cateotry">The rule type.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The script language.</param>
        /// <param name="active">If set to <c>true</c> , the rule is active.</param>
        /// <param name="matchType">The Match type.</param>
        /// <param name="isIgnoreCase">If set to <c>true</c> , ignore the case.</param>
        /// <param name="regexPatterns">The regular expressions.</param>
        public VEPBRule76(
            VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets the non compliant code.
        /// </summary>
        /// <returns>
        /// A list of non compliant code.
        /// </returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns>
        /// A list of compliant code.
        /// </returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Processes the specified input data.
        /// </summary>
        /// <param name="data">The input data.</param>
        public override void Process(VERuleData data)
        {
            FindUncommentedScripts(data as VEPBRuleData);
        }

        /// <summary>
        /// Reports each item of the current component that has no comment item nested under its
        /// hierarchy, once per item. A null input, a missing component or an empty item set
        /// produces no links.
        /// </summary>
        private void FindUncommentedScripts(VEPBRuleData data)
        {
            if (data == null)
            {
                return;
            }

            VEPBComponentData componentData = data.ComponentData;

            if (componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Items == null || componentData.CurrentComponent.Items.Count == 0)
            {
                return;
            }

            // Violation links point to the rule's own item when it is set, and otherwise fall back
            // to the "powerobject" system type. If neither exists, nothing is reported.
            VEParserItemBase destinationObject = this.RuleItem ?? data.PBSystemTypes["powerobject"];
            if (destinationObject == null)
            {
                return;
            }

            // Null entries are skipped so that one gap in the item map does not stop the scan of
            // the remaining items.
            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> urItem in componentData.CurrentComponent.Items)
            {
                if (urItem.Value == null)
                {
                    continue;
                }

                this.IsUncommentedScripts(urItem.Value, destinationObject, data);
            }
        }

        /// <summary>
        /// Only items extracted from the source being processed, and of a type the helper accepts,
        /// are checked. This keeps items from other extractions from being reported again.
        /// </summary>
        private void IsUncommentedScripts(VEPowerBuilderObjectItem urItem, VEParserItemBase destinationObject, VEPBRuleData data)
        {
            if (urItem.SourceCodeExtractedId == data.SourceCodeExtractedId && VERuleHelper.IsValidPBItemType(urItem.Type))
            {
                if (!CheckCommentExists(urItem.HierarchyId, data.ComponentData.CurrentComponent.Comments))
                {
                    // The link name is the item name, a dash, then the rule id. For example, item
                    // "wf_init" under rule "76" gives "wf_init-76".
                    var codeRuleName = urItem.Name + "-" + this.VERuleID;
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, urItem, codeRuleName) as VEPowerBuilderLink;
                    urItem.CopyLocationInfoTo(link);
                    link.Destination = destinationObject;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Returns true when at least one comment's hierarchy id descends from the given parent id.
        /// A null or empty comment list always yields false, so every valid item in a component
        /// without comments is flagged.
        /// </summary>
        private bool CheckCommentExists(string parentHierarchyId, List<VEPowerBuilderObjectItem> comments)
        {
            bool comFound = false;
            if (comments != null && comments.Count > 0)
            {
                comFound = comments.Any(x => VESQLQueryHelper.IsDescendantOf(x.HierarchyId, parentHierarchyId, false));
            }

            return comFound;
        }
    }
}
