/*
 * Flags SELECT query blocks whose column list uses a wildcard ending in ".*" or has no
 * selected_element entries at all. Process walks the parsed tree depth-first. At each query_block
 * node that has children, it first looks for a where_clause and leaves the block unchecked when
 * that clause mentions ROWNUM anywhere. Otherwise CheckSelectStatement reads the source text of
 * the block's direct selected_element children and adds at most one SearchMatch per block through
 * SetFailResults. The Doc_ methods only provide HTML-marked SQL examples.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule97 : VECodeRule
    {
        /// <summary>
        /// Compared with the end of each selected element's source text, so an element such as c.*
        /// counts as a wildcard.
        /// </summary>
        public const string DOTASTERISK = ".*";

        /// <summary>
        ///     Description of this rule.
        /// </summary>
        public override string Description
        {
            get { return "Columns to be read with a SELECT statement should be clearly defined"; }
        }

        /// <summary>
        ///     default constructor.
        /// </summary>
        public VEPLSQLRule97()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Like the other rules here, debt is set only when the parameterless constructor is
            // used.
            TechDebt = 3;
        }

        public VEPLSQLRule97(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        ///     Returns the code that makes that rule fail.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();

            result.Add(@"SELECT
    *       <span style=""color:#FF0000"";><b>--Non compliant code (Select statement with all the columns)</b></span>
FROM
    CUSTOMERS");
            return result;
        }

        /// <summary>
        ///     Returns the code that makes that rule success.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(@"SELECT
    NAME ,    <span style=""color:#008000;"";><b>--Compliant code (Select statement defined specific columns)</b></span>
    ADDRESS ,
    CREDIT_LIMIT
FROM
    CUSTOMERS");
            return result;
        }

        public override void Process(VERuleData data)
        {
           FindSelectStatementWithoutClearlyDefinedColumns(data);
        }

        private void FindSelectStatementWithoutClearlyDefinedColumns(VERuleData data)
        { 
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindSelectStatementWithoutClearlyDefinedColumnsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindSelectStatementWithoutClearlyDefinedColumnsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("query_block", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // A query_block with no children is neither checked nor reported.
                if (rule.Children.Count > 0)
                {
                    // A ROWNUM reference in the block's where_clause exempts the whole block, so
                    // SELECT * FROM t WHERE ROWNUM <= 10 is not reported.
                    var whereClause = VERuleHelper.FindRuleByName(rule, "where_clause");
                    if (whereClause != null)
                    {
                        if (!IsROWNUMUsed(contents, whereClause))
                        {
                            CheckSelectStatement(rule, contents, failResults, sourceCodeExtractedId);
                        }
                    }
                    else
                    {
                        CheckSelectStatement(rule, contents, failResults, sourceCodeExtractedId);
                    }
                }
                
            }

            // Nested query blocks such as subqueries are checked on their own, whether the outer
            // block was exempted, reported or passed.
            foreach (var child in rule.Children)
            {
                FindSelectStatementWithoutClearlyDefinedColumnsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckSelectStatement(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {            
            // Only direct children named selected_element count as columns.
            var selectElements = rule.Children.Where(c => string.Equals(c.RuleName, "selected_element", System.StringComparison.OrdinalIgnoreCase)).ToList();
            if (selectElements != null && selectElements.Count > 0)
            {
                foreach (var element in selectElements)
                {
                    var match = VECodeRuleHelper.GetContent(element, contents, true);
                    if (!string.IsNullOrEmpty(match))
                    {
                        // The first wildcard element reports the block and returns, so SELECT a.*,
                        // b.* gives one result, not two.
                        if (match.EndsWith(DOTASTERISK))
                        {
                            SetFailResults(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                            return;
                        }
                    }
                }
            }
            else
            {
                // A block with no selected_element child at all is reported too, at the block's
                // location.
                SetFailResults(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
            }
        }

        private void SetFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var failResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items) { ReferencedRule = this };
            failResults.Add(failResult);
        }

        /// <summary>
        /// Searches depth-first for an atom node whose source text is exactly ROWNUM, ignoring
        /// case, and returns true at the first hit. Text such as t.ROWNUM or ROWNUM2 is not equal
        /// to it and does not count.
        /// </summary>
        private bool IsROWNUMUsed(string contents, RuleSet rule)
        {
            if (string.Equals("atom", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                var match = VECodeRuleHelper.GetContent(rule, contents, true);
                if(!string.IsNullOrEmpty(match))
                {
                    if (string.Equals("rownum", match, System.StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            foreach (var child in rule.Children)
            {
                var result = IsROWNUMUsed(contents, child);
                if (result)
                {
                    return result;
                }
            }

            return false;
        }
    }

}
