/*
 * Reports PL/SQL declarations that use the fixed-length CHAR or NCHAR types, and provides sample
 * declarations for the rule's documentation. Process passes the parse tree to FindCHARORNCHARUsed,
 * which returns at once on an empty tree and otherwise starts the recursive
 * FindCHARORNCHARUsedInternal at the root. That walk visits every node and matches keyword nodes
 * by grammar rule name, ignoring case. It appends one SearchMatch per qualifying keyword to the
 * FailResults list in the rule data.
 */
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// Rule that checks VARCHAR2 and NVARCHAR2 should be used
    /// </summary>
    public class VEPLSQLRule58 : VECodeRule
    {
        #region Constants
        /// <summary>
        /// Char key
        /// </summary>
        public const string Char_key = "char_key";

        /// <summary>
        /// Nchar key
        /// </summary>
        public const string Nchar_key = "nchar_key";
        #endregion Constants

        #region Properties
        /// <summary>
        /// Gets the description of the rule.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get
            {
                return "VARCHAR2 and NVARCHAR2 should be used";
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule58() : this(VERuleType.Maintainability,
                                      VERuleImpactLevel.Major,
                                      VELanguage.Pl_Sql,
                                      true)
        {
            // Remediation cost is 1. The chained call marks the rule maintainability, major
            // impact, PL/SQL and active, with text matching, case-insensitive matching and no
            // regex patterns from the defaults.
            this.RemediationCost = 1;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry">Category type</param>
        /// <param name="impactLevel">Impact level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match type</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule58(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }
        #endregion Constructors

        #region Doc
        /// <summary>
        /// Gets the document GetNonCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // The base samples are kept and this one is appended after them.
            List<string> sqlCode = base.Doc_GetNonCompliantCode();

            // Red HTML span rendered next to the offending declaration in the documentation
            // output.
            string codeComment = "<span style=\"color:#FF0000\";><b>--Non compliant code (NCHAR is used)</b></span>";

            // Only landmark's NCHAR(75) is offending here; the two NVARCHAR2 declarations before
            // it pass.
            string sqlLine = "DECLARE " + Environment.NewLine +
                             "  firstname NVARCHAR2(75);" + Environment.NewLine +
                             "  lastname NVARCHAR2(75);" + Environment.NewLine +
                             "  landmark NCHAR(75);          " + codeComment + Environment.NewLine + Environment.NewLine +
                             "BEGIN" + Environment.NewLine +
                             "\tSELECT FIRSTNAME, LASTNAME, LANDMARK " + Environment.NewLine +
                             "\tINTO firstname,lastname,landmark" + Environment.NewLine +
                             "\tFROM CUSTOMERS;" + Environment.NewLine +
                             "END;";

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// Gets the document GetCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // The base samples are kept and the compliant version is appended.
            List<string> sqlCode = base.Doc_GetCompliantCode();

            string codeComment = "<span style=\"color:#008000;\";><b>--Compliant code (VARCHAR2 OR NVARCHAR2 is used)</b></span>";

            // Identical block with landmark switched to NVARCHAR2, so every declaration in it
            // passes.
            string sqlLine = "DECLARE " + Environment.NewLine +
                             "  firstname NVARCHAR2(75);" + Environment.NewLine +
                             "  lastname NVARCHAR2(75);" + Environment.NewLine +
                             "  landmark NVARCHAR2(75);          " + codeComment + Environment.NewLine + Environment.NewLine +
                             "BEGIN" + Environment.NewLine +
                             "\tSELECT FIRSTNAME, LASTNAME, LANDMARK " + Environment.NewLine +
                             "\tINTO firstname,lastname,landmark" + Environment.NewLine +
                             "\tFROM CUSTOMERS;" + Environment.NewLine +
                             "END;";

            sqlCode.Add(sqlLine);

            return sqlCode;
        }
        #endregion Doc

        #region Process
        /// <summary>
        /// get
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The whole rule runs through this one walk; no other check is made.
            FindCHARORNCHARUsed(data);
        }

        /// <summary>
        /// FindCHARORNCHARUsed
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindCHARORNCHARUsed(VERuleData data)
        {
            // A root with no children means an empty parse, so nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindCHARORNCHARUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindCHARORNCHARUsedInternal
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted ID.</param>
        private void FindCHARORNCHARUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //search from the rule char_key or nchar_key from grammar
            if (string.Equals(Char_key, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(Nchar_key, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A CHAR or NCHAR keyword counts only when its direct parent is a
                // native_datatype_element node. The same keyword under any other parent is
                // skipped, and so is a keyword with no parent.
                if (rule.Parent != null && string.Equals("native_datatype_element", rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The keyword's own span is the fallback location, used when the node has
                    // fewer than four ancestors.
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                    // When four ancestors exist, the span of the ancestor four levels up replaces
                    // it. The match then covers that wider enclosing node rather than the single
                    // keyword.
                    if (rule.Parent != null && rule.Parent.Parent != null && rule.Parent.Parent.Parent != null && rule.Parent.Parent.Parent.Parent != null)
                    {
                        locationInfo = rule.Parent.Parent.Parent.Parent.SetLinkLocationInfo();
                    }

                    // Each qualifying keyword node adds its own match. Two such keywords under the
                    // same fourth ancestor therefore add two matches with the same location.
                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;

                    failResults.Add(searchMatch);
                }
            }

            // Children are walked after the check, also under a matched keyword, so every node
            // reached from the root is visited once.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindCHARORNCHARUsedInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
        #endregion Process
    }
}
