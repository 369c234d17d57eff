/*
 * Flags calls in a SQL Server parse tree that pass the same argument text more than once. Process
 * walks the tree depth-first from the root. At each "function" node that has a "function_name"
 * child, it reads the source text of every "expression" child and compares the texts
 * case-insensitively. The first repeat adds one failure at the call's location. The rule also adds
 * a non-compliant documentation sample.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// <para>Duplicates values should not be arguments.</para>
    /// <para>This class represents the Rule #69.</para>
    /// </summary>
    public class VETSQLRule69 : VECodeRule
    {
        /// <inheritdoc/>
        public override string Description => "Duplicate values should not be passed as arguments";

        /// <inheritdoc/>
        public VETSQLRule69() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // Only the parameterless constructor sets TechDebt; the other constructor leaves it as
            // the base sets it.
            TechDebt = 5;
        }

        /// <summary>
        /// Builds a new instance of <see cref="VETSQLRule69"/>.
        /// </summary>
        public VETSQLRule69(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <inheritdoc/>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            result.Add(@"DECLARE @p varchar(50);
DECLARE @name varchar(50);
SET @name = dbo.GetText(@p, @p); <span style=""color:#FF0000"";><b>--Non compliant code (Duplicate variable/values passed as arguments)</b></span>"
            );
            return result;
        }

        /// <summary>
        /// Gets an example of compliant code.
        /// </summary>
        /// <returns>The list of code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added, so the list is just what the base returns.
            return base.Doc_GetCompliantCode();
        }

        /// <inheritdoc/>
        public override void Process(VERuleData data)
        {
            FindDuplicateArguments(data);
        }

        private void FindDuplicateArguments(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            FindDuplicateArgumentsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDuplicateArgumentsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("function", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0 && rule.Children.Any(c => string.Equals("function_name", c.RuleName, System.StringComparison.OrdinalIgnoreCase)))
            {
                // Only direct "expression" children are compared, in tree order.
                var expression = rule.Children.Where(c => string.Equals("expression", c.RuleName, System.StringComparison.OrdinalIgnoreCase)).ToList();
                if (expression != null && expression.Count > 0)
                {
                    // The dictionary acts as a set; its values are never used. Because it ignores
                    // case, GetText(@p, @P) gives the texts "@p" and "@P", the second ContainsKey
                    // returns true, and the call is reported.
                    var txts = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
                    foreach (var ruleSet in expression)
                    {
                        var ruleText = VECodeRuleHelper.GetContent(ruleSet.SetLinkLocationInfo(), contents, true);
                        // Empty or null argument text is never stored, so it can never count as a
                        // duplicate.
                        if (!string.IsNullOrEmpty(ruleText))
                        {
                            if (txts.ContainsKey(ruleText))
                            {
                                var match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                match.ReferencedRule = this;
                                failResults.Add(match);
                                // Stopping here reports a call at most once, so f(a, a, b, b)
                                // still gives a single failure.
                                break;
                            }
                            txts.Add(ruleText, null);
                        }
                    }
                }
            }
            // The walk goes into the children even after a match, so calls nested inside arguments
            // are checked on their own.
            foreach (var ruleSet in rule.Children)
            {
                FindDuplicateArgumentsInternal(ruleSet, contents, failResults, sourceCodeExtractedId);
            }
        }
    }
}
