/*
 * Reports every GOTO statement in a T-SQL syntax tree. Process passes the tree root to a recursive
 * walk that adds one SearchMatch, at that statement's location, for each node named
 * goto_statement. Unlike the other default constructors here, this one passes the Maintainability
 * category and sets TechDebt to 5.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule is a Rule class TSQL language
    /// </summary>
    public class VETSQLRule23 : VECodeRule
    {
        /// <summary>
        /// The node name is compared without regard to case in FindGotoStatementsInternal.
        /// </summary>
        public const string Goto_statement = "goto_statement";

        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => "GOTO statements should not be used";

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule23() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true) => TechDebt = 5;

        /// <summary>
        /// constructer
        /// </summary>
        public VETSQLRule23(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, 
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

            // The sample's three GOTO lines are each marked in red as non-compliant.
            nonCompliantCodes.Add("DECLARE @Counter int;  \r\nSET @Counter = 1;  \r\nWHILE @Counter < 10  \r\n    BEGIN   \r\n        SELECT @Counter  \r\n        SET @Counter = @Counter + 1  \r\n        IF @Counter = 4 GOTO Branch_One <span style=\"color:#FF0000\";><b> --Non compliant code (GOTO statements is used)</b></span>\r\n        IF @Counter = 5 GOTO Branch_Two  <span style=\"color:#FF0000\";><b> --Non compliant code (GOTO statements is used)</b></span>\r\n    END  \r\nBranch_One:  \r\n    SELECT 'Jumping To Branch One.'  \r\n    GOTO Branch_Three; <span style=\"color:#FF0000\";><b> --Non compliant code (GOTO statements is used)</b></span>\r\nBranch_Two:  \r\n    SELECT 'Jumping To Branch Two.'  \r\nBranch_Three:  \r\n    SELECT 'Jumping To Branch Three.'; ");

            return nonCompliantCodes;
        }

        /// <summary>
        /// Doc_GetCompliantCode
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added, so the base list is returned unchanged.
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// This method processes the statements in a script
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindGotoStatements(data);
        }

        /// <summary>
        /// This method is used to find the go to statements in the source code
        /// </summary>
        private void FindGotoStatements(VERuleData data) 
        { 
            // An empty tree has no statements, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) 
            { 
                return; 
            }

            FindGotoStatementsInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId); 
        }

        /// <summary>
        /// This method is used to find the go to statements within the source code
        /// </summary>
        private void FindGotoStatementsInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every goto_statement node is reported, whatever it jumps to, so the sample above
            // yields three results.
            if (string.Equals(Goto_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                SearchMatch result = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                result.ReferencedRule = this;
                failResults.Add(result);
            }

            // Children are visited even below a match, so any GOTO nested under another node is
            // still found.
            foreach (RuleSet child in rule.Children)
            {
                FindGotoStatementsInternal(child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
