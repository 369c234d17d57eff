using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// @@IDENTITY should not be used
    /// </summary>
    public class VETSQLRule26 : VECodeRule
    {
        public override string Description => "@@IDENTITY should not be used";

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule26.
        /// </summary>
        public VETSQLRule26()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            // Remediation effort weight recorded for this rule.
            TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule26.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The ve language.</param>
        /// <param name="active">The active.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VETSQLRule26(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                    List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public const string IDENTITY = "@@IDENTITY";

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindIDENTITY(data);
        }

        /// <summary>
        /// Finds the identity.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindIDENTITY(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindIDENTITYInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindIDENTITYInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The subExpression text must be exactly @@IDENTITY. Surrounding whitespace,
            // parentheses or other text inside the same node prevent a match.
            if (string.Equals("subExpression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string str = VECodeRuleHelper.GetContent(locationInfo, contents);
                if (!string.IsNullOrEmpty(str) && string.Equals(str, IDENTITY, StringComparison.OrdinalIgnoreCase))
                {
                    SearchMatch match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
            // Recursion continues below a match, so a nested subExpression with the same text can
            // be reported a second time.
            foreach (RuleSet child in rule.Children)
            {
                FindIDENTITYInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Gets the non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // The list is built fresh and does not include base-class examples, unlike the other
            // rules.
            return new List<string>()
            {
                @"Declare @id INT;
SET @id = @@IDENTITY   <span style=""color:#FF0000"";><b> --Non compliant code</b></span>"
            };
    }
        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // Built fresh as well, without base-class examples.
            return new List<string>() { 
        @"Declare @id INT;
SET @id = SCOPE_IDENTITY()   <span style=""color:#008000;"";><b> --Compliant code</b></span>" };
        }
    }
}
