/*
 * Reports T-SQL IF statements that begin on the same source line where an earlier IF statement
 * ended. Process starts a pre-order walk of the parse tree at its root. The walk shares one
 * dictionary, used as a set of the end lines of every if_else_statement seen so far. Each new
 * if_else_statement has its start line tested against that set before its own end line is added.
 * Each hit becomes a SearchMatch in the caller's FailResults.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule10 : VECodeRule
    {
        public override string Description =>
            "Conditionals should start on new lines";

        public VETSQLRule10() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            TechDebt = 1; // 1 minute.
        }

        /// <summary>
        /// Optional arguments pass unchanged to the base constructor; the parameterless constructor
        /// supplies maintainability, information level, SqlServer and active.
        /// </summary>
        public VETSQLRule10(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<String>? regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends one HTML-marked non-compliant T-SQL sample to the list returned by the base,
        /// where red spans flag the offending lines.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetNonCompliantCode();
            codeChanges.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number > 100  PRINT 'The number is large.';  <span style=""color:#FF0000"";><b> --Non compliant code (Conditionals should start on new lines)</b></span>
ELSE   
   BEGIN  IF @Number < 10  <span style=""color:#FF0000"";><b> --Non compliant code (Conditionals should start on new lines)</b></span>
      PRINT 'The number is small.';  
   ELSE  
      PRINT 'The number is medium.';  
   END ;  
GO ");
            return codeChanges;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetCompliantCode();
            codeChanges.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number > 100 <span style=""color:#008000;"";><b> --Compliant code (Conditional is starting in the new line)</b></span>
    PRINT 'The number is large.';  
ELSE   
    BEGIN  
        IF @Number < 10  <span style=""color:#008000;"";><b> --Compliant code (Conditional is starting in the new line)</b></span>
            PRINT 'The number is small.';  
        ELSE  
            PRINT 'The number is medium.';  
    END ;  
GO ");
            return codeChanges;
        }

        public override void Process(VERuleData data)
        {
            FindConditionalsNotStartOnNewLines(data);
        }

        private void FindConditionalsNotStartOnNewLines(VERuleData data)
        {
            // An empty tree has nothing to check, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Line numbers on which a conditional ends.
            Dictionary<int, string> conditionalsLines = new Dictionary<int, string>();
            // Values are always null; only the keys are used, as a set of line numbers shared by
            // the whole recursive walk.
            FindConditionalsNotStartOnNewLinesInternal(data.ASTBuilder.Root, data.FailResults,
                data.SourceCodeExtractedId, conditionalsLines);
        }

        private void FindConditionalsNotStartOnNewLinesInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<int, string> conditionalsLines)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A missing start or end token leaves that line at 0, so all such nodes share key
                // 0.
                var startLine = 0;
                var endLine = 0;

                if (rule.EndToken != null)
                {
                    endLine = rule.EndToken.Line;
                }
                if (rule.StartToken != null)
                {
                    startLine = rule.StartToken.Line;
                }
                if (conditionalsLines.ContainsKey(startLine))
                {
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
                // The end line is recorded after the start line is tested, so a conditional on
                // one line never matches itself unless an earlier conditional also ended there.
                if (!conditionalsLines.ContainsKey(endLine))
                {
                    // The ContainsKey guard is needed because Dictionary.Add throws on a duplicate
                    // key when two conditionals end on the same line.
                    conditionalsLines.Add(endLine, null);
                }
            }
            // Children are visited after the node itself, so an enclosing IF's end line is
            // recorded before any IF nested inside it is tested.
            foreach (RuleSet child in rule.Children)
            {
                FindConditionalsNotStartOnNewLinesInternal(child, failResults, sourceCodeExtractedId, conditionalsLines);
            }
        }
    }
}
