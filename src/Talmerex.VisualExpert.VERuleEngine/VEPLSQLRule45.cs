/*
 * Reports PL/SQL CASE constructs that lack an ELSE part by walking the parsed syntax tree from the
 * root. For each case_statement node it looks only at the first child. If that child is a searched
 * or simple case statement holding a case_key but no case_else_part, a SearchMatch located at that
 * child is added to the shared FailResults list. The Doc methods add HTML-marked SQL samples with
 * and without ELSE.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using Talmerex.VisualExpert.Common;

    public class VEPLSQLRule45 : VECodeRule
    {
        #region Public properties

        public override string Description
        {
            get { return "CASE expressions should end with ELSE clauses"; }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule45()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Default tech-debt value for this rule is 2.
            this.TechDebt = 2;
        }

        public VEPLSQLRule45(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var doc = base.Doc_GetNonCompliantCode();

            doc.Add($@"SELECT
  carName,
  price,
  CASE          <span style=""color:#FF0000"";><b>--Non compliant code (Case ends without else clause)</b></span>
    WHEN price > 0 AND price  < 500000
        THEN 'Low Model'
    WHEN price >= 500000 AND price < 1200000
        THEN 'Hatchback Model'
    WHEN price >= 1200000 AND price < 1500000
        THEN 'Sedan Model'
  END car_group
FROM
  cars");

            return doc;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var doc = base.Doc_GetCompliantCode();

            doc.Add($@"SELECT
  carName,
  price,
  CASE          <span style=""color:#008000;"";><b>--Compliant code (Case ends with else clause)</b></span>
    WHEN price > 0 AND price  < 500000
        THEN 'Low Model'
    WHEN price >= 500000 AND price < 1200000
        THEN 'Hatchback Model'
    WHEN price >= 1200000 AND price < 1500000
        THEN 'Sedan Model'
    ELSE 
        'Premium Model'
  END car_group
FROM
  cars");

            return doc;
        }

        #endregion

        #region Public Methods

        public override void Process(VERuleData data)
        {
            FindCaseStatementWithoutElseClauses(data);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the Case Statement without Else clauses.
        /// </summary>
        private void FindCaseStatementWithoutElseClauses(VERuleData data)
        {
             if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindCaseStatementWithoutElseClausesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the Case Statement without Else clauses.
        /// </summary>
        private void FindCaseStatementWithoutElseClausesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Nodes with no children are skipped, which also keeps the Children[0] access below in
            // range.
            if (string.Equals("case_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only the first child is inspected, so a searched or simple case form appearing
                // at a later position is never checked.
                var caseStatementRule = rule.Children[0];
                if(caseStatementRule != null)
                {
                    if (!this.IsValidCaseStatement(caseStatementRule))
                    {
                        // The location comes from the child, so the match spans the searched or
                        // simple case statement rather than its wrapping case_statement node.
                        VELocationInfo locationInfo = caseStatementRule.SetLinkLocationInfo();
                        failResults.Add(new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId) { ReferencedRule = this });
                    }
                }
            }

            // The walk goes on into the children, so a CASE nested inside another CASE is checked
            // as well.
            foreach (var child in rule.Children)
            {
                this.FindCaseStatementWithoutElseClausesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns false only for a searched_case_statement or simple_case_statement that has a
        /// direct case_key child and no direct case_else_part child. Any other node kind, or a node
        /// without case_key, counts as valid. Example: direct children holding case_key but no
        /// case_else_part give false; adding a case_else_part child gives true.
        /// </summary>
        private bool IsValidCaseStatement(RuleSet rule)
        {
            bool isResult = true;

            if (string.Equals("searched_case_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("simple_case_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                bool isCaseKey = false;
                bool isCaseElsePart = false;

                // Only direct children are scanned, so an ELSE belonging to a nested CASE does not
                // count for this one.
                foreach (var child in rule.Children)
                {
                    if (string.Equals("case_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        isCaseKey = true;
                    }
                    else if (string.Equals("case_else_part", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        isCaseElsePart = true;
                    }
                }

                if (isCaseKey && !isCaseElsePart)
                {
                    isResult = false;
                }
            }

            return isResult;
           
        }
        #endregion
    }
}
