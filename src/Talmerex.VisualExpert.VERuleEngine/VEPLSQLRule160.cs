/*
 * Reports column items that carry no alias. Process walks the parsed tree recursively from the
 * root. At each node named selected_element or one of the five names held in the constants, it
 * looks for a direct column_alias child; when there is none, it appends a SearchMatch located at
 * that node to the shared failResults list. The walk continues into every child, so items nested
 * inside a flagged item are checked as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Columns should be aliased
    /// </summary>
    public class VEPLSQLRule160 : VECodeRule
    {
        /// <summary>
        /// Grammar rule names checked alongside selected_element; every comparison ignores case.
        /// </summary>
        public const string Model_column = "model_column";
        public const string Pivot_element = "pivot_element";
        public const string Pivot_in_clause_element = "pivot_in_clause_element";
        public const string Using_element = "using_element";
        public const string Function_argument_modeling_element = "function_argument_modeling_element";

        /// <summary>
        /// Columns should be aliased
        /// </summary>
        public override string Description => "Columns should be aliased";

        /// <summary>
        /// VEPLSQLRule160
        /// </summary>
        public VEPLSQLRule160()
             : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Only the parameterless constructor assigns this cost.
            base.TechDebt = 3;

        }

        /// <summary>
        /// VEPLSQLRule160
        /// </summary>
        public VEPLSQLRule160(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Non compliant code documentation
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();

            // HTML sample; the span marks the unaliased columns in red.
            code.Add(@"SELECT
    NAME ,    <span style=""color:#FF0000"";><b>--Non compliant code (Columns without aliased)</b></span>
    ADDRESS ,
    CREDIT_LIMIT
FROM
    CUSTOMERS");

            return code;
        }

        /// <summary>
        /// Compliant code documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();

            code.Add(@"SELECT
    NAME as nameCol,    <span style=""color:#008000;"";><b>--Compliant code (Columns with aliased)</b></span>
    ADDRESS as addressCol,
    CREDIT_LIMIT as creditLimitCol
FROM
    CUSTOMERS");

            return code;
        }

        /// <summary>
        /// Process rule's action
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindColumnsWithoutAliased(data);
        }

        private void FindColumnsWithoutAliased(VERuleData data)
        {
            // An empty tree yields no findings.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindColumnsWithoutAliasedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindColumnsWithoutAliasedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("selected_element", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(VEPLSQLRule160.Model_column, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(VEPLSQLRule160.Pivot_element, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(VEPLSQLRule160.Pivot_in_clause_element, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(VEPLSQLRule160.Using_element, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(VEPLSQLRule160.Function_argument_modeling_element, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                )
            {
                // Only a direct child named column_alias counts, and an alias deeper in the
                // subtree does not. Example: an element whose children include column_alias
                // produces nothing, while one without it produces a finding.
                if (!rule.Children.Any(c => string.Equals(c.RuleName,"column_alias", StringComparison.OrdinalIgnoreCase)))
                {
                    // The finding is located at the whole element node, not at the column name
                    // alone.
                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
            
            // Children are walked whether or not the node was flagged, so one query can produce
            // one finding per unaliased item.
            foreach (var childRule in rule.Children)
            {
                this.FindColumnsWithoutAliasedInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
