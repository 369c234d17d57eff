using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags a subExpression node when its source text matches one of the rule's regex patterns;
    /// each node is reported at most once.
    /// </summary>
    public class VETSQLRule41 : VECodeRule
    {
        /// <summary>
        /// Description shown for the rule; the documentation examples below show the non-compliant
        /// and compliant forms.
        /// </summary>
        public override string Description => "Redundant pairs of parentheses should be removed";

        ////Rule is created with parameter

        public VETSQLRule41()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Regex, true, new List<string>() { @"^[(]*(\(\(.*\))[)]$" })
        {
            // TechDebt set here rather than passed through the base constructor, so only the
            // parameterless constructor gets a value of 1.
            this.TechDebt = 1;
        }

        ////Overloaded constructor has all parameter that are needed to be passed to create a rule object with all values

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule41"/> class.
        /// </summary>
        /// <param name="cateotry">Rule Type</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match Type</param>
        /// <param name="isIgnoreCase">Is Ignore Case</param>
        /// <param name="regexPatterns">Regex Pattern</param>
        public VETSQLRule41(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            // The HTML span marks the offending line in the rendered documentation, so the snippet
            // must stay valid HTML as well as readable T-SQL.
            codeExamples.Add("DECLARE @Number int;  \r\nSET @Number = 50;  \r\nIF ((@Number > 100))  <span style=\"color:#FF0000\";><b> --Non compliant code (Conditional with redundant pairs of parentheses)</b></span>\r\n    PRINT 'The number is large.';  \r\nELSE   \r\n    BEGIN  \r\n        IF ((@Number < 10) AND (@Number > 0)) <span style=\"color:#FF0000\";><b> --Non compliant code (Conditional with redundant pairs of parentheses)</b></span>\r\n            PRINT 'The number is small.';  \r\n        ELSE  \r\n            PRINT 'The number is medium.';  \r\n    END ;  \r\nGO ");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("DECLARE @Number int;  \r\nSET @Number = 50;  \r\nIF (@Number > 100)  <span style=\"color:#008000;\";><b> --Compliant code (Conditional without redundant pairs of parentheses)</b></span>\r\n    PRINT 'The number is large.';  \r\nELSE   \r\n    BEGIN  \r\n        IF (@Number < 10) AND (@Number > 0) <span style=\"color:#008000;\";><b> --Compliant code (Conditional without redundant pairs of parentheses)</b></span>\r\n            PRINT 'The number is small.';  \r\n        ELSE  \r\n            PRINT 'The number is medium.';  \r\n    END ;  \r\nGO ");
            return codeExamples;
        }

        ////VE CodeRule main function that will be called during analysis

        /// <summary>
        /// Processes the VERuleData Objects. This method will be call by the framework.
        /// The rule object processing steps are as follows
        /// 1) Validate values.
        /// 
        /// 2) Process
        ///      a) Check whether rule is matching with expected rule then add such match into FailedResult.
        ///         FailedResults can be added using this.AddFailedResult which will take care of IncludeListResult and ExcludeListResult too.
        ///      b) Match can be singleline or multiline.
        ///      c) Success results can be added using this.AddSuccessResult
        /// 3) Returns Fail and Success Results
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        public override void Process(VERuleData data)
        {
            // All work is done by walking the parsed tree; no line-based regex matching is used by
            // this rule.
            this.LocalRedundantPairsOfParentheses(data);
        }

        /// <summary>
        /// Local to check Redundant pair of parentheses rule
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        private void LocalRedundantPairsOfParentheses(VERuleData data)
        {
            // An empty root means nothing was parsed, so no node can match and the walk is
            // skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // The walk starts at the root so every subExpression, however deeply nested, is
            // visited.
            this.LocalRedundantPairsOfParenthesesInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Local to check Redundant pair of parentheses internal
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void LocalRedundantPairsOfParenthesesInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            ////Based on Rule we used subExpression
            if (string.Equals("subExpression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                ////Validate Regular Expression Patterns
                VELocationInfo loc = rule.SetLinkLocationInfo();
                // Only this node's own source span is tested, not the whole file, so a match is
                // tied to the subExpression that produced it.
                string code = VECodeRuleHelper.GetContent(loc, contents, true);

                // With no compiled patterns or no extracted text there is nothing to test, and the
                // node is passed over silently.
                if (!string.IsNullOrEmpty(code) && this.RegularExpressions != null)
                {
                    // A regex failure is logged and swallowed so one bad node does not stop the
                    // walk of the rest of the tree.
                    try
                    {
                        foreach (Regex r in this.RegularExpressions)
                        {
                            Match a = r.Match(code);
                            if (a != null && a.Success)
                            {
                                var searchMatch = new SearchMatch(this.VERuleID, loc, sourceCodeExtractedId, FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                                // The first matching pattern is enough; stopping avoids reporting
                                // the same node once per pattern.
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(new Exception("VETSQLRule41.LocalRedundantPairsOfParenthesesInternal", e));
                    }
                }
            }

            // Children are visited even after a match, so nested subExpressions inside a flagged
            // one are reported separately.
            foreach (RuleSet c in rule.Children)
            {
                this.LocalRedundantPairsOfParenthesesInternal(c, contents, failResults, sourceCodeExtractedId);
            }
        }
    }
}
