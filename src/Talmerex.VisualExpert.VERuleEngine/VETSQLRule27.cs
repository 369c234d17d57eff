/*
 * Reports CASE WHEN conditions and IIF or COALESCE arguments whose expression is directly a SELECT
 * subquery. A subquery is not reported when the enclosing T-SQL body has both set the isolation
 * level to snapshot and begun a transaction. Process starts one depth-first walk that carries the
 * nearest enclosing body node down the recursion and records, in a dictionary keyed by that node,
 * which of the two statements it has seen. Because flags are set only as the walk reaches each
 * statement, an expression is excused only when both statements come before it in tree order.
 * Matches go to the shared FailResults list through SetFailResult.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// COALESCE, IIF, and CASE input expressions should not contain subqueries
    /// </summary>
    public class VETSQLRule27 : VECodeRule
    {
        public override string Description => "COALESCE, IIF, and CASE input expressions should not contain subqueries";

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule27.
        /// </summary>
        public VETSQLRule27()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            TechDebt = 3;
        }

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule27.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The ve language.</param>
        /// <param name="active">The active.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VETSQLRule27(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                    List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Grammar rule names matched case-insensitively; Transaction_key is used by both the SET
        /// TRANSACTION ISOLATION LEVEL shape and the BEGIN TRANSACTION shape.
        /// </summary>
        public const string Begin_transaction = "begin_transaction";

        public const string Transaction_key = "transaction_key";

        public const string Isolation_key = "isolation_key";

        public const string Level_key = "level_key";

        public const string Snapshot_key = "snapshot_key";

        public const string Begin_key = "begin_key";

        /// <summary>
        /// Gets the non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lstNonComplientCode = base.Doc_GetNonCompliantCode();

            // In this sample the two offending WHEN clauses give two separate matches, while
            // COALESCE and IIF give one each.
            lstNonComplientCode.Add(@"SELECT 
COALESCE((SELECT Top 1 Color FROM Customer Where Id=10), 'Blue'),     <span style=""color:#FF0000"";><b> --Non compliant code (Clause containing sub queries)</b></span>
IIF((SELECT COUNT(*) FROM Customer) < 100, 'Blue', 'Red'),      <span style=""color:#FF0000"";><b> --Non compliant code (Clause containing sub queries)</b></span>
CASE  
    WHEN (SELECT COUNT(*) FROM Customer) < 100 THEN 'Blue'      <span style=""color:#FF0000"";><b> --Non compliant code (Clause containing sub queries)</b></span>
    WHEN (SELECT COUNT(*) FROM Customer) < 200 THEN 'Red'      <span style=""color:#FF0000"";><b> --Non compliant code (Clause containing sub queries)</b></span>
    ELSE
        'Black'
    END As CaseResult
FROM Production.Product;"
);


            return lstNonComplientCode;
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lstComplientCode = base.Doc_GetCompliantCode();

            // The compliant form moves each subquery into a variable first, so every argument is a
            // plain variable reference.
            lstComplientCode.Add(@"Declare @customer INT;
SELECT  @customer = COUNT(*) FROM Customer;

Declare @Color1 varchar(50);
SELECT Top 1 @Color1= Color FROM Sales.Customer Where Id=10;

SELECT 
COALESCE(@Color1, 'Blue'),    <span style=""color:#008000;"";><b> --Compliant code </b></span>
IIF(@customer < 100, 'Blue', 'Red'),    <span style=""color:#008000;"";><b> --Compliant code </b></span>
CASE  
    WHEN @customer < 100 THEN 'Blue'    <span style=""color:#008000;"";><b> --Compliant code </b></span>
    WHEN @customer < 200 THEN 'Red'   <span style=""color:#008000;"";><b> --Compliant code </b></span>
    ELSE
        'Black'
    END As CaseResult
FROM Production.Product;");

            return lstComplientCode;
        }
        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindSubqueriesInExpressions(data);
        }

        /// <summary>
        /// Finds the subqueries in expressions.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindSubqueriesInExpressions(VERuleData data)
        {
            // An empty root means nothing was parsed, so no walk happens.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The walk starts outside any body; SET or BEGIN TRANSACTION statements met before the
            // first body node are not recorded.
            RuleSet currentTSqlBodyRule = null;
            // Shared by the whole walk and keyed by body node instance, so each body keeps its own
            // pair of flags.
            Dictionary<RuleSet, StatementInfo> tsqlStatementContainers = new Dictionary<RuleSet, StatementInfo>();
            FindSubqueriesInExpressionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, tsqlStatementContainers, currentTSqlBodyRule);
        }
        /// <summary>
        /// currentBodyRule is passed by value, so reassigning it affects only this node's subtree,
        /// never sibling subtrees.
        /// </summary>
        private void FindSubqueriesInExpressionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, StatementInfo> containers,RuleSet currentBodyRule)
        {
            // A body node becomes the current body for its own subtree. Because the branches form
            // an else-if chain, such a node is never itself tested as a statement or a function.
            if (rule.IsValidTSQLBody())
                currentBodyRule = rule;

            else if (string.Equals("set_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The statement is recognised only with exactly five children whose second to
                // fifth are the transaction, isolation, level and snapshot keywords; the first
                // child is not checked. Any other isolation level leaves the flags untouched, and
                // without a current body the statement is ignored.
                if (rule.Children.Count == 5 && string.Equals(Transaction_key, rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(Isolation_key, rule.Children[2].RuleName, StringComparison.OrdinalIgnoreCase) && string.Equals(Level_key, rule.Children[3].RuleName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(Snapshot_key, rule.Children[4].RuleName, StringComparison.OrdinalIgnoreCase) && currentBodyRule != null)
                {
                    // Flags are only ever set to true; nothing later in the walk clears them.
                    if (containers.TryGetValue(currentBodyRule, out StatementInfo statementInfo))
                    {
                        statementInfo.IsSetStatementFound = true;
                    }
                    else
                    {
                        statementInfo = new StatementInfo();
                        statementInfo.IsSetStatementFound = true;
                        containers.Add(currentBodyRule, statementInfo);
                    }
                }
            }
            else if (string.Equals(Begin_transaction, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Exactly two children, BEGIN then TRANSACTION, are required; a form with any
                // extra child has another count and is not recorded.
                if (rule.Children.Count == 2 && string.Equals(Begin_key, rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                                && string.Equals(Transaction_key, rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase) && currentBodyRule != null)
                {
                 
                    if (containers.TryGetValue(currentBodyRule, out StatementInfo statementInfo))
                    {
                        statementInfo.IsTransactionStatementsFound = true;
                    }
                    else
                    {
                        statementInfo = new StatementInfo();
                        statementInfo.IsTransactionStatementsFound = true;
                        containers.Add(currentBodyRule, statementInfo);
                    }
                }
            }
            else if (string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only WHEN clauses are collected; the ELSE branch and the CASE input are not
                    // examined.
                    List<RuleSet> whenExpressionClause = rule.Children.Where(c => string.Equals("cf_when_expression_clause", c.RuleName, StringComparison.OrdinalIgnoreCase)).ToList();

                    if (whenExpressionClause != null && whenExpressionClause.Count > 0 && !UsedTransactionStatement(rule, containers))
                    {
                        foreach (RuleSet child in whenExpressionClause)
                        {
                            if (child.Children.Count != 0)
                            {
                                // Only the first child of each WHEN clause, its condition, is
                                // tested; the THEN result is not.
                                RuleSet child1 = child.Children[0];

                                // The reported location is the WHEN clause rather than the whole
                                // CASE, which is why each offending WHEN adds its own match.
                                if(InValidExpression(child1))
                                    SetFailResult(child.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                            }
                        }
                    }
                }
            }
            else if (string.Equals("function", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {

                // IIF is handled only with exactly four children. An IIF with any other count
                // falls to the next branch, whose COALESCE name test rejects it.
                if (rule.Children.Count == 4 && string.Equals("function_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals("IIF", VECodeRuleHelper.GetContent(rule.Children[0], contents), StringComparison.OrdinalIgnoreCase))
                {
                    if (string.Equals("function_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        string str = VECodeRuleHelper.GetContent(rule.Children[0], contents);
                        if (!string.IsNullOrEmpty(str) && string.Equals("IIF", str, StringComparison.OrdinalIgnoreCase) && !UsedTransactionStatement(rule, containers))
                        {
                            // Only child 1, the condition, is tested; the two result arguments are
                            // not. A hit reports the whole function node.
                            RuleSet child1 = rule.Children[1];
                            if(InValidExpression(child1))
                                SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                        }
                    }
                }
                else if(rule.Children.Count > 1 && string.Equals("function_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string str = VECodeRuleHelper.GetContent(rule.Children[0], contents);
                    if (!string.IsNullOrEmpty(str) && string.Equals("COALESCE", str, StringComparison.OrdinalIgnoreCase) && !UsedTransactionStatement(rule, containers))
                    {
                        // Arguments from index 1 on are tested, and the break limits this to one
                        // match per COALESCE. For example, COALESCE((SELECT ...), (SELECT ...),
                        // 'Blue') yields a single match.
                        for(int i=1; i < rule.Children.Count; i++)
                        {
                            RuleSet child1 = rule.Children[i];
                            if (InValidExpression(child1))
                            {
                                SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                                break;
                            }
                        }
                    }
                }
            }
          
            
            // Recursion continues into every child regardless of matches, so a CASE or COALESCE
            // nested inside another one's argument is checked on its own and can add its own
            // match.
            foreach (RuleSet child in rule.Children)
            {
                FindSubqueriesInExpressionsInternal(contents, child, failResults, sourceCodeExtractedId, containers, currentBodyRule);
            }
        }
        /// <summary>
        /// Looks up the body node returned by FindFirstParentTSQLBodyRule in the walk's dictionary
        /// and excuses the expression only when both flags are set there. No parent, or no
        /// dictionary entry, means the expression is not excused.
        /// </summary>
        private bool UsedTransactionStatement(RuleSet rule, Dictionary<RuleSet, StatementInfo> containers)
        {
            bool usedTrans = false;
            RuleSet parent = rule.FindFirstParentTSQLBodyRule();
            if (parent != null && containers.TryGetValue(parent, out StatementInfo statementInfo) && statementInfo.IsSetStatementFound && statementInfo.IsTransactionStatementsFound)
            {
                usedTrans = true;
            }

            return usedTrans;
        }

        /// <summary>
        /// True only for the chain expression, then subExpression, then select_statement, each
        /// taken as the first child. Any wrong rule name or missing child returns false, so
        /// variables and literals are never flagged, nor is a subquery that is not the first child
        /// of its expression.
        /// </summary>
        private bool InValidExpression(RuleSet expression)
        {
            if (!string.Equals("expression", expression.RuleName, StringComparison.OrdinalIgnoreCase))
                return false;

            if (expression.Children.Count == 0)
                return false;

            RuleSet subExpression = expression.Children[0];
            if (!string.Equals("subExpression", subExpression.RuleName, StringComparison.OrdinalIgnoreCase))
                return false;

            if (subExpression.Children.Count == 0)
                return false;

            RuleSet selectStatement = subExpression.Children[0];
            if (!string.Equals("select_statement", selectStatement.RuleName, StringComparison.OrdinalIgnoreCase))
                return false;

            return true;
        }
        /// <summary>
        /// Creates the match with this rule's id and location, tags it with this instance, and
        /// appends it to the shared list.
        /// </summary>
        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            SearchMatch match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
            match.ReferencedRule = this;
            failResults.Add(match);
        }
        /// <summary>
        /// Per-body record of the two statements seen so far; a body excuses its expressions only
        /// when both properties are true.
        /// </summary>
        public class StatementInfo
        {
            public bool IsSetStatementFound { get; set; }
            public bool IsTransactionStatementsFound { get; set; }
        }
    }
}
