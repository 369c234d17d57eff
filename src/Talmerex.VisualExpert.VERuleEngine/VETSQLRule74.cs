/*
 * Flags THEN and ELSE branches of CASE expressions whose text has more lines than
 * MAXIMUM_LINES_OF_CODE. A recursive walk stops at each caseFunction node and checks its direct
 * then and else branch children. It reads each branch's source text and counts the matches of each
 * configured regular expression, where the default pattern matches each run of characters other
 * than \r, \n, | and ^. Each pattern over the limit adds a failure at the branch's location. The
 * walk then goes into all children, so nested CASE expressions are checked on their own. An outer
 * branch is measured with the nested lines included.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// <para>WHEN clauses should not have too many lines of code.</para>
    /// <para>This class represents the Rule #74.</para>
    /// </summary>
    public class VETSQLRule74 : VECodeRule
    {
        /// <summary>
        /// Maximum lines of code allowed within a WHEN clause
        /// </summary>
        public int MAXIMUM_LINES_OF_CODE { get; set; }

        /// <inheritdoc/>
        public override string Description => "WHEN clauses should not have too many lines of code";

        /// <inheritdoc/>
        public VETSQLRule74() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, active: true,
            matchType: VEMatchType.Text/*When 'Custom' is set then activates the SearchInWholeDocument field*/,
            isIgnoreCase: true,
            regexPatterns: new List<string> { @"[^\r|^\n]+" })
        {
            // The limit of 5 is set only by the parameterless constructor. With the other
            // constructor it stays 0, so any non-blank branch is reported.
            this.MAXIMUM_LINES_OF_CODE = 5;
            this.TechDebt = 5;
        }

        /// <summary>
        /// Builds a new instance of <see cref="VETSQLRule74"/>.
        /// </summary>
        public VETSQLRule74(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <inheritdoc/>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            // The limit fills the {0} placeholder in both samples. Any literal brace added to a
            // sample must be doubled, or string.Format throws.
            result.Add(string.Format(@"DECLARE @Number int; 
Select 
case when @Number <= 100 then  <span style=""color:#FF0000"";><b> --Non compliant code (When clause is having line of code more then default defined limit {0})</b></span>
    case when @Number <= 90 then 
        case when @Number <= 80 then 
            case when @Number <= 70 then 
                case when @Number <= 60 then 
                    case when @Number <= 50 then 
                        case when @Number <= 40 then 
                            case when @Number <= 30 then 
                            20
                            End
                        End
                    End
                End
            End
        End
    End
End", MAXIMUM_LINES_OF_CODE));
            return result;
        }

        /// <summary>
        /// Gets an example of compliant code.
        /// </summary>
        /// <returns>The list of code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(string.Format(@"Declare @Number int  
Set @Number = 20
Select 
case when @Number <= 100 then <span style=""color:#008000;"";><b> --Compliant code (When clause is having line of code less then default defined limit {0})</b></span>
    case when @Number <= 90 then 
        20
    End
End", MAXIMUM_LINES_OF_CODE));
            return result;
        }

        /// <inheritdoc/>
        public override void Process(VERuleData data)
        {
            FindTooManyLinesOfCodeFromWHENClauses(data);
        }

        private void FindTooManyLinesOfCodeFromWHENClauses(VERuleData data)
        {
            // If the root has no children, the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            FindTooManyLinesOfCodeFromWHENClausesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyLinesOfCodeFromWHENClausesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Branches are looked for only among the direct children of the caseFunction node.
            if (string.Equals("caseFunction", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                foreach (var caseExpression in rule.Children)
                {
                    // The WHEN condition is never measured; only the THEN and ELSE branch texts
                    // are counted.
                    if (string.Equals("cf_then_expression_clause", caseExpression.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                        string.Equals("cf_else_expression_clause", caseExpression.RuleName, System.StringComparison.OrdinalIgnoreCase))
                    {
                        var locationInfo = caseExpression.SetLinkLocationInfo();
                        var content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                        if (!string.IsNullOrEmpty(content))
                        {
                            try
                            {
                                foreach (var regularExpression in this.RegularExpressions)
                                {
                                    // The comparison is strictly greater: with the default limit,
                                    // a branch with 6 counted runs is reported and one with 5 is
                                    // not. In the non-compliant sample, the outer THEN branch
                                    // holds all the nested CASE lines and so exceeds 5.
                                    if (regularExpression.Matches(content).Count > MAXIMUM_LINES_OF_CODE)
                                    {
                                        var match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                                        match.ReferencedRule = this;
                                        failResults.Add(match);
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // An exception while matching is logged, and the other branches
                                // and the children are still checked.
                                VETraceHelper.WriteException(new System.Exception($"{nameof(VETSQLRule74)}.{nameof(FindTooManyLinesOfCodeFromWHENClausesInternal)}()", ex));
                            }
                        }
                    }
                }
            }
            // The walk goes into every child, so a CASE nested in a branch is measured again as
            // its own caseFunction. A long nested branch can therefore be reported both inside its
            // outer branch and on its own.
            foreach (var ruleSet in rule.Children)
            {
                FindTooManyLinesOfCodeFromWHENClausesInternal(contents, ruleSet, failResults, sourceCodeExtractedId);
            }
        }
    }
}
