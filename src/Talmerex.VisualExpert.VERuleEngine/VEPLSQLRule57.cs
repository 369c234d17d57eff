using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// Rule that checks Avoid using MLSLABEL type
    /// </summary>
    public class VEPLSQLRule57 : VECodeRule
    {
        /// <summary>
        /// Must equal the grammar's rule name. The match ignores case, but any other spelling never
        /// fires.
        /// </summary>
        public const string MLSLABEL_key = "mlslabel_key";

        /// <summary>
        /// Gets the description of the rule.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get
            {
                // Shown as the rule's title.
                return "MLSLABEL should not be used";
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule57() : this(VERuleType.Maintainability,
                                      VERuleImpactLevel.Major,
                                      VELanguage.Pl_Sql,
                                      true)
        {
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
        public VEPLSQLRule57(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Gets the document GetNonCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> sqlCode = base.Doc_GetNonCompliantCode();

            string codeComment = "<span style=\"color:#FF0000\";><b>--Non compliant code (MLSLABEL is used)</b></span>";

            string sqlLine = "CREATE TABLE mls_example" + Environment.NewLine +
                             "(" + Environment.NewLine +
                             "id NUMBER," + Environment.NewLine +
                             "label_desc MLSLABEL         " + codeComment + Environment.NewLine +
                             ");";

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// Gets the document GetCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant example is added; the list holds only what the base returns.
            List<string> sqlCode = base.Doc_GetCompliantCode();

            return sqlCode;
        }

        /// <summary>
        /// get
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindMLSLABEL(data);
        }

        /// <summary>
        /// FindMLSLABEL
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindMLSLABEL(VERuleData data)
        {
            // An empty tree produces no results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindMLSLABELInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindMLSLABELInternal
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindMLSLABELInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //search from the rule mlslabel_key from grammar
            if (string.Equals(MLSLABEL_key, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                // The result is reported on the ancestor four levels up, so the link covers the
                // surrounding declaration rather than the bare keyword. When the tree is shallower
                // than that, the keyword node's own location is kept.
                if (rule.Parent != null && rule.Parent.Parent != null && rule.Parent.Parent.Parent != null && rule.Parent.Parent.Parent.Parent != null)
                {
                    locationInfo = rule.Parent.Parent.Parent.Parent.SetLinkLocationInfo();
                }

                SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;

                failResults.Add(searchMatch);
            }

            // Every MLSLABEL keyword in the tree is reported, including several inside one
            // declaration.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindMLSLABELInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
