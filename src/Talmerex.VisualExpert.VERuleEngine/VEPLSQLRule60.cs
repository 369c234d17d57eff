/*
 * Detects repeated operands in WHERE conditions and JOIN ... ON conditions, and provides
 * documentation samples such as CREDIT_LIMIT > 1000 OR CREDIT_LIMIT > 1000. Process hands the
 * parse tree to FindIdenticalExpressions, which skips an empty tree and walks it with
 * FindIdenticalExpressionsInternal. WHERE clauses go to CheckExpressions, which looks at AND and
 * OR operand lists. ON parts go to CheckRelationalExpressions, which looks at the children of each
 * relational expression. Both hash each operand in CheckIdenticalExpressions against a set shared
 * by the siblings of one node, and every repeat adds a SearchMatch located at the enclosing WHERE
 * or JOIN clause.
 */
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System.Collections.Generic;

    /// <summary>
    /// Rule that checks Identical expressions should not be used on both sides of a binary operator
    /// </summary>
    public class VEPLSQLRule60 : VECodeRule
    {
        #region Constants
        /// <summary>
        /// Join on part
        /// </summary>
        public const string Join_on_part = "join_on_part";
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
                return "Identical expressions should not be used on both sides of a binary operator";
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule60() : this(VERuleType.Maintainability,
                                      VERuleImpactLevel.Major,
                                      VELanguage.Pl_Sql,
                                      true)
        {
            // Remediation cost is 3. The chained call sets maintainability, major impact, PL/SQL
            // and active.
            this.RemediationCost = 3;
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
        public VEPLSQLRule60(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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
            // The base samples are kept and this one is appended.
            List<string> sqlCode = base.Doc_GetNonCompliantCode();

            string codeComment = "<span style=\"color:#FF0000\";><b>--Non compliant code (Identical expression on both the side of binary operator)</b></span>";


            // The OR joins two identical tests, so the second operand adds nothing to the
            // condition.
            string sqlLine = "SELECT" + Environment.NewLine +
                             "    NAME as nameCol," + Environment.NewLine +
                             "    ADDRESS as addressCol," + Environment.NewLine +
                             "    CREDIT_LIMIT as creditLimitCol," + Environment.NewLine +
                             "\tCity" + Environment.NewLine +
                             "FROM" + Environment.NewLine +
                             "    CUSTOMERS" + Environment.NewLine +
                             "Where" + Environment.NewLine +
                             "\tCREDIT_LIMIT > 1000 OR CREDIT_LIMIT > 1000 " + codeComment;

            sqlCode.Add(sqlLine);

            return sqlCode;
        }

        /// <summary>
        /// Gets the document GetCompliantCode
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> sqlCode = base.Doc_GetCompliantCode();

            string codeComment = "<span style=\"color:#008000;\";><b>--Compliant code</b></span>";

            // Here the operands differ in operator and value, so their hashes differ and nothing
            // is reported.
            string sqlLine = "SELECT" + Environment.NewLine +
                             "    NAME as nameCol," + Environment.NewLine +
                             "    ADDRESS as addressCol," + Environment.NewLine +
                             "    CREDIT_LIMIT as creditLimitCol," + Environment.NewLine +
                             "\tCity" + Environment.NewLine +
                             "FROM" + Environment.NewLine +
                             "    CUSTOMERS" + Environment.NewLine +
                             "Where" + Environment.NewLine +
                             "\tCREDIT_LIMIT > 1000 OR CREDIT_LIMIT < 2000 " + codeComment;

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
            FindIdenticalExpressions(data);
        }

        /// <summary>
        /// FindIdenticalExpressions
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindIdenticalExpressions(VERuleData data)
        {
            // A root with no children gives nothing to walk.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindIdenticalExpressionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindIdenticalExpressionsInternal
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindIdenticalExpressionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A WHERE clause is checked as a whole. The clause's own span is the location of every
            // match found anywhere inside it.
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    this.CheckExpressions(rule, rule.SetLinkLocationInfo(), contents, failResults, sourceCodeExtractedId);
                }
            }

            else if (string.Equals("join_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // For a join, the ON part is looked up by name through
                // VERuleHelper.FindRuleByName. A join where the lookup finds nothing, or finds an
                // empty part, is not checked.
                RuleSet joinOnRule = VERuleHelper.FindRuleByName(rule, Join_on_part);

                if (joinOnRule != null && joinOnRule.Children.Count > 0)
                {
                    // The match location is the join clause, not the ON part.
                    this.CheckRelationalExpressions(joinOnRule, rule.SetLinkLocationInfo(), contents, failResults, sourceCodeExtractedId);
                }
            }

            // The walk continues into all children, so WHERE clauses of subqueries are reached and
            // checked with their own location.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindIdenticalExpressionsInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// CheckExpressions
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="locationInfo">The location information.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void CheckExpressions(RuleSet rule, VELocationInfo locationInfo, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The operands of one AND are its children other than and_key nodes. Each AND node
            // gets a fresh set, so duplicates are found only among operands of the same node.
            if (string.Equals("logical_and_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    HashSet<string> hashList = new HashSet<string>();

                    foreach (RuleSet childRule in rule.Children)
                    {
                        if (!string.Equals("and_key", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            this.CheckIdenticalExpressions(childRule, locationInfo, contents, failResults, sourceCodeExtractedId, hashList);
                        }
                    }
                }
            }
            //Overlaps condition in the where clause - or expression
            else if (string.Equals("overlaps_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // A fresh set per OR node, filled in the same way as for AND.
                    HashSet<string> hashList = new HashSet<string>();

                    foreach (RuleSet childRule in rule.Children)
                    {
                        // or_key children are the operators and are left out, so only the operands
                        // are compared.
                        if (!string.Equals("or_key", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            this.CheckIdenticalExpressions(childRule, locationInfo, contents, failResults, sourceCodeExtractedId, hashList);
                        }
                    }
                }
            }

            // Recurses to reach AND and OR nodes at any depth, but stops at a nested WHERE clause.
            // That clause is checked separately by FindIdenticalExpressionsInternal, and
            // descending into it here would report its duplicates a second time under the outer
            // clause's location.
            foreach (RuleSet childRule in rule.Children)
            {
                if (!string.Equals("where_clause", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckExpressions(childRule, locationInfo, contents, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// CheckRelationalExpressions
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="locationInfo">The location information.</param>
        private void CheckRelationalExpressions(RuleSet rule, VELocationInfo locationInfo, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every child of a relational expression goes into one set, with no operator node
            // filtered out as is done for AND and OR. When two children have identical text, as
            // with ON a.ID = a.ID, they collide and one match is added.
            if (string.Equals("relational_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    HashSet<string> hashList = new HashSet<string>();

                    foreach (RuleSet childRule in rule.Children)
                    {
                        this.CheckIdenticalExpressions(childRule, locationInfo, contents, failResults, sourceCodeExtractedId, hashList);
                    }
                }
            }

            // Recursion reaches relational expressions at any depth under the ON part.
            foreach (RuleSet childRule in rule.Children)
            {
                this.CheckRelationalExpressions(childRule, locationInfo, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// CheckIdenticalExpressions
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="locationInfo">The location information.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        /// <param name="hashList">The hash list.</param>
        private void CheckIdenticalExpressions(RuleSet rule,
                                               VELocationInfo locationInfo,
                                               string contents,
                                               List<SearchMatch> failResults,
                                               int sourceCodeExtractedId,
                                               HashSet<string> hashList)
        {
            // Operand text is read for the node's span. Empty text is ignored and never enters the
            // set.
            string ruleContent = VECodeRuleHelper.GetContent(rule, contents, true);

            if (string.IsNullOrEmpty(ruleContent))
            {
                return;
            }

            // Operands are compared by this hash. An empty hash is skipped the same way as empty
            // text.
            string hashCode = VECodeRuleHelper.CreateHashFromString(ruleContent, false);

            if (string.IsNullOrEmpty(hashCode))
            {
                return;
            }

            // Example: when X, X and X are children of the same OR node, the first X is stored and
            // the second and third each add a match. That gives two matches, both at the same
            // clause location.
            if (hashList.Contains(hashCode))
            {
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;

                failResults.Add(searchMatch);
            }
            else
            {
                // First occurrence: stored so that later siblings can be checked against it, but
                // not reported.
                hashList.Add(hashCode);
            }
        }
        #endregion Process
    }
}
