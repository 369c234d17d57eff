/*
 * Flags condition chains in PowerBuilder code in which every condition compares the same first
 * operand, a shape that a CHOOSE CASE can express, and records each one as a code-rule link.
 * Process casts the data and calls FindSimpleIFElseIFStatments. That method checks the input,
 * ensures component data exists, walks the syntax tree recursively to collect matches into one
 * list, and then converts the matches into VEPowerBuilderLink entries. Nodes are recognised only
 * by numeric RuleId values. IsValidCondition, GetExpression and GetHashCode decide, for each
 * condition, whether it qualifies and what text its compared operand holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// This rule has no parameter object, so no limit has to be validated.
    /// </summary>
    public class VEPBRule69 : VECodeRule
    {
        #region constructor 

        public VEPBRule69() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder,
            true, VEMatchType.Text, true)
        {
            TechDebt = 5;
        }

        public VEPBRule69(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text
            , bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase,
            regexPatterns)
        {
        }

        #endregion

        #region methods

        public override string Description
        {
            get
            {
                return "CASE should be used for sequences of simple tests";
            }
        }

        /// <summary>
        /// The non-compliant sample shows an IF/ELSEIF chain; the compliant sample shows the same
        /// tests written as CHOOSE CASE.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> results = base.Doc_GetNonCompliantCode();
            results.Add("function string TestFunctionCall (string cnt, int x )\r\n\r\n  IF x = 0 THEN        <span style=\"color:#FF0000\";><b>//Non compliant code (Instead of IF and ELSEIF use Case clause)</b></span>            \r\n        cnt = \"x = 0\";\r\n  ELSEIF x = 1 THEN\r\n        cnt = \"x = 1\";\r\n            ELSE\r\n                  cnt = \"else\";\r\n            END IF;\r\n\r\n            return cnt\r\n\r\nend function");
            return results;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> results = base.Doc_GetCompliantCode();
            results.Add("function string TestFunctionCall (string cnt, int x )\r\n\r\nCHOOSE CASE Real(x)\r\n\r\nCASE x = 0\r\n\tcnt = \"x = 0\"\r\nCASE x = 1\r\n\tcnt = \"x = 1\"\r\nCASE Else \r\n\tcnt = \"x = else\"\r\nEND CHOOSE\r\n\r\n            return cnt\r\n\r\nend function");
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindSimpleIFElseIFStatments(data as VEPBRuleData);
        }

        /// <summary>
        /// Checks the code for IF/ELSEIF sequences that test a single expression and records the failures as links
        /// </summary>
        /// <param name="data">The rule data.</param>
        private void FindSimpleIFElseIFStatments(VEPBRuleData data)
        {
            // Null input and DataWindow sources produce no results.
            if (data.IsNullOrDataWindow())
                return;

            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The link step looks up containers and stores links through ComponentData, so it must
            // exist first.
            if (data.ComponentData == null)
                data.SetComponentData();

            var results = new List<SearchMatch>();

            // The recursive walk starts at the root and fills the list before the link step reads
            // it.
            this.FindSimpleIFElseIFStatmentsInternal(data.Contents, data.ASTBuilder.Root, results, data.SourceCodeExtractedId);
            this.FindSimpleIFElseIFStatmentsInternal(data, results);
        }

        /// <summary>
        /// Adds a link to the component data for each found result
        /// </summary>
        /// <param name="data">The rule data.</param>
        /// <param name="failResults">The results.</param>
        private void FindSimpleIFElseIFStatmentsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
                return;

            if (data.GlobalData == null)
                return;

            // The link destination is the rule's own item, or else the powerobject system type.
            VEParserItemBase powerObject = this.RuleItem ?? data.PBSystemTypes["powerobject"];
            foreach (SearchMatch result in failResults)
            {
                VEParserItemBase containerItem = data.ComponentData.ContainerFinder.GetContainerItem(result);

                if (containerItem == null)
                {
                    // When no container is found for the match, the current component is used;
                    // when there is neither, the match is dropped.
                    containerItem = data.ComponentData.CurrentComponentItem;
                    if (containerItem == null)
                        continue;
                }

                // Every match in one container gets the same key, made from the container name and
                // the rule id.
                var uniqueKeyLink = containerItem.Name + '_' + VERuleID;

                if (powerObject != null)
                {
                    var vePowerBuilderLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, uniqueKeyLink) as VEPowerBuilderLink;

                    result.CopyLocationInfoTo(vePowerBuilderLink);
                    vePowerBuilderLink.Destination = powerObject;
                    vePowerBuilderLink.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(vePowerBuilderLink);
                }
            }
        }

        /// <summary>
        /// Adds a result for each IF statement with ELSEIF branches whose conditions all test the same expression
        /// </summary>
        /// <param name="contents">The source code</param>
        /// <param name="rule">The rule to match</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindSimpleIFElseIFStatmentsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A node is examined only when it has RuleId 106 and at least one direct child with
            // RuleId 58; any other node is only descended into.
            if (rule.RuleId == 106 && rule.Children.Count > 0)
            {
                if (rule.Children.Any(c => c.RuleId == 58))
                {
                    // The conditions are this node's direct children with RuleId 20, taken in
                    // order.
                    List<RuleSet> conditions = rule.Children.Where(c => c.RuleId == 20).ToList();
                    if (conditions != null && conditions.Count > 0)
                    {
                        // The set collects one entry per distinct operand text. Example: the
                        // conditions "x = 0" and "x = 1" both hash the text "x", which leaves a
                        // count of 1 and adds a match; "x = 0" and "y = 1" leave 2 and add
                        // nothing.
                        var expressionHashes = new HashSet<string>();
                        string hash = null;
                        foreach (RuleSet condition in conditions)
                        {
                            // A single condition that contains a node with RuleId 5 or 121 clears
                            // the set and stops the loop, so the whole chain goes unreported.
                            if (IsValidCondition(condition))
                            {
                                RuleSet expression = GetExpression(condition);
                                if (expression != null)
                                {
                                    hash = GetHashCode(expression, contents);
                                    // Conditions with empty text add nothing, so they do not
                                    // prevent a match.
                                    if (!string.IsNullOrEmpty(hash) && !expressionHashes.Contains(hash))
                                        expressionHashes.Add(hash);
                                }
                                else
                                {
                                    // A condition with no comparison is not a simple test.
                                    expressionHashes.Clear();
                                    break;
                                }
                            }
                            else
                            {
                                expressionHashes.Clear();
                                break;
                            }
                        }

                        // Exactly one distinct hash is required. Zero occurs when the loop was
                        // stopped or every text was empty, and a chain with only one usable
                        // condition also reaches one.
                        if (expressionHashes.Count == 1)
                        {
                            // The match takes its location from the examined node itself.
                            failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                }
            }

            // Children are always searched, even after a match, so nested chains are reported
            // separately.
            foreach (RuleSet child in rule.Children)
            {
                FindSimpleIFElseIFStatmentsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Searches depth-first in pre-order for the first node with RuleId 28 and exactly two
        /// children, and returns that node's first child, or null when the subtree has none.
        /// </summary>
        private RuleSet GetExpression(RuleSet rule)
        {
            if (rule.RuleId == 28 && rule.Children.Count == 2)
                return rule.Children[0];

            foreach (RuleSet child in rule.Children)
            {
                RuleSet expression = GetExpression(child);
                if (expression != null)
                    return expression;
            }

            return null;
        }

        /// <summary>
        /// Hashes the source text covered by the node and returns null for empty text, which the
        /// caller then leaves out of the set.
        /// </summary>
        private string GetHashCode(RuleSet rule, string contents)
        {
            string content = VECodeRuleHelper.GetContent(rule, contents, true);
            if (string.IsNullOrEmpty(content))
                return null;

            return VECodeRuleHelper.CreateHashFromString(content, false);
        }

        /// <summary>
        /// Rejects a condition if it or any descendant has RuleId 5 or 121; the search stops at the
        /// first such node.
        /// </summary>
        private bool IsValidCondition(RuleSet rule)
        {
            if (rule.RuleId == 5 || rule.RuleId == 121)
                return false;

            foreach (RuleSet child in rule.Children)
            {
                bool valid = IsValidCondition(child);
                if (!valid)
                    return valid;
            }

            return true;
        }

        #endregion
    }
}
