/*
 * Reports PL/SQL queries that use ROWNUM in a WHERE clause at the same query level as an ORDER BY.
 * The walk from the root picks each where_clause whose parent is a query_block whose own parent is
 * a subquery_basic_elements node with a direct order_by_clause child. IsROWNUMUsed then searches
 * that clause for an atom whose text is rownum. On a hit, a SearchMatch located at that atom goes
 * into FailResults.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Talmerex.VisualExpert.Common;

    public class VEPLSQLRule49 : VECodeRule
    {
        #region Public properties

        public override string Description
        {
            get { return "ROWNUM should not be used at the same query level as ORDER BY"; }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule49()
            : this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 2;
        }

        public VEPLSQLRule49(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var doc = base.Doc_GetNonCompliantCode();

            doc.Add($@"SELECT
    NAME,
    ADDRESS,
    CREDIT_LIMIT
FROM
    CUSTOMERS
WHERE ROWNUM <= 5  <span style=""color:#FF0000"";><b>--Non compliant code (ROWNUM is used at the same query level as ORDER BY)</b></span>
ORDER BY CREDIT_LIMIT;");

            return doc;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var doc = base.Doc_GetCompliantCode();

            doc.Add($@"SELECT * FROM
	(	SELECT
		NAME,
		ADDRESS,
		CREDIT_LIMIT
		FROM CUSTOMERS
		ORDER BY CREDIT_LIMIT
	)
WHERE ROWNUM <= 5;  <span style=""color:#008000"";><b>--Compliant code (ROWNUM is used at the same query level as ORDER BY)</b></span>
");

            return doc;
        }

        #endregion

        #region Public Methods

        public override void Process(VERuleData data)
        {
            FindROWNUMUsedSameLevelAsORDERBY(data);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the ROWNUM used at the same query level as ORDER BY
        /// </summary>
        private void FindROWNUMUsedSameLevelAsORDERBY(VERuleData data)
        {
             // An empty tree means nothing was parsed, so no walk runs and no results are added.
             if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindROWNUMUsedSameLevelAsORDERBYInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the ROWNUM used at the same query level as ORDER BY
        /// </summary>
        private void FindROWNUMUsedSameLevelAsORDERBYInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The shape checked is a where_clause under a query_block under a
            // subquery_basic_elements node; a WHERE in any other position is never reported.
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if(rule.Parent != null && string.Equals("query_block", rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    if(rule.Parent.Parent != null && string.Equals("subquery_basic_elements", rule.Parent.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // The ORDER BY must be a direct child of the grandparent, so an ORDER BY
                        // in an inner or outer query does not trigger the check. This is why the
                        // compliant sample's ROWNUM, which sits outside the ordered subquery,
                        // passes.
                        if (rule.Parent.Parent.Children.Any(c => string.Equals("order_by_clause", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                        {
                            // This starts as the WHERE clause location; IsROWNUMUsed overwrites it
                            // with the atom's location when it finds ROWNUM.
                            var locationInfo = rule.SetLinkLocationInfo();
                            if (this.IsROWNUMUsed(contents, rule, locationInfo))
                            {
                                failResults.Add(new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId) { ReferencedRule = this });
                            }
                        }
                    }
                }
            }

            // The walk continues below, so subqueries inside this query are checked against their
            // own level.
            foreach (var child in rule.Children)
            {
                this.FindROWNUMUsedSameLevelAsORDERBYInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Depth-first search through every descendant of the clause, nested subqueries included,
        /// that stops at the first atom whose source text equals rownum ignoring case. Only then is
        /// the atom's location copied into locationInfo. Example: WHERE ROWNUM &lt;= 5 finds the
        /// ROWNUM atom and returns true, while an atom whose text merely contains rownum, such as
        /// ROWNUM_X, does not match.
        /// </summary>
        private bool IsROWNUMUsed(string contents, RuleSet rule, VELocationInfo locationInfo)
        {
            if (string.Equals("atom", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The text is read from the source contents for this node, so the comparison below
                // works on the code as written, ignoring case.
                string atomContent = VECodeRuleHelper.GetContent(rule, contents);
                if (!string.IsNullOrEmpty(atomContent) && string.Equals("rownum", atomContent, StringComparison.OrdinalIgnoreCase))
                {
                    rule.CopyLocationInfoTo(locationInfo);
                    return true;
                }
            }

            foreach (var child in rule.Children)
            {
                bool isResult = this.IsROWNUMUsed(contents, child, locationInfo);
                if(isResult)
                {
                    return isResult;
                }
            }

            return false;
        }

        #endregion
    }
}
