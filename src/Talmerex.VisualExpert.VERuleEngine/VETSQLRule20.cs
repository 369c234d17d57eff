/*
 * Finds unreachable code after a jump statement inside T-SQL BEGIN...END blocks. The recursive
 * walk stops at each begin_end_statement and collects its direct statements children in source
 * order. IsValidJumpStatement then reports whether any statement with content follows a BREAK,
 * CONTINUE, THROW, GOTO or RETURN. That method also fills a shared VELocationInfo with the jump's
 * position, so the result points at the jump itself; the block's own location is used only when
 * that position is not valid. The default constructor makes an active, low-impact SQL Server rule
 * with a remediation cost of 1.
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
    public class VETSQLRule20 : VECodeRule
    {
        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => "Jump statements should not be followed by dead code";

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule20() : this(0, VERuleImpactLevel.Low, VELanguage.SqlServer, true) => RemediationCost = 1;

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule20(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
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

            // The red-marked sample shows a PRINT placed after RETURN inside the procedure body.
            nonCompliantCodes.Add("CREATE PROCEDURE checkstate @param varchar(11)  \r\nAS  \r\nBEGIN\r\n    IF (SELECT StateProvince FROM [Data].AdditionalContactInfo WHERE ContactID = @param) = 'WA'  \r\n        BEGIN\r\n            Select [state]\r\n            From StateRecord\r\n            Where name = @param;\r\n        END\r\n    RETURN;\r\n    Print 'Checkstate procedure ends'; <span style=\"color:#FF0000\";><b> --Non compliant code (Print statement won't get execute, it is a dead code)</b></span>\r\nEND;\r\nGO");

            return nonCompliantCodes;
        }

        /// <summary>
        /// Doc_GetCompliantCode
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> nonCompliantCodes = base.Doc_GetCompliantCode();

            // The compliant sample moves the PRINT before RETURN, so no statement follows the
            // jump.
            nonCompliantCodes.Add("CREATE PROCEDURE checkstate @param varchar(11)  \r\nAS  \r\nBEGIN\r\n    IF (SELECT StateProvince FROM [Data].AdditionalContactInfo WHERE ContactID = @param) = 'WA'  \r\n        BEGIN\r\n            Select [state]\r\n            From StateRecord\r\n            Where name = @param;\r\n        END\r\n    Print 'Checkstate procedure ends';  <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\n    RETURN;\r\nEND;\r\nGO");

            return nonCompliantCodes;
        }
        /// <summary>
        /// This method processes the statements in a script
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindJumpStatementsfollowedByDeadCode(data);
        }

        /// <summary>
        /// This method is to find the jump statements followed by dead code
        /// </summary>
        private void FindJumpStatementsfollowedByDeadCode(VERuleData data)
        {
            // An empty tree contains no blocks, so nothing is searched.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindJumpStatementsfollowedByDeadCodeInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// This method is to find jump statements followed by dead code with begin and end statement
        /// </summary>
        private void FindJumpStatementsfollowedByDeadCodeInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("begin_end_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the block's direct statements children are kept, in their original order.
                // Statements inside nested blocks are handled when recursion reaches those blocks.
                List<RuleSet> statements = rule.Children.Where(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase)).ToList();

                // This object is filled in by IsValidJumpStatement, which writes the jump's
                // location into it as an output.
                VELocationInfo locationInfo = new VELocationInfo();

                if (statements is not null && !IsValidJumpStatement(statements, locationInfo))
                {
                    // When no jump location was recorded, the block's own location is used for the
                    // result instead.
                    if (locationInfo.InvalidLocation()) 
                    { 
                        locationInfo = rule.SetLinkLocationInfo();
                    }

                    SearchMatch result = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }
            }

            // Every child is visited whether or not this block was flagged, so nested BEGIN...END
            // blocks are each checked on their own.
            foreach (RuleSet child in rule.Children)
            {
                FindJumpStatementsfollowedByDeadCodeInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// This method is to check the jump statements followed by dead code
        /// </summary>
        private bool IsValidJumpStatement(List<RuleSet> statements, VELocationInfo locationInfo)
        {
            bool isValidStatement = true;
            bool jumpStatementFound = false;

            // All four location fields are reset to -1 first, so a stale position cannot leak into
            // a result.
            locationInfo.StartIndex = locationInfo.EndIndex = locationInfo.LineNumber = locationInfo.CharPositionInLine = -1;

            // An empty block has no dead code and counts as valid.
            if (statements.Count == 0)
            {
                return isValidStatement;
            }

            for (int i = 0; i < statements.Count; i++)
            {
                RuleSet statement = statements[i];
                // Statement nodes with no children are skipped. They neither end the search nor
                // count as code following a jump.
                if (statement.Children.Count != 0)
                {
                    // Any non-empty statement after a recorded jump is dead code, so the block is
                    // invalid. The loop stops at once, keeping the location of the jump that was
                    // recorded.
                    if (jumpStatementFound)
                    {
                        isValidStatement = false;
                        break;
                    }

                    RuleSet statementChild = statement.Children[0];
                    // A jump is recognised only when the statement's first child is
                    // control_flow_statements and that node's first child is one of the five jump
                    // kinds.
                    if (string.Equals("control_flow_statements", statementChild.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        if (string.Equals("break_statement", statementChild.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) || 
                            string.Equals("continue_statement", statementChild.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) || 
                            string.Equals("throw_statement", statementChild.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) || 
                            string.Equals("goto_statement", statementChild.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) ||
                            string.Equals("return_statement", statementChild.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The jump's position is copied into the caller's object. In the
                            // RETURN then PRINT sample, the PRINT ends the loop and RETURN's
                            // location is what gets reported.
                            statement.CopyLocationInfoTo(locationInfo);
                            jumpStatementFound = true;
                        }
                    }
                }
            }

            // Returns true when no statement follows a jump, including blocks that end with a
            // jump.
            return isValidStatement;
        }
    }
}
