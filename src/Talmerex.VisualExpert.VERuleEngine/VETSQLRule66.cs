/*
 * Flags expression nodes holding more logicalOperator nodes than MIXIMUMCOUNT and adds a
 * SearchMatch for each to FailResults. The walker starts at the root; at each unvisited expression
 * with children it counts operators through CountLogicalOperator, and both share one visited
 * dictionary used as a set. The count marks operators but not nested expressions, so a nested
 * expression is still examined later. Its operators are already marked by then, so each operator
 * counts only toward the outermost expression that holds it.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Expressions should not be too complex/#848
    /// </summary>
    public class VETSQLRule66 : VECodeRule
    {
        /// <summary>
        /// Largest allowed operator count; an expression is reported only when its count is
        /// strictly greater.
        /// </summary>
        public int MIXIMUMCOUNT { get; set; }

        public override string Description
        {
            get
            {
                return "Expressions should not be too complex";
            }
        }

        /// <summary>
        /// constructor with no category
        /// </summary>
        public VETSQLRule66() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            // Only this constructor sets the limit to 3; with the category constructor it stays 0,
            // so one operator is already enough for a match.
            MIXIMUMCOUNT = 3;
            TechDebt = 5;
        }

        /// <summary>
        /// constructer with category
        /// </summary>
        public VETSQLRule66(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<String> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> ncc = base.Doc_GetNonCompliantCode();
            ncc.Add(@"DECLARE @id int;
DECLARE @Number1 int; 
DECLARE @Number2 int; 
DECLARE @Number3 int; 
DECLARE @Number4 int; 

SET @Number1 = 50;  
SET @Number2 = 150;  
SET @Number3 = 500;  
SET @Number4 = 950;  

IF (@Number4 > 100 and @Number1 < 100) AND
        (@Number2 > 100 and @Number3 < 400) OR
        (@Number4 > 100 and @Number2 < 200)  <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
    Select * From Employee Where id < @id;
    PRINT 'The number is less then 100.';");

            return ncc;
        }
        /// <summary>
        /// No compliant sample is added; only the base list is returned.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();

        }

        public override void Process(VERuleData data)
        {
            FindTooComplexExpressions(data);
        }

        /// <summary>
        /// Find too complex expressions more then specified count and boolean operator
        /// </summary>
        private void FindTooComplexExpressions(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Keys are the visited nodes; values stay null.
            Dictionary<RuleSet, string> processRules = new Dictionary<RuleSet, string>();
            FindTooComplexExpressionsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId, processRules);
        }

        private void FindTooComplexExpressionsInternal(RuleSet rule, String contents, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // Expressions without children are skipped, and an expression already visited is not
            // counted again.
            if (String.Equals("expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0 && !processRules.ContainsKey(rule))
            {
                processRules.Add(rule, null);
                int count = 0;
                // Example: four operators in the subtree give count 4 > 3 with the default and a
                // match; three give none.
                CountLogicalOperator(rule, ref count, processRules);

                if (count > MIXIMUMCOUNT)
                {
                    SearchMatch result = new SearchMatch(base.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                FindTooComplexExpressionsInternal(child, contents, failResults, sourceCodeExtractedId, processRules);
            }
        }

        private void CountLogicalOperator(RuleSet rule, ref int logicalOperatorCount, Dictionary<RuleSet, string> processRules)
        {
            // An operator already marked adds nothing, so overlapping subtrees do not inflate the
            // count.
            if (String.Equals("logicalOperator", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !processRules.ContainsKey(rule))
            {
                processRules.Add(rule, null);
                logicalOperatorCount += 1;
            }

            // Recursion continues below operators and below nested expressions alike.
            foreach (RuleSet child in rule.Children)
            {
                CountLogicalOperator(child, ref logicalOperatorCount, processRules);
            }
        }
    }
}
