using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// ANSI_NULLS, ANSI_PADDING and CONCAT_NULL_YIELDS_NULL should not be set to OFF
    /// </summary>
    public class VETSQLRule25 : VECodeRule
    {
        public override string Description => "ANSI_NULLS, ANSI_PADDING and CONCAT_NULL_YIELDS_NULL should not be set to OFF";


        /// <summary>
        /// Initializes a new instance of the class VETSQLRule25.
        /// </summary>
        public VETSQLRule25()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            // Remediation effort weight recorded for this rule.
            TechDebt = 3;
        }

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule25.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The ve language.</param>
        /// <param name="active">The active.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VETSQLRule25(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                    List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Parse-tree node name of the OFF keyword in a SET statement. Its presence among the
        /// statement's children is what makes a flagged option a failure.
        /// </summary>
        public const string Off_key = "off_key";

        /// <summary>
        /// These option names must stay upper case, because IsValid upper-cases the identifier
        /// before comparing it.
        /// </summary>
        public const string ANSI_NULLS = "ANSI_NULLS";

        public const string ANSI_PADDING = "ANSI_PADDING";

        public const string CONCAT_NULL_YIELDS_NULL = "CONCAT_NULL_YIELDS_NULL";
        /// <summary>
        /// Gets the non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lstNonComplientCode = base.Doc_GetNonCompliantCode();

            lstNonComplientCode.Add(@"
SET ANSI_NULLS OFF <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
Go
SET ANSI_PADDING OFF <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
GO
SET CONCAT_NULL_YIELDS_NULL OFF <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
GO
");
            return lstNonComplientCode;
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lstComplientCode = base.Doc_GetCompliantCode();

            lstComplientCode.Add(@"SET ANSI_NULLS ON;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
SET ANSI_PADDING ON;    <span style=""color:#008000;"";><b> --Compliant code</b></span>
SET CONCAT_NULL_YIELDS_NULL ON; <span style=""color:#008000;"";><b> --Compliant code</b></span>");

            lstComplientCode.Add(@"SET ANSI_NULLS ON;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
DECLARE @CustomerId int = NULL;

IF @CustomerId IS NULL
BEGIN
    PRINT N'Customer is missing';
END;");
            return lstComplientCode;
        }

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindDeprecatedSetStatement(data);
        }

        /// <summary>
        /// Finds the deprecated set statement.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindDeprecatedSetStatement(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindDeprecatedSetStatementInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDeprecatedSetStatementInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only direct children of set_statement are examined, so the identifier and the OFF
            // keyword must be siblings.
            if (string.Equals("set_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The Where call always returns a list, so the null check below never fires. The
                // count test skips SET forms that have no identifier child.
                List<RuleSet> identifierRuleSet = rule.Children.Where(c => string.Equals(c.RuleName, "identifier", StringComparison.OrdinalIgnoreCase)).ToList();
                if (identifierRuleSet != null && identifierRuleSet.Count > 0)
                {
                    foreach (RuleSet child in identifierRuleSet)
                    {
                        VELocationInfo locationInfo = child.SetLinkLocationInfo();
                        string str = VECodeRuleHelper.GetContent(locationInfo, contents);
                        // IsValid returns false for the three watched options, so this branch runs
                        // only for ANSI_NULLS, ANSI_PADDING or CONCAT_NULL_YIELDS_NULL.
                        if (!string.IsNullOrEmpty(str) && !IsValid(str))
                        {
                            // The OFF check is not tied to the identifier. A statement listing two
                            // watched options followed by OFF adds one failure per option, each at
                            // the whole statement's location.
                            if (rule.Children.Any(c => string.Equals(Off_key, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                            {
                                // The failure points at the whole SET statement rather than at the
                                // identifier.
                                SearchMatch match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                match.ReferencedRule = this;
                                failResults.Add(match);
                            }
                        }
                    }
                }
            }
            // The walk also descends into children of a matched statement.
            foreach (RuleSet child in rule.Children)
            {
                FindDeprecatedSetStatementInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Determines whether the specified name is valid.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        private bool IsValid(string name)
        {
            // Invariant-culture upper-casing makes the comparison ignore case.
            string str = name.ToUpperInvariant();

            if (str == ANSI_NULLS || str == ANSI_PADDING || str == CONCAT_NULL_YIELDS_NULL)
                return false;

            return true;
        }
    }
}
