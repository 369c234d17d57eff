/*
 * Flags PL/SQL comparisons in which one operand is the NULL keyword or an empty string literal,
 * and supplies before-and-after samples for the rule's documentation. Process hands the parse tree
 * to FindNULLComparedDirectly, which stops on an empty tree and otherwise starts a depth-first
 * walk in FindNULLComparedDirectlyInternal. The walk reads each operand's text out of the source
 * contents. It appends one SearchMatch per offending comparison to the FailResults list carried in
 * the rule data, so results accumulate in a list owned by the caller.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule that checks if null is compared directly
    /// </summary>
    public class VEPLSQLRule56 : VECodeRule
    {
        /// <summary>
        /// Null constant
        /// </summary>
        public const string NULL = "NULL";

        /// <summary>
        /// Gets the description of the rule.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "NULL should not be compared directly"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule56() : this(VERuleType.Maintainability,
                                      VERuleImpactLevel.Major,
                                      VELanguage.Pl_Sql,
                                      true)
        {
            // Remediation cost is 1. The chained call supplies the other settings: maintainability
            // category, major impact, PL/SQL, active. The text match type, case-insensitive
            // matching and no regex patterns come from the parameter defaults.
            this.RemediationCost = 1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry">Category type</param>
        /// <param name="impactLevel">Impact level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match type</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule56(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Gets the document GetNonCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from whatever samples the base class supplies and appends one more, so the
            // base list is extended rather than replaced.
            List<string> sqlCode = base.Doc_GetNonCompliantCode();

            // HTML span shown in red beside the offending line; the sample string is display
            // markup, not SQL to run.
            string codeComment = "<span style=\"color:#FF0000\";><b>--Non compliant code (Column compared directly with NULL)</b></span>";

            // The offending line is the <> NULL comparison, which in SQL evaluates to unknown
            // rather than true, so this query returns no rows.
            string sqlLine = "SELECT" + Environment.NewLine +
                             "    NAME," + Environment.NewLine +
                             "    ADDRESS," + Environment.NewLine +
                             "    CREDIT_LIMIT" + Environment.NewLine +
                             "FROM" + Environment.NewLine +
                             "    CUSTOMERS" + Environment.NewLine +
                             "WHERE" + Environment.NewLine +
                             "\tCREDIT_LIMIT <> NULL;       " + codeComment;

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// Gets the document GetCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> sqlCode = base.Doc_GetCompliantCode();

            string codeComment = "<span style=\"color:#008000;\";><b>--Compliant code</b></span>";

            // The same query written with IS NOT NULL, the form the rule accepts.
            string sqlLine = "SELECT" + Environment.NewLine +
                             "    NAME," + Environment.NewLine +
                             "    ADDRESS," + Environment.NewLine +
                             "    CREDIT_LIMIT" + Environment.NewLine +
                             "FROM" + Environment.NewLine +
                             "    CUSTOMERS" + Environment.NewLine +
                             "WHERE" + Environment.NewLine +
                             "\tCREDIT_LIMIT IS NOT NULL;       " + codeComment;

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// get
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindNULLComparedDirectly(data);
        }

        /// <summary>
        /// FindNULLComparedDirectly
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindNULLComparedDirectly(VERuleData data)
        {
            // A root with no children gives nothing to walk, so nothing is reported for it.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindNULLComparedDirectlyInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindNULLComparedDirectlyInternal
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindNULLComparedDirectlyInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only relational expressions with exactly two children are examined. One with any
            // other child count is not checked here, but its children are still walked below.
            if (string.Equals("relational_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
                rule.Children.Count == 2)
            {
                RuleSet firstExpression = rule.Children[0];
                RuleSet secondExpression = rule.Children[1];

                if (firstExpression != null && secondExpression != null)
                {
                    // Each operand's text is read from the source contents for that child's span.
                    // It must equal the keyword exactly apart from case, so null, Null and NULL
                    // all match.
                    string firstExpressionContent = VECodeRuleHelper.GetContent(firstExpression, contents, false);
                    string secondExpressionContent = VECodeRuleHelper.GetContent(secondExpression, contents, false);

                    // Either side may hold NULL. Both CREDIT_LIMIT <> NULL and NULL = CREDIT_LIMIT
                    // are reported, once each, since the else branch below is skipped after a NULL
                    // hit.
                    if (string.Equals(firstExpressionContent, NULL, StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(secondExpressionContent, NULL, StringComparison.OrdinalIgnoreCase))
                    {
                        // The match location is the span of the whole relational expression, not
                        // of the NULL operand alone.
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;

                        failResults.Add(searchMatch);
                    }
                    else if (string.Equals(firstExpressionContent, "''", StringComparison.OrdinalIgnoreCase) ||
                             string.Equals(secondExpressionContent, "''", StringComparison.OrdinalIgnoreCase))
                    {
                        // A comparison with the empty string literal '' is reported the same way,
                        // because Oracle treats an empty string as NULL, so = '' behaves like =
                        // NULL.
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;

                        failResults.Add(searchMatch);
                    }
                }
            }

            // The walk continues into every child even after a match, so comparisons nested inside
            // this expression, such as in a subquery, are checked as well.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindNULLComparedDirectlyInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
