/*
 * Flags statements that start on a line where another statement already started. A pre-order,
 * depth-first walk visits every node and shares one dictionary of line numbers for the whole walk.
 * The first "statements" node seen on a line records that line. Each later "statements" node on
 * the same line adds a failure at its own location.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// <para>Statements should be on separate lines.</para>
    /// <para>This class represents the Rule #73.</para>
    /// </summary>
    public class VETSQLRule73 : VECodeRule
    {
        /// <inheritdoc/>
        public override string Description => "Statements should be on separate lines";

        /// <inheritdoc/>
        public VETSQLRule73() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // Only the parameterless constructor sets TechDebt to 1.
            TechDebt = 1;
        }

        /// <summary>
        /// Builds a new instance of <see cref="VETSQLRule73"/>.
        /// </summary>
        public VETSQLRule73(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <inheritdoc/>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            result.Add(@"DECLARE @Number int;  SET @Number = 50;   <span style=""color:#FF0000"";><b> --Non compliant code (Declare and Set statements are in the same line)</b></span>
IF @Number > 100  AND @Number < 200     
    PRINT 'The number is large.';  
ELSE BEGIN IF @Number < 10    <span style=""color:#FF0000"";><b> --Non compliant code (Else, Begin and If statements are in the same line)</b></span>
    PRINT 'The number is small.';  
ELSE  
    PRINT 'The number is medium.';  
END ;  
GO "
            );
            return result;
        }

        /// <summary>
        /// Gets an example of compliant code.
        /// </summary>
        /// <returns>The list of code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(@"DECLARE @Number int;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
SET @Number = 50;  
IF @Number > 100  AND @Number < 200     
    PRINT 'The number is large.';  
ELSE 
    BEGIN
        IF @Number < 10   <span style=""color:#008000;"";><b> --Compliant code</b></span>
            PRINT 'The number is small.';  
        ELSE  
            PRINT 'The number is medium.';  
    END ;  
GO "
);
            return result;
        }

        /// <summary>
        /// Processes the specified source file for current rule.
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            FindStatementsOnSameLines(data);
        }

        private void FindStatementsOnSameLines(VERuleData data)
        {
            // If the root has no children, the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            // A new set of lines is made on each Process call, so lines recorded for one file
            // never carry over to another.
            var statementsLines = new Dictionary<int, string>();
            FindStatementsOnSameLinesInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, statementsLines);
        }

        private void FindStatementsOnSameLinesInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<int, string> statementsLines)
        {
            if (string.Equals(rule.RuleName, "statements", System.StringComparison.OrdinalIgnoreCase))
            {
                var locationInfo = rule.SetLinkLocationInfo();
                if (statementsLines.ContainsKey(locationInfo.LineNumber))
                {
                    var match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
                else
                {
                    statementsLines.Add(locationInfo.LineNumber, null/*Do not want to maintain the statement line content*/);
                }
            }
            // The node is checked before its children, so an outer statements node claims its line
            // before any nested node that starts on it.
            foreach (var ruleSet in rule.Children)
            {
                FindStatementsOnSameLinesInternal(ruleSet, failResults, sourceCodeExtractedId, statementsLines);
            }
        }
    }
}
