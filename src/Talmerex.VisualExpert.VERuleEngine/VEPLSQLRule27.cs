/*
 * Flags NOT IN conditions whose right side is a single-column subquery that has no matching IS
 * [NOT] NULL test on that column. A later pass links each finding to the table column only when
 * that column is declared without NOT NULL. Process walks the parse tree depth-first. At each
 * where_clause node, CheckNegatedExpressions scans the clause for negated_expression nodes, and
 * CheckNotInConditions matches the NOT IN shape, reads the selected column text and adds a
 * SearchMatch keyed by that column to FailResults. PostProcess pairs these matches with
 * table-creation links by source id and by start and end offsets.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule27: VECodeRule
    {
        #region members
        /// <summary>
        /// Rule names of the IN list child and the IN keyword inside a compound_expression;
        /// CheckNotInConditions compares them case-insensitively against children 3 and 2.
        /// </summary>
        public const string In_elements = "in_elements";
        public const string In_Key = "in_Key";
        public override string Description
        {
            get { return "Nullable subqueries should not be used in NOT IN conditions"; }
        }

        #endregion

        /// <summary>
        /// Default registration: an active, critical PL/SQL bug rule with text matching, case
        /// ignored, no regex patterns and a remediation cost of 2.
        /// </summary>
        public VEPLSQLRule27()
            : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            this.RemediationCost = 2;
        }

        /// <summary>
        /// Passes every setting to VECodeRule unchanged; the parameterless constructor calls this
        /// with fixed values.
        /// </summary>
        public VEPLSQLRule27(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null
            )
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends a sample of the flagged pattern to the base list; the span markup colours the
        /// trailing remark red in the rendered text.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> sources = base.Doc_GetNonCompliantCode();

            sources.Add(@"Create TABLE VENDOR
(
  ID number(10) NOT NULL,
  NAME NVARCHAR2(75),
  ADDRESS,
  Landmark VARCHAR2,
  CONSTRAINT pk_vendor PRIMARY KEY (ID)
);

SELECT 
    NAME,
    ADDRESS,
    CREDIT_LIMIT       
FROM
    CUSTOMERS
WHERE NAME NOT IN (SELECT NAME FROM VENDOR);            <span style=""color:#FF0000"";><b>--Non compliant code (NAME is null-able column)</b></span>");

            return sources;
        }

        /// <summary>
        /// Same sample as the non-compliant one, but the subquery filters out NULL names; the
        /// remark is coloured green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> sources = base.Doc_GetCompliantCode();

            sources.Add(@"
Create TABLE VENDOR
(
  ID number(10) NOT NULL,
  NAME NVARCHAR2(75),
  ADDRESS,
  Landmark VARCHAR2,
  CONSTRAINT pk_vendor PRIMARY KEY (ID)
);

SELECT 
    NAME,
    ADDRESS,
    CREDIT_LIMIT       
FROM
    CUSTOMERS
WHERE NAME NOT IN (SELECT NAME FROM VENDOR WHERE NAME IS NOT NULL);     <span style=""color:#008000;"";><b>--Compliant code (Where clause to avoid NULL name column)</b></span>");

            return sources;
        }

        /// <summary>
        /// All findings are appended to data.FailResults; nothing is returned.
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindNullableSubqueriesNotInConditions(data);
        }
        private void FindNullableSubqueriesNotInConditions(VERuleData data)
        {
            // A root with no children has nothing to scan, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindNullableSubqueriesNotInConditionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Walks the whole tree depth-first. Nested WHERE clauses are visited by this recursion,
        /// not by the negated-expression scan of an outer clause.
        /// </summary>
        private void FindNullableSubqueriesNotInConditionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // We target WHERE clause as NOT IN condition can only be available only with WHERE
            // clause. In PLSQL, NOT IN condition has to be prefixed with "NOT".
            // WHERE clause -> NEGATED EXPRESSION -> NOT IN Condition
            // eg. SELECT * FROM CUSTOMERS WHERE NAME NOT IN (SELECT NAME FROM VENDOR);
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                // The loop below still descends into this clause, so nested WHERE clauses are
                // reached by this method and not by CheckNegatedExpressions.
                this.CheckNegatedExpressions(rule, contents, failResults, sourceCodeExtractedId);
            }

            foreach (var child in rule.Children)
            {
                this.FindNullableSubqueriesNotInConditionsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Searches below a WHERE clause for negated_expression nodes and hands each to
        /// CheckNotInConditions, then keeps descending, including inside the negated_expression.
        /// Child where_clause nodes are skipped because the outer walk reaches them itself, so a
        /// subquery's own WHERE is not checked twice.
        /// </summary>
        private void CheckNegatedExpressions(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Identify Negated Expressions 
            // NOT IN = WHERE ROLE NOT IN (SELECT ROLE FROM ALLOWED_ROLES)
            // NOT EXISTS = WHERE NOT EXISTS (SELECT ROLE FROM ALLOWED_ROLES WHERE UPPER(ALLOWED_ROLES.ROLE) = UPPER(CUSTOMERS.ROLE))
            if (string.Equals("negated_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                this.CheckNotInConditions(rule, contents, failResults, sourceCodeExtractedId);
            }

            foreach (var child in rule.Children)
            {
                if (!string.Equals("where_clause", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckNegatedExpressions(child, contents, failResults, sourceCodeExtractedId);
                }
            }
        }
        /// <summary>
        /// Expects negated_expression, then the relational_expression that
        /// VERuleHelper.FindRuleByName returns, then a sole compound_expression child of four parts
        /// whose parts 1 to 3 are not_key, in_Key and in_elements. Any other shape returns without
        /// a finding.
        /// </summary>
        private void CheckNotInConditions(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Structure:  negated_expression -> relational_expression -> compound_expression -> in_elements (Sample : NOT IN (SELECT ROLE FROM ALLOWED_ROLES))
            // Structure:  ['NOT', 'NAMEKEY', 'IN', ' ', '(', ' ', 'SELECT', ' '...]
            if (rule.Children.Count == 0)
            {
                return;
            }

            var equalityExpressionRule = VERuleHelper.FindRuleByName(rule, "relational_expression");
            // A missing relational_expression, or one with other than exactly one child, ends the
            // check with no finding.
            if (equalityExpressionRule == null || equalityExpressionRule.Children.Count != 1)
            {
                return;
            }
            var compoundExpression = equalityExpressionRule.Children[0];
            if (!string.Equals("compound_expression", compoundExpression.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // Children[0], the tested operand, is not read here; only parts 1 to 3 are
            // name-checked.
            if (compoundExpression.Children.Count == 4)
            {
                // All three name checks must hold to enter this branch. Children[3] is then
                // searched for a query_block.
                if (string.Equals("not_key", compoundExpression.Children[1].RuleName, StringComparison.OrdinalIgnoreCase) 
                    && string.Equals(In_Key, compoundExpression.Children[2].RuleName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(In_elements, compoundExpression.Children[3].RuleName, StringComparison.OrdinalIgnoreCase))
                {                    
                    // Without a query_block under in_elements there is no subquery to check, so
                    // nothing is recorded.
                    var queryBlock = VERuleHelper.FindRuleByName(compoundExpression.Children[3], "query_block");
                    if (queryBlock == null || queryBlock.Children.Count == 0)
                    {                        
                        return;
                    }

                    // we need search internal children - Structure: ['SELECT', ' ', 'NAME', ' '...]
                    var selectedElements = queryBlock.Children.Where(c => string.Equals(c.RuleName, "selected_element", StringComparison.OrdinalIgnoreCase)).ToList();
                    // Exactly one selected_element among the query_block's direct children is
                    // required; SELECT A, B returns without a finding.
                    if (selectedElements == null || selectedElements.Count != 1)
                    {
                        return;
                    }

                    // Example - Structure for SELECT ROLE FROM ALLOWED_ROLES: selected_element -> columnName:ROLE
                    var locationInfo = selectedElements[0].SetLinkLocationInfo();
                    // selectedColumn is the selected_element's text read from contents, so an
                    // expression is compared as its whole text.
                    var selectedColumn = locationInfo.GetContent(contents, true);
                    if (string.IsNullOrEmpty(selectedColumn))
                    {
                        return;
                    }

                    // True means a finding is recorded. That happens when there is no WHERE, when
                    // there is no four-child equality_expression, or when the null test is on a
                    // different column. Example: SELECT NAME FROM VENDOR WHERE ID IS NOT NULL
                    // compares NAME with ID, so the flag is set.
                    var isNotNullWhereClausePresent = false;
                    var whereClause = queryBlock.Children.FirstOrDefault(c => string.Equals(c.RuleName, "where_clause", StringComparison.OrdinalIgnoreCase));
                    if (whereClause == null || whereClause.Children.Count == 0)
                    {
                        isNotNullWhereClausePresent = true;
                    }
                    else
                    {
                        // FindNullCondition returns the first four-child equality_expression in
                        // depth-first order, so among several conditions only that first test is
                        // considered.
                        var whereEqualityExpression = FindNullCondition(whereClause);
                        // A WHERE clause with no equality_expression of four children (no IS [NOT] NULL
                        // test, wherever it stands among the conditions) counts as a match.
                        if (whereEqualityExpression == null || whereEqualityExpression.Children.Count != 4)
                        {
                            isNotNullWhereClausePresent = true;
                        }
                        // where condition can be: NAME IS NOT NULL , NAME NOT NULL , NAME IS NULL
                        else if (string.Equals("is_key", whereEqualityExpression.Children[1].RuleName, StringComparison.OrdinalIgnoreCase)
                           || string.Equals("not_key", whereEqualityExpression.Children[2].RuleName, StringComparison.OrdinalIgnoreCase)
                           || string.Equals("null_key", whereEqualityExpression.Children[3].RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Children[0] holds the tested operand. Its text is compared
                            // case-insensitively with the selected column, so name IS NOT NULL
                            // clears SELECT NAME.
                            var whereDefinedColumn = whereEqualityExpression.Children[0].GetContent(contents, true);
                            // An unreadable operand ends the check with no finding.
                            if (string.IsNullOrEmpty(whereDefinedColumn))
                            {
                                return;
                            }
                            // Non compliant if the where clause is not defined on the selected column
                            if (!string.Equals(selectedColumn, whereDefinedColumn, StringComparison.OrdinalIgnoreCase))
                            {
                                isNotNullWhereClausePresent = true;
                            }
                        }
                    }

                    if (isNotNullWhereClausePresent)
                    {
                        // MatchData carries the selected column name; PostProcess looks for it
                        // among the table's columns.
                        var match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        if (!match.MatchData.ContainsKey(selectedColumn))
                        {
                            match.MatchData.Add(selectedColumn, null);
                            match.ReferencedRule = this;
                            failResults.Add(match);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The first equality_expression of four children (such as NAME IS NOT NULL) in the
        /// subtree, or null.
        /// </summary>
        private static RuleSet FindNullCondition(RuleSet rule)
        {
            // A four-child equality_expression is the node this search returns; its parts are then
            // checked for is_key, not_key and null_key.
            if (string.Equals("equality_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count == 4)
            {
                return rule;
            }
            // Children are searched left to right and the first non-null result is returned.
            // Select is lazy under FirstOrDefault, so later siblings are not visited once a result
            // is found.
            return rule.Children.Select(FindNullCondition).FirstOrDefault(c => c != null);
        }
        #region postprocess

        /// <summary>
        /// Always reports true; errors inside are traced rather than rethrown.
        /// </summary>
        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            return this.postProcessInternal(postProcessingData);
        }
        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            try
            {
                // With no matches or no items there is nothing to pair.
                if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0 ||
                   postProcessingData.Items == null || postProcessingData.Items.Count == 0)
                {
                    return true;
                }

                // Grouping by source id lets each match use the link index of its own source.
                // Links are looked up by the match's start offset, then filtered to TableCreation
                // links that end where the match ends.
                var matchesBySourceCodeExtracted = postProcessingData.MatchItems.GroupBy(m => m.SourceCodeExtractedId);
                foreach (var groupMatches in matchesBySourceCodeExtracted)
                {
                    Dictionary<int, List<VEParserLinkBase>> linkGroup;
                    if (postProcessingData.LinksGroupBySourceCodeExtractedId.TryGetValue(groupMatches.Key, out linkGroup))
                    {
                        foreach (var currentMatch in groupMatches)
                        {
                            List<VEParserLinkBase> tmpLinks;
                            if (linkGroup.TryGetValue(currentMatch.StartIndex, out tmpLinks))
                            {
                                foreach (VEParserLinkBase vEParserLinkBase in tmpLinks)
                                {
                                    if (vEParserLinkBase.LinkLocationType == VELinkLocationType.TableCreation &&
                                                    vEParserLinkBase.EndIndex == currentMatch.EndIndex)
                                    {
                                        var tableItem = vEParserLinkBase.Destination as VESqlServerItem;
                                        // The destination's parent must be a PL_Table with
                                        // children; those children are scanned as the table's
                                        // columns.
                                        if (tableItem is not null && tableItem.Parent?.Type == VEItemType.PL_Table && tableItem.Parent.Children.Count > 0)
                                        {
                                            // Find all the columns of this table
                                            foreach (var child in tableItem.Parent.Children)
                                            {
                                                // Only the column named in MatchData is considered.
                                                // A column with no PL_Not_Null_Key child gets a
                                                // code-rule link from the link source to the match,
                                                // while a NOT NULL column gets none.
                                                if (child.Value.Type == VEItemType.PL_Column && currentMatch.MatchData.ContainsKey(child.Value.Name))
                                                {
                                                    var anyNotNull = child.Value.Children.Any(c => c.Value.Type == VEItemType.PL_Not_Null_Key);
                                                    if (!anyNotNull)
                                                    {
                                                        var linkCR = VECodeRuleHelper.CreateCodeRuleLink(vEParserLinkBase.Source, currentMatch, true);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // The exception is wrapped with the method name and traced; execution falls
                // through to return true.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule27.postProcessInternal()", Ex));
            }
            return true;
        }

        #endregion
    }
}
