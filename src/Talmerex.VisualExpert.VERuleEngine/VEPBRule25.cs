/*
 * Flags PowerBuilder variable declarations whose modifier text is Public, in two passes that share
 * one dictionary of findings. The first pass walks the parsed syntax tree recursively. It pairs
 * each node whose text is compared with Public with the RuleId 171 node at the same position under
 * a common parent, and records a match keyed by the span of that node's RuleId 102 child. The
 * second pass turns each recorded match into a code-rule link from the found item to the rule
 * item, added to the component's link list. The tree pass must run before the link pass, and
 * component data is built on demand before either.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule VisualExpert_PowerBuilder_Rule_25 : Fields should not have 'public' accessibility
    /// </summary>
    public class VEPBRule25 : VECodeRule
    {
        #region Properties

        /// <summary>
        /// Gets the rule description
        /// </summary>
        public override string Description
        {
            get { return "Fields should not have public accessibility"; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Create an instance of VEPBRule25 class
        /// </summary>
        public VEPBRule25() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            // Only the parameterless constructor sets TechDebt, so callers of the full constructor
            // get the base value.
            this.TechDebt = 5;
        }

        /// <summary>
        /// Create an instance of VEPBRule25 class
        /// </summary>
        public VEPBRule25(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }
        #endregion
        #region Doc Functions
        /// <summary>
        /// Appends one HTML-annotated sample to the base list, with the two Public declarations
        /// marked in red; the private declaration in the same block shows a line that passes.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> resultLi = base.Doc_GetNonCompliantCode();
            resultLi.Add(@"type variables
private double id_seconds
public string id <span style=""color:#FF0000"";><b>// 'Public' is not compliance</b></span>
public int cnt <span style=""color:#FF0000"";><b>// 'Public' is not compliance</b></span>
end variables");

            return resultLi;
        }

        /// <summary>
        /// Adds no sample of its own, so the compliant list is exactly what the base class returns.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Process the current rule.
        /// </summary>
        /// <param name="data"> the search rule data. </param>
        public override void Process(VERuleData data)
        {
            FindPublicAccessModifiers(data as VEPBRuleData);
        }

        /// <summary>
        /// Global Variable and SharedVariable should not have 'Public' accessibility
        /// </summary>
        /// <param name="data">VEPBRuleData</param>
        private void FindPublicAccessModifiers(VEPBRuleData data)
        {
            // input check for rule
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // An empty tree has nothing to walk, so the rule stops before building component data.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            if (data.ComponentData == null)
            {
                // Component data is built lazily here because the link pass reads
                // ComponentData.CurrentComponent and its ContainerFinder.
                data.SetComponentData();
            }

            // Keyed by the span of the RuleId 102 child and valued by a span running from the
            // Public text to that child's end; filled by the tree pass and read by the link pass.
            Dictionary<SearchMatch, SearchMatch> failResults = new Dictionary<SearchMatch, SearchMatch>();
            // The tree pass must come first: the link pass only reads failResults and returns at
            // once when it is empty.
            FindPublicAccessModifiersInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindPublicAccessModifiersInternal(data, failResults);
        }

        private void FindPublicAccessModifiersInternal(string contents, RuleSet rule, Dictionary<SearchMatch, SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only nodes with RuleId 167 that have children are inspected here; every node,
            // inspected or not, is descended into at the bottom.
            if (167 == rule.RuleId && rule.Children.Count > 0)
            {
                List<RuleSet> lcRules = rule.Children.Where(c => c.RuleId == 1).ToList();

                if (lcRules != null && lcRules.Count != 0)
                {
                    List<RuleSet> acsRules = rule.Children.Where(c => c.RuleId == 171).ToList();

                    // RuleId 1 and RuleId 171 children are paired by index, so this runs only when
                    // their counts match; with two RuleId 1 children and one RuleId 171 child,
                    // nothing at this node is checked.
                    if (acsRules != null && acsRules.Count != 0
                        && lcRules.Count == acsRules.Count)
                    {
                        for (int index = 0; index < lcRules.Count; index++)
                        {
                            VELocationInfo lcInfo = lcRules[index].SetLinkLocationInfo();
                            string accConent = VECodeRuleHelper.GetContent(lcInfo, contents, true);

                            // The comparison is exact and case-insensitive, so PUBLIC and public
                            // are flagged while text such as publicvar is not.
                            if (!string.IsNullOrEmpty(accConent)
                                && string.Equals(accConent, "Public", System.StringComparison.OrdinalIgnoreCase))
                            {
                                // The match starts at the Public text's location; its end is moved
                                // below so the reported span runs from the modifier to the end of
                                // the RuleId 102 child.
                                SearchMatch failResult = new SearchMatch(this.VERuleID, lcInfo, sourceCodeExtractedId);
                                RuleSet acRule = acsRules[index];
                                if (acRule.Children.Count > 0)
                                {
                                    RuleSet multiLang = acRule.Children.FirstOrDefault(c => c.RuleId == 102);
                                    if (multiLang != null)
                                    {
                                        int findEndPos = multiLang.GetEndIndex();
                                        int findStartPos = multiLang.GetStartIndex();

                                        // The key covers only the RuleId 102 child, the same span
                                        // the link pass hands to FindItem to locate the item.
                                        SearchMatch keyValue = new SearchMatch(this.VERuleID, findStartPos, findEndPos);
                                        failResult.EndIndex = findEndPos;

                                        // If the same key is reached twice, the first recorded
                                        // match is kept.
                                        if (!failResults.ContainsKey(keyValue))
                                        {
                                            failResults.Add(keyValue, failResult);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Recursion goes into every child, including those of a node already checked, so
            // nested declaration blocks are visited too.
            foreach (RuleSet subNode in rule.Children)
            {
                FindPublicAccessModifiersInternal(contents, subNode, failResults, sourceCodeExtractedId);
            }
        }

        private void FindPublicAccessModifiersInternal(VEPBRuleData data, Dictionary<SearchMatch, SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }

            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.Items == null)
            {
                return;
            }

            // Links point at the rule's own item when set, otherwise at the system type registered
            // under powerobject; if both are null, no link is added for any finding.
            VEParserItemBase component = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var detail in failResults)
            {
                // A finding whose key does not resolve to a parser item is dropped without a link.
                VEParserItemBase item = data.ComponentData.ContainerFinder.FindItem(detail.Key);
                if (item != null)
                {
                    // expression
                    string expression = string.Format("public_variable_{0}_{1}", item.Name, this.VERuleID);
                    if (component != null)
                    {
                        // The expression joins the item name and rule id; for a variable named cnt
                        // it is public_variable_cnt_ followed by the rule id.
                        VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, item, expression) as VEPowerBuilderLink;
                        // find the location informaiton in the module
                        detail.Value.CopyLocationInfoTo(link);
                        link.Destination = component;
                        link.TypeOfLink = VELinkType.CodeRule;
                        data.ComponentData.ComponentLinks.Add(link);
                    }
                }
            }
        }
        #endregion
    }
}
