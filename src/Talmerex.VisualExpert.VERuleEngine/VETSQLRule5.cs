/*
 * Flags T-SQL conditions of the form column NOT IN (subquery) when the subquery's single selected
 * column is not filtered against NULL inside that subquery. Process walks the whole parse tree to
 * every WHERE clause, cuts each condition into three-item segments at AND and OR, and checks each
 * segment for a NOT IN whose right side is a one-item select. The subquery's own WHERE is then
 * searched for an AND-joined column IS NOT NULL or NOT column IS NULL on the same column text; if
 * the subquery has no WHERE or no such test, a match is added at the selected item. PostProcess,
 * given the collected matches, creates code links when the resolved column alias carries no null
 * keyword.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Holds no fields of its own; the only per-check state is the ObjectInfo created for each NOT
    /// IN that passes the shape checks.
    /// </summary>
    public class VETSQLRule5 : VECodeRule
    {
        /// <summary>
        /// These operator words are compared case-insensitively against the source text of operator
        /// nodes, not against rule names.
        /// </summary>
        public const string IN = "IN";
        public const string IS = "IS";
        public const string NOT = "NOT";
        /// <summary>
        /// A parse rule name, compared with the RuleName of the node that holds a leading NOT, not
        /// with source text.
        /// </summary>
        public const string UnaryOperator = "unaryOperator";

        public override string Description => "Nullable subqueries should not be used in NOT IN conditions";

        /// <summary>
        /// Passes the enum default values for category and impact, targets SQL Server and starts
        /// active; RemediationCost is set after the chained constructor has run.
        /// </summary>
        public VETSQLRule5() : this(default(VERuleType), default(VERuleImpactLevel), VELanguage.SqlServer, true)
        {
            RemediationCost = 5;
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public VETSQLRule5(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string>? regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var Lst = base.Doc_GetNonCompliantCode();
            // The red span marks the offending line in the HTML documentation sample; Type2.TypeId
            // is declared without NOT NULL, so the subquery may return NULL.
            Lst.Add("CREATE TABLE Type1\r\n(\r\n    TypeId INT,\r\n    TypeName VARCHAR(50),\r\n    TypeCategory VARCHAR(50)\r\n)\r\nGO\r\nCREATE TABLE Type2\r\n( \r\n    TypeId INT,\r\n    TypeName VARCHAR(50),\r\n    TypeCategory VARCHAR(50)\r\n)\r\nGO\r\n\r\nSELECT TypeId, TypeName, TypeCategory\r\nFROM Type1  \r\nWHERE TypeId NOT IN (SELECT TypeId FROM Type2) <span style=\"color:#FF0000\";><b> --Non compliant code (TypeId column might be null)</b></span>");
            return Lst;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var Lst = base.Doc_GetCompliantCode();
            // Differs from the non-compliant sample only in declaring Type2.TypeId NOT NULL,
            // marked by the green span.
            Lst.Add("CREATE TABLE Type1\r\n(\r\n    TypeId INT,\r\n    TypeName VARCHAR(50),\r\n    TypeCategory VARCHAR(50)\r\n)\r\nGO\r\nCREATE TABLE Type2\r\n( \r\n    TypeId INT IDENTITY(1,1) NOT NULL, <span style=\"color:#008000;\";><b>--Compliant code (Ensure that TypeId column is not null)</b></span>\r\n    TypeName VARCHAR(50),\r\n    TypeCategory VARCHAR(50)\r\n)\r\nGO\r\n\r\nSELECT TypeId, TypeName, TypeCategory\r\nFROM Type1  \r\nWHERE TypeId NOT IN (SELECT TypeId FROM Type2)");
            return Lst;
        }

        public override void Process(VERuleData data)
        {
            FindNullableSubqueriesNotInConditions(data);
        }

        private void FindNullableSubqueriesNotInConditions(VERuleData data)
        {
            // An empty tree yields no findings and the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            FindNullableSubqueriesNotInConditionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Depth-first walk over every node; at each WHERE clause the top-level condition
        /// expression goes to CheckNotInConditions, and the walk continues into that clause's
        /// children either way, so WHERE clauses of nested subqueries are checked on their own when
        /// they are reached.
        /// </summary>
        private void FindNullableSubqueriesNotInConditionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // whereClause:WHERE searchCondition
            if (string.Equals(rule.RuleName, VEParserTSqlRuleSet.whereClause, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals(rule.RuleName, "whereClause_with_Current_of_operator", System.StringComparison.OrdinalIgnoreCase))
            {
                // searchCondition : expression
                if (rule.Children.Count > 0 && string.Equals(rule.Children[0].RuleName, VEParserTSqlRuleSet.searchCondition, System.StringComparison.OrdinalIgnoreCase))
                {
                    // The first child of searchCondition is taken as the condition; it must itself
                    // be an expression node with children before it is checked.
                    RuleSet expression = rule.Children[0].Children[0];
                    // expression:(subExpression | simpleExpression | functionExpression | maxExpression | ) ((operators) expression)?
                    if (expression.Children.Count > 0 && string.Equals(expression.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase))
                    {
                        CheckNotInConditions(contents, expression, failResults, sourceCodeExtractedId);
                    }
                }
            }
            foreach (RuleSet c in rule.Children)
            {
                FindNullableSubqueriesNotInConditionsInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Cuts the children of an expression into segments at every operators node whose text is
        /// AND or OR and checks each segment as one comparison. For children [s1, op '=', s2, op
        /// 'AND', s3, op 'NOT IN', s4] the segments are [s1, '=', s2] and [s3, 'NOT IN', s4], and
        /// only the second can match. Afterwards it descends into child expression and
        /// subExpression nodes, so parenthesised or right-nested conditions are split the same way.
        /// </summary>
        private void CheckNotInConditions(string contents, RuleSet expression, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // expression:(subExpression | simpleExpression | functionExpression | maxExpression | ) ((operators) expression)?
            if (string.Equals(expression.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase) && expression.Children.Count >= 3)
            {
                // Holds the items of the current segment; the AND/OR operator that ends a segment
                // is not added to it.
                List<RuleSet> ruleSetList = new List<RuleSet>();

                // subExpression|simpleExpression|functionExpression|maxExpression
                foreach (RuleSet child in expression.Children)
                {
                    // operators: BinaryOperators
                    if (string.Equals(child.RuleName, VEParserTSqlRuleSet.operators, System.StringComparison.OrdinalIgnoreCase))
                    {
                        string expressionContent = VECodeRuleHelper.GetContent(child, contents);
                        if (!string.IsNullOrEmpty(expressionContent))
                        {
                            if (string.Equals(expressionContent, "AND", System.StringComparison.OrdinalIgnoreCase)
                                || string.Equals(expressionContent, "OR", System.StringComparison.OrdinalIgnoreCase))
                            {
                                // Check the segment closed by this AND/OR, then clear the list so
                                // the next segment starts empty.
                                CheckNotInConditionsInternal(contents, ruleSetList, failResults, sourceCodeExtractedId);
                                ruleSetList.Clear();
                                continue;
                            }
                        }
                    }
                    ruleSetList.Add(child);
                }
                // The last segment has no AND/OR after it, so it is checked here.
                if (ruleSetList.Count > 0)
                {
                    CheckNotInConditionsInternal(contents, ruleSetList, failResults, sourceCodeExtractedId);
                    ruleSetList.Clear();
                }
            }
            // Runs even when the split above was skipped, so an expression with fewer than three
            // children still has its nested expressions visited.
            foreach (RuleSet c in expression.Children)
            {
                if (string.Equals(c.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase)
                   || string.Equals(c.RuleName, VEParserTSqlRuleSet.subExpression, System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckNotInConditions(contents, c, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// Accepts a segment only when it is exactly [left subExpression, operator, right
        /// subExpression] reading as NOT IN over a subquery, then decides whether to report. Two
        /// spellings pass: column NOT IN (...), where the left side is a lone dbObject and the
        /// operator text starts with NOT and ends with IN, and NOT column IN (...), where the left
        /// side is a unaryOperator NOT plus the column and the operator is exactly IN. Any other
        /// shape returns without a finding.
        /// </summary>
        private void CheckNotInConditionsInternal(string contents, List<RuleSet> ruleSetList, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A segment of any other size cannot be a single NOT IN comparison.
            if (ruleSetList.Count != 3)
            {
                return;
            }
            // subExpression : (NOT)? dbObject | subquery (IS NOT )? (undefinedKeyword | Null)

            RuleSet rule0 = ruleSetList[0];
            if (!string.Equals(rule0.RuleName, VEParserTSqlRuleSet.subExpression, System.StringComparison.OrdinalIgnoreCase) || rule0.Children.Count == 0)
            {
                return;
            }

            // operators
            RuleSet rule1 = ruleSetList[1];
            if (!string.Equals(rule1.RuleName, VEParserTSqlRuleSet.operators, System.StringComparison.OrdinalIgnoreCase) || rule1.Children.Count == 0)
            {
                return;
            }
            // logicalOperator : BinaryOperators
            if (!string.Equals(rule1.Children[0].RuleName, VEParserTSqlRuleSet.logicalOperator, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // BinaryOperators : AND|OR|EXISTS|IN|BETWEEN|LIKE|OperatorBitwiseOrXor|Symbol
            string logicalOperatorContent = VECodeRuleHelper.GetContent(rule1.Children[0], contents);
            if (string.IsNullOrEmpty(logicalOperatorContent))
            {
                return;
            }

            if (rule0.Children.Count == 1)
            {
                // dbObject
                if (!string.Equals(ruleSetList[0].Children[0].RuleName, VEParserTSqlRuleSet.dbObject, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // The prefix and suffix tests take the operator text as written, so any spacing
                // between NOT and IN still passes.
                if (!logicalOperatorContent.StartsWith(NOT, System.StringComparison.OrdinalIgnoreCase) || !logicalOperatorContent.EndsWith(IN, System.StringComparison.OrdinalIgnoreCase)) 
                {
                    return;
                }
            }
            else if (rule0.Children.Count == 2)
            {
                // NOT
                if (!string.Equals(rule0.Children[0].RuleName, UnaryOperator, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                string unaryOperatoContent = VECodeRuleHelper.GetContent(rule0.Children[0], contents);
                if (string.IsNullOrEmpty(unaryOperatoContent) || !string.Equals(unaryOperatoContent, NOT, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // IN
                if (!string.Equals(logicalOperatorContent, IN, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
            }
            else
            {
                // A left side with more than two children is neither recognised spelling.
                return;
            }
            // subquery : LEFT_PAREN query RIGHT_PAREN
            RuleSet rule2 = ruleSetList[2];
            // The right side must be a subExpression whose first child is a select_statement; any
            // other right operand is skipped.
            if (!string.Equals(rule2.RuleName, VEParserTSqlRuleSet.subExpression, System.StringComparison.OrdinalIgnoreCase) 
                || rule2.Children.Count == 0)
            {
                return;
            }
            // query: select_statement : selectExpression
            if (!string.Equals(rule2.Children[0].RuleName, VEParserTSqlRuleSet.select_statement, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // Only a subquery selecting exactly one item is checked; its select list node must
            // have one child.
            RuleSet selectList = VERuleHelper.FindRuleByName(rule2.Children[0], VEParserTSqlRuleSet.selectList);
            if (selectList == null || selectList.Children.Count != 1)
            {
                return;
            }
            // The finding is placed at the selected item rather than at the NOT IN, and that
            // item's source text becomes the column name compared later.
            VELocationInfo locationInfo = selectList.Children[0].SetLinkLocationInfo();
            string columnName = VECodeRuleHelper.GetContent(locationInfo, contents);

            // GetWhereClause returns the first WHERE found anywhere under the subquery's select
            // statement, searching depth-first in child order.
            RuleSet? whereClause = GetWhereClause(rule2.Children[0]);
            if (whereClause == null)
            {
                // Without a WHERE nothing in the subquery can exclude NULLs, so the column is
                // reported at once.
                SetFailResults(columnName, locationInfo, failResults, sourceCodeExtractedId);
                return;
            }
            // ObjectInfo carries the column name into the WHERE check and carries back whether a
            // NULL test on it was found.
            var columnInfo = new ObjectInfo();
            columnInfo.ObjectName = columnName;
            columnInfo.IsUsed = false;
            CheckSubQueryWhereClause(columnInfo, contents, whereClause, failResults, sourceCodeExtractedId);
            if (!columnInfo.IsUsed)
            {
                SetFailResults(columnName, locationInfo, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Steps from the WHERE clause to its searchCondition child and then to that condition's
        /// first child, which must be an expression with children before
        /// ChecSubQueryWhereClauseExpression runs. Any break in that chain leaves IsUsed false, so
        /// the caller reports the column.
        /// </summary>
        private void CheckSubQueryWhereClause(ObjectInfo columnInfo, string contents, RuleSet whereClause, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            //  whereClause:WHERE searchCondition
            if (whereClause.Children.Count == 0)
            {
                return;
            }
            RuleSet? searchCondition = whereClause.Children.FirstOrDefault(c =>
               string.Equals(c.RuleName, VEParserTSqlRuleSet.searchCondition, System.StringComparison.OrdinalIgnoreCase));
            if (searchCondition == null)
            {
                return;
            }
            if (!string.Equals(searchCondition.RuleName, VEParserTSqlRuleSet.searchCondition, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // searchCondition : expression (operators expression)*
            if (searchCondition.Children.Count == 0)
            {
                return;
            }
            RuleSet expressionRule = searchCondition.Children[0];
            // expression:(subExpression | simpleExpression | functionExpression | maxExpression | ) ((operators) expression)?
            if (!string.Equals(expressionRule.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if (expressionRule == null || expressionRule.Children.Count == 0)
            {
                return;
            }
            ChecSubQueryWhereClauseExpression(columnInfo, contents, expressionRule, failResults, sourceCodeExtractedId);
        }

        /// <summary>
        /// Segments the condition like CheckNotInConditions but splits only at AND, so a NULL test
        /// counts only when it is AND-joined; a segment holding an OR keeps more than three items
        /// and is ignored by ChecSubQueryConditionIsNULL. Nested expression and subExpression
        /// children are then visited with the same columnInfo, so one matching test anywhere in
        /// that walk sets IsUsed.
        /// </summary>
        private void ChecSubQueryWhereClauseExpression(ObjectInfo columnInfo, string contents, RuleSet expression,
            List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // expression:(subExpression | simpleExpression | functionExpression | maxExpression | ) ((operators) expression)?
            if (string.Equals(expression.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase) && expression.Children.Count >= 3)
            {
                List<RuleSet> ruleSetList = new List<RuleSet>();

                // subExpression | simpleExpression | functionExpression | maxExpression | 
                foreach (RuleSet child in expression.Children)
                {
                    // operators: BinaryOperators
                    if (string.Equals(child.RuleName, VEParserTSqlRuleSet.operators, System.StringComparison.OrdinalIgnoreCase))
                    {
                        string expressionContent = VECodeRuleHelper.GetContent(child, contents);
                        if (!string.IsNullOrEmpty(expressionContent))
                        {
                            if (string.Equals(expressionContent, "AND", System.StringComparison.OrdinalIgnoreCase))
                            {
                                ChecSubQueryConditionIsNULL(columnInfo, contents, ruleSetList, failResults, sourceCodeExtractedId);
                                ruleSetList.Clear();
                                continue;
                            }
                        }
                    }
                    ruleSetList.Add(child);
                }
                if (ruleSetList.Count > 0)
                {
                    ChecSubQueryConditionIsNULL(columnInfo, contents, ruleSetList, failResults, sourceCodeExtractedId);
                    ruleSetList.Clear();
                }
            }
            foreach (RuleSet c in expression.Children)
            {
                if (string.Equals(c.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase)
                   || string.Equals(c.RuleName, VEParserTSqlRuleSet.subExpression, System.StringComparison.OrdinalIgnoreCase))
                {
                    ChecSubQueryWhereClauseExpression(columnInfo, contents, c, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// Sets columnInfo.IsUsed when the segment reads [column, IS NOT, NULL] or [NOT column, IS,
        /// NULL] and the column's text equals the selected column name, ignoring case. It never
        /// clears the flag, so later segments cannot undo an earlier hit.
        /// </summary>
        private void ChecSubQueryConditionIsNULL(ObjectInfo columnInfo, string contents, List<RuleSet> ruleSetList,
            List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            if (ruleSetList.Count != 3)
            {
                return;
            }
            // subExpression : (NOT)? dbObject | subquery (IS NOT )? (undefinedKeyword | Null)

            RuleSet rule0 = ruleSetList[0];
            if (!string.Equals(rule0.RuleName, VEParserTSqlRuleSet.subExpression, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // operators
            RuleSet rule1 = ruleSetList[1];
            if (!string.Equals(rule1.RuleName, VEParserTSqlRuleSet.operators, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // logicalOperator : BinaryOperators
            if (rule1.Children.Count == 0 || !string.Equals(rule1.Children[0].RuleName, VEParserTSqlRuleSet.logicalOperator, System.StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // BinaryOperators : AND|OR|EXISTS|IN|BETWEEN|LIKE|OperatorBitwiseOrXor|Symbol
            string logicalOperatorContent = VECodeRuleHelper.GetContent(rule1.Children[0], contents);
            if (string.IsNullOrEmpty(logicalOperatorContent))
            {
                return;
            }

            if (rule0.Children.Count == 1)
            {
                // dbObject
                if (!string.Equals(rule0.Children[0].RuleName, VEParserTSqlRuleSet.dbObject, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // Accepts operator text that starts with IS and ends with NOT, as in IS NOT.
                if (!logicalOperatorContent.StartsWith(IS, System.StringComparison.OrdinalIgnoreCase) || !logicalOperatorContent.EndsWith(NOT, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // The third item's whole source text must be null, in any letter case.
                string nullContent = VECodeRuleHelper.GetContent(ruleSetList[2], contents);
                if (string.IsNullOrEmpty(nullContent) || !string.Equals("null", nullContent, System.StringComparison.OrdinalIgnoreCase)) 
                {
                    return;
                }
                string columnName = VECodeRuleHelper.GetContent(rule0.Children[0], contents);
                if (string.IsNullOrEmpty(columnName))
                {
                    return;
                }
                // Plain text comparison: if the subquery selects t.TypeId but filters TypeId IS
                // NOT NULL, the strings 't.TypeId' and 'TypeId' differ and the column is still
                // reported.
                if (string.Equals(columnInfo.ObjectName, columnName, System.StringComparison.OrdinalIgnoreCase))
                {
                    columnInfo.IsUsed = true;
                    return;
                }
            }
            else if (rule0.Children.Count == 2)
            {
                // NOT
                if (!string.Equals(rule0.Children[0].RuleName, UnaryOperator, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // NOT column IS NULL form: the first child holds NOT, the second is the column,
                // and the operator must be exactly IS.
                string unaryOperatoContent = VECodeRuleHelper.GetContent(rule0.Children[0], contents);
                if (string.IsNullOrEmpty(unaryOperatoContent) || !string.Equals(NOT, unaryOperatoContent, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // IS
                if (!string.Equals(logicalOperatorContent, IS, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                string nullContent = VECodeRuleHelper.GetContent(ruleSetList[2], contents);
                if (string.IsNullOrEmpty(nullContent) || !string.Equals("null", nullContent, System.StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // The column is the second child here because the first holds the NOT.
                string columnName = VECodeRuleHelper.GetContent(rule0.Children[1], contents);
                if (string.IsNullOrEmpty(columnName))
                {
                    return;
                }
                if (string.Equals(columnInfo.ObjectName, columnName, System.StringComparison.OrdinalIgnoreCase))
                {
                    columnInfo.IsUsed = true;
                }
            }
        }

        /// <summary>
        /// Pre-order depth-first search: returns the node itself if it is a WHERE clause, otherwise
        /// the first WHERE clause found among its descendants in child order, or null when there is
        /// none.
        /// </summary>
        public static RuleSet? GetWhereClause(RuleSet rule)
        {
            // whereClause:WHERE searchCondition
            if (string.Equals(rule.RuleName, VEParserTSqlRuleSet.whereClause, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals(rule.RuleName, "whereClause_with_Current_of_operator", System.StringComparison.OrdinalIgnoreCase))
            {
                return rule;
            }
            foreach (RuleSet child in rule.Children)
            {
                RuleSet? whereClause = GetWhereClause(child);
                if (whereClause != null)
                {
                    return whereClause;
                }
            }
            return null;
        }

        /// <summary>
        /// Set error position information
        /// </summary>
        private void SetFailResults(string columnName, VELocationInfo locationInfo, List<SearchMatch> results, int sourceCodeExtractedId)
        {
            // The column name is stored as a MatchData key with a null value; PostProcess looks
            // for a column alias with that name.
            SearchMatch founded = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
            if (!founded.MatchData.ContainsKey(columnName))
            {
                founded.MatchData.Add(columnName, null);
                founded.ReferencedRule = this;
                results.Add(founded);
            }
        }

        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            return postProcessInternal(postProcessingData);
        }

        /// <summary>
        /// For each match, finds parser links from the same extracted source that start and end at
        /// exactly the match's positions. When such a link leads to an item whose parent is a
        /// getAttributeInQuery node, every columnAlias child of that parent named like a MatchData
        /// key is examined, and a code rule link from the link's source to the match is created
        /// when that alias has no nullKeyword child.
        /// </summary>
        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            try
            {
                // Without matches or items there is nothing to link, and the result is still true.
                if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0 || postProcessingData.Items == null || postProcessingData.Items.Count == 0)
                {
                    return true;
                }

                // Links are stored per extracted source id and then by start index, so matches are
                // grouped by that id to look up each source's links once.
                IEnumerable<IGrouping<int, SearchMatch>> matchItemsGroupbySourceCodeExtractedId = postProcessingData.MatchItems.GroupBy(m => m.SourceCodeExtractedId);
                foreach (IGrouping<int, SearchMatch> matchItems in matchItemsGroupbySourceCodeExtractedId)
                {
                    if (postProcessingData.LinksGroupBySourceCodeExtractedId.TryGetValue(matchItems.Key, out var links))
                    {
                        foreach (var matchItem in matchItems)
                        {
                            if (links.TryGetValue(matchItem.StartIndex, out var linkList))
                            {
                                foreach (VEParserLinkBase link in linkList)
                                {
                                    // Only a link covering exactly the same span as the match is
                                    // used.
                                    if (link.EndIndex == matchItem.EndIndex)
                                    {
                                        if (link.Destination is VESqlServerItem destination && destination.Parent != null 
                                            && destination.Parent.Type == VEParserTSQLObjectType.getAttributeInQuery 
                                            && destination.Parent.Children.Any())
                                        {
                                            foreach (var parentChild in destination.Parent.Children)
                                            {
                                                if (parentChild.Value.Type == VEParserTSQLObjectType.columnAlias && matchItem.MatchData.ContainsKey(parentChild.Value.Name))
                                                {
                                                    if (!parentChild.Value.Children.Any(c => c.Value.Type == VEParserTSQLObjectType.nullKeyword))
                                                    {
                                                        VECodeRuleHelper.CreateCodeRuleLink(link.Source, matchItem, true);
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
            catch (System.Exception ex)
            {
                // Any exception is logged and swallowed and the method still returns true, so
                // links created before the failure remain.
                VETraceHelper.WriteException(new System.Exception("VETSQLRule5.postProcessInternal()", ex));
            }
            return true;
        }

        /// <summary>
        /// Per-check carrier: ObjectName is set from the selected item's text before the WHERE
        /// scan, and IsUsed starts false and is only ever set to true by
        /// ChecSubQueryConditionIsNULL.
        /// </summary>
        public class ObjectInfo
        {
            public string ObjectName { get; set; }
            public bool IsUsed { get; set; }
        }
    }
}
