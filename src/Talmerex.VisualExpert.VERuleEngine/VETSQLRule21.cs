/*
 * Flags T-SQL WHILE loops whose body is sure to leave the loop during its first pass. The
 * recursive walk stops at each while_statement and checks its direct children. A bare
 * break_statement fails the loop outright. A statements child is passed to CheckStatements, which
 * recurses into BEGIN...END blocks and into IF...ELSE branches to find an unconditional BREAK,
 * RETURN, GOTO or THROW. Each failing loop gets one SearchMatch at the loop's own location through
 * SetFailResult. The default constructor makes an active, low-impact SQL Server rule with a
 * remediation cost of 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule is a Rule class TSQL language
    /// </summary>
    public class VETSQLRule21 : VECodeRule
    {
        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => "Loops with at most one iteration should be refactored";

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule21() : this(0, VERuleImpactLevel.Low, VELanguage.SqlServer, true) => RemediationCost = 2;

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule21(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
            bool active, VEMatchType matchType = 0, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Doc_GetNonCompliantCode
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

            // The red-marked sample ends its loop body with an unconditional BREAK.
            nonCompliantCodes.Add("WHILE ( SELECT AVG(ListPrice) FROM dbo.DimProduct) < 300  <span style=\"color:#FF0000\";><b> --Non compliant code (While loop will break after first iteration)</b></span>\r\nBEGIN  \r\n    UPDATE dbo.DimProduct SET ListPrice = ListPrice * 2;  \r\n\r\n    SELECT MAX ( ListPrice) FROM dbo.DimProduct; \r\n\r\n    BREAK;  \r\nEND");

            return nonCompliantCodes;
        }

        /// <summary>
        /// Doc_GetCompliantCode
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> nonCompliantCodes = base.Doc_GetCompliantCode();

            // In the compliant sample, BREAK sits under an IF with no ELSE, so the loop may run
            // again.
            nonCompliantCodes.Add("WHILE ( SELECT AVG(ListPrice) FROM dbo.DimProduct) < 300  <span style=\"color:#008000;\";><b> --Compliant code (While loop will break based on the IF condition result)</b></span>\r\nBEGIN  \r\n    UPDATE dbo.DimProduct  \r\n        SET ListPrice = ListPrice * 2;  \r\n\r\n    SELECT MAX ( ListPrice) FROM dbo.DimProduct;\r\n\r\n    IF ( SELECT MAX (ListPrice) FROM dbo.DimProduct) > 500  \r\n        BREAK;  \r\nEND");

            return nonCompliantCodes;
        }
        /// <summary>
        /// This method processes the statements in a script
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindLooWithOneIteration(data);
        }

        /// <summary>
        /// This method is to the loop with at most one iteration
        /// </summary>
        private void FindLooWithOneIteration(VERuleData data) 
        { 
            // Nothing to search when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0) 
            { 
                return; 
            }

            FindLooWithOneIterationInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId); 
        }

        /// <summary>
        /// This method is to checkout the while loop with atmost one itration
        /// </summary>
        private void FindLooWithOneIterationInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("while_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // The location is taken once per loop, so every result for this loop points at
                    // the WHILE itself.
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                    foreach (RuleSet whileChild in rule.Children)
                    {
                        if (string.Equals("break_statement", whileChild.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                            // Stopping after the first failure keeps it to one result per loop.
                            break;
                        }
                        else if (string.Equals("statements", whileChild.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // CheckStatements returning true means this body statement always
                            // exits the loop.
                            if (CheckStatements(whileChild, failResults, sourceCodeExtractedId))
                            {
                                SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                                break;
                            }
                        }
                    }
                }
            }

            // Every child is visited after the check, so WHILE loops nested in the body are
            // checked separately.
            foreach (RuleSet child in rule.Children)
            {
                FindLooWithOneIterationInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// This method is used to check the loop statements with break
        /// </summary>
        private bool CheckStatements(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (rule.Children.Count == 0)
            {
                return false;
            }

            // A statement counts only when its first child is control_flow_statements. Plain DML
            // or SELECT statements return false.
            if (!string.Equals("control_flow_statements", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (rule.Children[0].Children.Count == 0)
            {
                return false;
            }

            // The control-flow node's children are scanned in order, and the first exit found
            // settles the answer.
            foreach (RuleSet ruleChild in rule.Children[0].Children)
            {
                // CONTINUE is absent from this list, so a trailing CONTINUE does not count as
                // ending the loop.
                if (string.Equals("break_statement", ruleChild.RuleName, StringComparison.OrdinalIgnoreCase) || 
                    string.Equals("return_statement", ruleChild.RuleName, StringComparison.OrdinalIgnoreCase) || 
                    string.Equals("goto_statement", ruleChild.RuleName, StringComparison.OrdinalIgnoreCase) || 
                    string.Equals("throw_statement", ruleChild.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                else if (string.Equals("if_else_statement", ruleChild.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // An IF without ELSE is passed over, since one path keeps looping. This is why
                    // the compliant sample's conditional BREAK is not flagged.
                    if (ruleChild.Children.Count > 0 && VERuleHelper.CheckRuleExist(ruleChild, "else_clause"))
                    {
                        bool result = true;
                        // result starts true and, once false, stays false because of the result
                        // guard. It ends true only if every branch that has a statements node
                        // exits. Branches without one leave it unchanged.
                        foreach (RuleSet ifElseChild in ruleChild.Children)
                        {
                            if (result && ifElseChild.Children.Count != 0)
                            {
                                RuleSet statementsChild = ifElseChild.Children.FirstOrDefault(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase));
                                if (statementsChild != null)
                                {
                                    if (CheckStatements(statementsChild, failResults, sourceCodeExtractedId)) 
                                    { 
                                        result = true; 
                                    }
                                    else 
                                    { 
                                        result = false;
                                    }
                                }
                            }
                        }

                        if (!result)
                        {
                            // When some branch can fall through, this IF...ELSE proves nothing,
                            // and scanning moves on to the next control-flow child.
                            continue;
                        }

                        return true;
                    }
                }
                else if (string.Equals("begin_end_statement", ruleChild.RuleName, StringComparison.OrdinalIgnoreCase) && ruleChild.Children.Count > 0)
                {
                    // All direct statements of the BEGIN...END block are examined.
                    List<RuleSet> statements = ruleChild.Children.Where(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase)).ToList();

                    if (statements is not null && statements.Count > 0)
                    {
                        foreach (RuleSet statementRuleSet in statements)
                        {
                            // A single exiting statement anywhere in the block is enough, whatever
                            // its position. In the non-compliant sample, the BREAK inside
                            // BEGIN...END returns true here.
                            if (CheckStatements(statementRuleSet, failResults, sourceCodeExtractedId))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            // No exit was found along any path examined, so the loop may iterate more than once.
            return false;
        }

        /// <summary>
        /// This method is to output the fail results
        /// </summary>
        private void SetFailResult(VELocationInfo locationinfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Each call adds one SearchMatch tied to this rule at the given location.
            SearchMatch result = new SearchMatch(VERuleID, locationinfo, sourceCodeExtractedId, FindMatch.Items);
            result.ReferencedRule = this;
            failResults.Add(result);
        }
    }
}
