/*
 * Reports IF and WHILE bodies that are not wrapped in a BEGIN...END block by walking the parsed
 * syntax tree of a SQL Server source. Process starts a depth-first walk from the tree root. Each
 * if_else_statement led by an if_clause, and each while_statement, has its location copied into
 * one shared location object and is handed to CheckStatement. When a body lies outside
 * BEGIN...END, CheckStatement stores its column and line in ref variables that the walk carries
 * from node to node. Later unit_statement nodes whose position lines up with that stored record
 * are reported against the shared location. The flags are set but never cleared during one walk,
 * so each later unit_statement is tested against the latest record.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using System.Linq;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Implementation for TSQLRule30 : Multiline blocks should be enclosed in BEGIN...END blocks
    /// </summary>
    public class VETSQLRule30 : VECodeRule
    {
        #region override

        public override string Description { get { return "Multiline blocks should be enclosed in BEGIN...END blocks"; } }

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor fixes the rule as an active maintainability check at
        /// information impact for SQL Server. It keeps the base constructor's default regex match
        /// type and case-insensitive matching, and sets a technical debt of 2.
        /// </summary>
        public VETSQLRule30()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            this.TechDebt = 2;
        }

        public VETSQLRule30(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
                                bool active, VEMatchType matchType = VEMatchType.Regex,
                                bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Default Code Implementations

        /// <summary>
        /// Starts from the base class's list and appends one HTML-annotated sample; the red span
        /// marks an IF chain whose single-statement branches have no BEGIN...END.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number > 100  <span style=""color:#FF0000"";><b>--Non compliant code (Multi-line blocks are not enclosed in the BEGIN ... END blocks.)</b></span>
    PRINT 'The number is large.';
ELSE IF @Number < 10
    PRINT 'The number is small.';
ELSE
    PRINT 'The number is medium.';
GO");

            return nonCompliantCode;
        }

        /// <summary>
        /// Follows the same pattern as the non-compliant sample; here every branch body sits inside
        /// BEGIN...END, so CheckStatement finds begin_end_statement under control_flow_statements
        /// and stores nothing.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();

            compliantCode.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number > 100  <span style=""color:#008000;"";><b>--Compliant code (Multi-line blocks are enclosed in the BEGIN ... END blocks.)</b></span>
	BEGIN
        PRINT 'The number is large.';
    END
ELSE IF @Number < 10
    BEGIN
        PRINT 'The number is small.';
    END
ELSE
    BEGIN
        PRINT 'The number is medium.';
    END
GO");
            return compliantCode;
        }

        #endregion

        #region process

        public override void Process(VERuleData data)
        {
            FindMultilineBlocksWithoutBeginEnd(data);
        }

        /// <summary>
        /// Method to find multiline blocks not enclosed in BEGIN...END blocks
        /// </summary>
        /// <param name="data">rule data</param>
        private void FindMultilineBlocksWithoutBeginEnd(VERuleData data)
        {
            // A tree with no children beneath the root gives nothing to walk, so the rule reports
            // nothing.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // These four values start cleared and are passed by ref, so one set of state is shared
            // by the whole walk rather than being reset for each statement.
            bool foundConditionStatement = false;
            bool foundinSameLine = false;
            int charPositionInLine = 0;
            int lineNumber = 0;
            // One location object is shared by the whole walk: each conditional that is found
            // overwrites it, and failures are reported with whatever conditional it last held.
            VELocationInfo locationInfo = new VELocationInfo();

            FindMultilineBlocksWithoutBeginEndInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, locationInfo, ref foundConditionStatement, ref foundinSameLine, ref charPositionInLine, ref lineNumber);
        }

        /// <summary>
        /// Method to find multiline blocks not enclosed in BEGIN...END blocks
        /// </summary>
        /// <param name="contents">The contents</param>
        /// <param name="rule">the ruleSet</param>
        /// <param name="failResults">fail results</param>
        /// <param name="sourceCodeExtractedId">the source code id</param>
        /// <param name="locationInfo">location info output</param>
        /// <param name="foundConditionStatement">
        /// Indicates whether the condition statement has been found (ref parameter)
        /// </param>
        /// <param name="foundinSameLine">
        /// Indicates whether the same line has been found (ref parameter)
        /// </param>
        /// <param name="charPositionInLine">char position in line</param>
        /// <param name="lineNumber">line number</param>
        private void FindMultilineBlocksWithoutBeginEndInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, VELocationInfo locationInfo,
            ref bool foundConditionStatement, ref bool foundinSameLine, ref int charPositionInLine, ref int lineNumber)
        {
            // Only an if_else_statement whose first child is an if_clause is checked here, and
            // only that if_clause's body is examined; the rest of the subtree is reached by the
            // recursion at the end.
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && string.Equals("if_clause", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    VERuleExtensions.CopyLocationInfoTo(rule, locationInfo);
                    CheckStatement(rule.Children[0], failResults, sourceCodeExtractedId, locationInfo, ref foundConditionStatement, ref foundinSameLine, ref charPositionInLine, ref lineNumber);
                }
            }
            else if (string.Equals("while_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A while_statement is passed itself, because CheckStatement looks for a direct
                // child named statements.
                VERuleExtensions.CopyLocationInfoTo(rule, locationInfo);
                CheckStatement(rule, failResults, sourceCodeExtractedId, locationInfo, ref foundConditionStatement, ref foundinSameLine, ref charPositionInLine, ref lineNumber);
            }

            else if (foundConditionStatement && string.Equals("unit_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo newLocationInfo = rule.SetLinkLocationInfo();
                if ((!foundinSameLine && charPositionInLine == newLocationInfo.CharPositionInLine)
                    || (foundinSameLine && (lineNumber == newLocationInfo.LineNumber || lineNumber + 1 == newLocationInfo.LineNumber && charPositionInLine <= newLocationInfo.CharPositionInLine)))
                {
                    // The match points at the shared conditional location, not at the
                    // unit_statement that triggered it.
                    SearchMatch searchResult = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    searchResult.ReferencedRule = this;
                    failResults.Add(searchResult);
                }
            }

            // The walk is pre-order: the current node is handled before its children, so a
            // conditional's record is in place before its own body and its later siblings are
            // visited.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindMultilineBlocksWithoutBeginEndInternal(contents, childRule, failResults, sourceCodeExtractedId, locationInfo, ref foundConditionStatement, ref foundinSameLine, ref charPositionInLine, ref lineNumber);
            }
        }

        /// <summary>
        /// Method to check RuleSet
        /// </summary>
        /// <param name="rule">rule set</param>
        /// <param name="failResults">fail results</param>
        /// <param name="sourceCodeExtractedId">the source code id</param>
        /// <param name="locationInfo">location info output</param>
        /// <param name="foundConditionStatement">indicates whether condition statement id not in BeginEndStatement </param>
        /// <param name="foundinSameLine">indicates whether same line exists</param>
        /// <param name="charPositionInLine">char position in line</param>
        /// <param name="lineNumber">line number</param>
        private void CheckStatement(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, VELocationInfo locationInfo, ref bool foundConditionStatement, ref bool foundinSameLine, ref int charPositionInLine, ref int lineNumber)
        {
            // Flag to indicate if the statements are enclosed in BEGIN/END
            bool enclosedInBeginEnd = true;
            // Only the first child named statements counts; if there is none, or it has no
            // children, the flag stays true and nothing is stored.
            RuleSet statementsRule = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase));
            if (statementsRule != null && statementsRule.Children.Count > 0)
            {
                // A body counts as enclosed only when its first child is control_flow_statements
                // whose own first child is begin_end_statement; any other first child fails the
                // check.
                if (!string.Equals("control_flow_statements", statementsRule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    enclosedInBeginEnd = false;
                }
                else if (!string.Equals("begin_end_statement", statementsRule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    enclosedInBeginEnd = false;
                }
            }

            if (!enclosedInBeginEnd)
            {
                foundConditionStatement = true;
                // statementsRule is non-null here, because the flag can only turn false inside the
                // block above.
                VELocationInfo newLocationInfo = statementsRule.SetLinkLocationInfo();
                charPositionInLine = newLocationInfo.CharPositionInLine;
                lineNumber = newLocationInfo.LineNumber;

                // When the body starts on the conditional's own line, the stored column becomes
                // the conditional's column instead of the body's. This switches the comparison in
                // the walk to the line-based branch.
                if (lineNumber == locationInfo.LineNumber)
                {
                    foundinSameLine = true;
                    charPositionInLine = locationInfo.CharPositionInLine;
                }
            }
        }

        #endregion
    }
}
