/*
 * Reports T-SQL jump statements left as the last step of a block: a RETURN ending a procedure
 * body, or a CONTINUE ending a WHILE loop's BEGIN...END block. FindRedundantJumpStatementsInternal
 * walks the whole parse tree. For each procedure_body or while_statement it collects the direct
 * statements children and passes them to CheckSeqOfStatements along with the jump kind to look
 * for. CheckSeqOfStatements relies on IsInValidStatement to recognise that kind and adds at most
 * one SearchMatch per sequence to the shared failResults list.
 */
namespace Talmerex.VisualExpert.VERuleEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

public class VETSQLRule49 : VECodeRule
{
    public override string Description => "Jump statements should not be redundant";

    /// <summary>
    /// Defaults are a major maintainability rule for SQL Server, active, with a technical-debt
    /// weight of 2.
    /// </summary>
    public VETSQLRule49()
        : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
    {
        this.TechDebt = 2;
    }

    public VETSQLRule49(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
    {
    }

    public override List<string> Doc_GetNonCompliantCode()
    {
        var returnList = base.Doc_GetNonCompliantCode();

        returnList.Add("WHILE ( SELECT AVG(ListPrice) FROM dbo.DimProduct) < $300  \r\nBEGIN  \r\n    UPDATE dbo.DimProduct  \r\n        SET ListPrice = ListPrice * 2;  \r\n    Continue;    <span style=\"color:#FF0000\";><b> --Non compliant code (Redundant jump statement in while loop)</b></span>\r\n    SELECT MAX ( ListPrice) FROM dbo.DimProduct  \r\nEND ");

        return returnList;
    }

    public override List<string> Doc_GetCompliantCode()
    {
        var returnList = base.Doc_GetCompliantCode();
        returnList.Add("WHILE ( SELECT AVG(ListPrice) FROM dbo.DimProduct) < $300  \r\nBEGIN  \r\n    UPDATE dbo.DimProduct  \r\n        SET ListPrice = ListPrice * 2;  \r\n    SELECT MAX ( ListPrice) FROM dbo.DimProduct  \r\n    IF ( SELECT MAX (ListPrice) FROM dbo.DimProduct) > $500  <span style=\"color:#008000;\";><b> --Compliant code (Loop break only when particular condition achieved.)</b></span>\r\n        BREAK;  \r\nEND ");
        return returnList;
    }

    public override void Process(VERuleData data)
    {
        this.FindRedundantJumpStatements(data);
    }

    private void FindRedundantJumpStatements(VERuleData data)
    {
        if (data.ASTBuilder.Root.Children.Count == 0)

        {
            return;
        }

        this.FindRedundantJumpStatementsInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
    }

    private void FindRedundantJumpStatementsInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
    {
        if (string.Equals("procedure_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
        {
            if (rule.Children.Count > 0)
            {
                // Only the body's direct statements children form the sequence, so jumps inside
                // other nested blocks are not part of it.
                var statements = rule.Children.Where(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase)).ToList();

                this.CheckSeqOfStatements(statements, failResults, sourceCodeExtractedId, "return_statement");
            }
        }
        else if (string.Equals("while_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
        {
            // The loop's statements are read from the begin_end_statement found by
            // VERuleHelper.FindRuleByName; a loop without one is skipped.
            var beginEndStatementExpressionSet = VERuleHelper.FindRuleByName(rule, "begin_end_statement");

            if (beginEndStatementExpressionSet != null && beginEndStatementExpressionSet.Children.Count > 0)
            {
                var statements = beginEndStatementExpressionSet.Children.Where(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase)).ToList();

                this.CheckSeqOfStatements(statements, failResults, sourceCodeExtractedId, "continue_statement");
            }
        }

        // Recursion runs under every node, so inner WHILE loops and nested bodies get their own
        // check.
        foreach (var item in rule.Children)
        {
            this.FindRedundantJumpStatementsInternal(item, failResults, sourceCodeExtractedId);
        }
    }

    private void CheckSeqOfStatements(List<RuleSet> statements, List<SearchMatch> failResults, int sourceCodeExtractedId, string validateStatement)
    {
        if (statements == null && statements.Count == 0)
        {
            return;
        }

        // returnStatement records that a matching jump was seen, isExecuteStatement that some
        // statement followed the latest one, and failLocation holds that latest jump's span.
        var returnStatement = false;
        var isExecuteStatement = false;
        VELocationInfo failLocation = null;

        // For [UPDATE, CONTINUE], CONTINUE sets returnStatement and nothing follows, so it is
        // reported. For [UPDATE, CONTINUE, SELECT], the SELECT sets isExecuteStatement and nothing
        // is reported. For [CONTINUE, SELECT, CONTINUE], the second CONTINUE resets
        // isExecuteStatement and is the one reported.
        foreach (var statement in statements)
        {
            if (returnStatement)

            {
                isExecuteStatement = true;
            }

            if (this.IsInValidStatement(statement, validateStatement))
            {
                returnStatement = true;
                isExecuteStatement = false;
                failLocation = statement.SetLinkLocationInfo();
            }
        }

        // A report is made only when the matching jump is the final statement, once per sequence,
        // at that jump's location.
        if (returnStatement && !isExecuteStatement)
        {
            var fail = new SearchMatch(this.VERuleID, failLocation, sourceCodeExtractedId)
            {
                ReferencedRule = this,
            };
            failResults.Add(fail);
        }
    }

    private bool IsInValidStatement(RuleSet statements, string validateStatement)
    {
        if (statements == null || statements.Children.Count == 0)
        {
            return false;
        }

        // Each statements node is judged by its first child alone, which must be
        // control_flow_statements whose own first child has the requested rule name.
        var statement = statements.Children[0];

        if (!string.Equals("control_flow_statements", statement.RuleName, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        if (statement.Children.Count == 0)
        {
            return false;
        }

        if (string.Equals(validateStatement, statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
        {
            // A return_statement counts only when it has exactly one child; with more children it
            // is not treated as redundant.
            if (string.Equals(validateStatement, "return_statement", StringComparison.OrdinalIgnoreCase))
            {
                if (statement.Children[0].Children.Count == 1)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        return false;
    }
}
