/*
 * Reports stored procedure and trigger bodies whose BEGIN...END block reaches a SQL statement
 * before SET NOCOUNT ON. The recursive walk visits every node depth-first. At each procedure_body
 * or trigger_body it locates a begin_end_statement through VERuleHelper.FindRuleByName and hands
 * both nodes to CheckBeginEndStatement. That method scans the block's children in order, tracking
 * whether NOCOUNT has been switched on, and adds one SearchMatch at the body node when a
 * sql_statement child comes first. The Doc_ methods only return sample snippets.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule60 : VECodeRule
    {
        /// <summary>
        /// Matched case-insensitively against the text of identifier nodes in a SET statement.
        /// </summary>
        public const string NOCOUNT = "NOCOUNT";

        public override string Description
        {
            get
            {
                return "SET NOCOUNT ON should be used in stored procedures and triggers";
            }
        }

        /// <summary>
        /// Default setup: maintainability rule, minor impact, SQL Server, active, text matching,
        /// with a tech debt of 1.
        /// </summary>
        public VETSQLRule60()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Text)
        {
            TechDebt = 1;
        }

        public VETSQLRule60(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
          bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        /// Sample procedure whose body runs a SELECT with no SET NOCOUNT ON.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var results = base.Doc_GetNonCompliantCode();

            results.Add(@"CREATE PROCEDURE [dbo].[GetAllProducts] <span style=""color:#FF0000"";><b> --Non compliant code (NOCOUNT is not activated on the procedure)</b></span>
AS
BEGIN
    -- Insert statements for procedure here
    SELECT * From Production.Product;
END;
GO");
            return results;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var results = base.Doc_GetCompliantCode();

            results.Add(@"CREATE PROCEDURE [dbo].[GetAllProducts] 
AS
BEGIN
    -- SET NOCOUNT ON added to prevent extra result sets from interfering with SELECT statements.
    SET NOCOUNT ON;  <span style=""color:#008000;"";><b> --Compliant code (NOCOUNT is activated on the procedure)</b></span>

    -- Insert statements for procedure here
    SELECT * From Production.Product;
END;
GO");
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindPROCEDUREORTRIGGERNOCOUNTDeactivate(data);
        }

        private void FindPROCEDUREORTRIGGERNOCOUNTDeactivate(VERuleData data)
        {
            // Nothing is reported when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindPROCEDUREORTRIGGERNOCOUNTDeactivateInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindPROCEDUREORTRIGGERNOCOUNTDeactivateInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Procedure and trigger bodies get the same check.
            if (string.Equals("procedure_body", rule.RuleName, StringComparison.OrdinalIgnoreCase)
               || string.Equals("trigger_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Only the single node returned by FindRuleByName is checked, so a body is
                    // judged by one BEGIN...END block.
                    var begin_end_statementRule = VERuleHelper.FindRuleByName(rule, "begin_end_statement");
                    if (begin_end_statementRule != null)
                    {
                        CheckBeginEndStatement(rule, begin_end_statementRule, contents, failResults, sourceCodeExtractedId);
                    }
                }   
            }
            
            // Recursion continues into the body as well, so any nested procedure_body or
            // trigger_body is checked on its own.
            foreach (var childRule in rule.Children)
            {
                FindPROCEDUREORTRIGGERNOCOUNTDeactivateInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// The order of children decides the result. A statements child whose SET names NOCOUNT
        /// together with an on_key child sets nocountActivate, and sql_statement children after
        /// that are accepted. A sql_statement child met while nocountActivate is still false stops
        /// the scan and reports the parent node. A block with neither kind of child produces no
        /// match.
        /// </summary>
        private void CheckBeginEndStatement(RuleSet parent, RuleSet begin_end_statementRule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            bool nocountActivate = false;
            // Starts true and is cleared only by an early sql_statement, so true here means no
            // finding.
            bool hasSqlstatement = true;

            foreach (var statementsRule in begin_end_statementRule.Children)
            {
                if (string.Equals("statements", statementsRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // Only the set_statement node that FindRuleByName returns inside each
                    // statements child is examined.
                    var setStatementRule = VERuleHelper.FindRuleByName(statementsRule, "set_statement");
                    if (setStatementRule != null && setStatementRule.Children.Count > 0)
                    {
                        var identifierRules = setStatementRule.Children.Where(c => string.Equals(c.RuleName, "identifier", StringComparison.OrdinalIgnoreCase)).ToList();
                        if (identifierRules != null && identifierRules.Count > 0)
                        {
                            foreach (var identifierRule in identifierRules)
                            {
                                // The identifier text is read from the node's linked location in
                                // contents and then compared to NOCOUNT.
                                var identifierName = VECodeRuleHelper.GetContent(identifierRule.SetLinkLocationInfo(), contents);
                                if (!string.IsNullOrEmpty(identifierName) && string.Equals(identifierName, NOCOUNT, StringComparison.OrdinalIgnoreCase))
                                {
                                    // The name alone is not enough: an identifier NOCOUNT without
                                    // an on_key child in the same set_statement leaves the flag
                                    // false.
                                    if (setStatementRule.Children.Any(c => string.Equals("on_key", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                                    {
                                        nocountActivate = true;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Once nocountActivate is true, this test can no longer succeed, so later
                    // sql_statement children are ignored.
                    if (!nocountActivate && string.Equals("sql_statement", statementsRule.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasSqlstatement = false;
                        // One early statement decides the result, so the scan stops here.
                        break;
                    }
                }
            }

            if (!hasSqlstatement)
            {
                // Reported at the procedure or trigger body, not at the statement that came first.
                var failMatchParent = new SearchMatch(VERuleID, parent.SetLinkLocationInfo(), sourceCodeExtractedId);
                failMatchParent.ReferencedRule = this;
                failResults.Add(failMatchParent);
            }
        }
    }
}
