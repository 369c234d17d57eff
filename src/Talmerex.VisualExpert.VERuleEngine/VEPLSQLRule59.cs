/*
 * Finds IF/ELSIF chains and CASE statements in which two branches test the same condition, and
 * supplies documentation samples with a repeated WHEN and a repeated ELSIF. Process hands the
 * parse tree to FindRelatedSameCondition, which skips an empty tree and starts the recursive
 * FindRelatedSameConditionInternal at the root. For each IF or CASE node, the walk turns every
 * branch condition into a hash through GetHashCode and keeps the first location seen for each
 * hash. It collects both locations whenever a hash repeats, then reports each collected location
 * through SetFailResult. The hash tables are local to one statement, so conditions are compared
 * only among the branches of the same IF or CASE.
 */
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System.Collections.Generic;

    /// <summary>
    /// Rule that checks Related IF / ELSIF statements and WHEN clauses in a CASE should not have the same condition
    /// </summary>
    public class VEPLSQLRule59 : VECodeRule
    {
        #region Constants
        /// <summary>
        /// Expression wrapper
        /// </summary>
        public const string Expression_wrapper = "expression_wrapper";

        /// <summary>
        /// Condition wrapper
        /// </summary>
        public const string Condition_wrapper = "condition_wrapper";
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
                return "Related IF / ELSIF statements and WHEN clauses in a CASE should not have the same condition";
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public VEPLSQLRule59() : this(VERuleType.Maintainability,
                                      VERuleImpactLevel.Major,
                                      VELanguage.Pl_Sql,
                                      true)
        {
            // Remediation cost is 1. The chained call sets maintainability, major impact, PL/SQL
            // and active, with text matching, ignore-case and no regex patterns from the defaults.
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
        public VEPLSQLRule59(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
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

            string codeComment = "<span style=\"color:#FF0000\";><b>--Non compliant code (When clause in the Case having the same condition)</b></span>";

            // The CASE repeats WHEN flag and the IF repeats counter > 0, giving one duplicated
            // pair of each kind. Both repeated branches carry the red marker.
            string sqlLine = "DECLARE flag BOOLEAN := TRUE;" + Environment.NewLine +
                             "BEGIN" + Environment.NewLine + Environment.NewLine +
                             "  CASE" + Environment.NewLine +
                             "    WHEN flag THEN" + Environment.NewLine +
                             "\t\tDBMS_OUTPUT.PUT_LINE('flag is false!');" + Environment.NewLine +
                             "\tWHEN flag THEN                          " + codeComment + Environment.NewLine +
                             "\t\tDBMS_OUTPUT.PUT_LINE('flag is true!');" + Environment.NewLine +
                             "\t" + Environment.NewLine+
                             "  END CASE;" + Environment.NewLine+ Environment.NewLine +
                             "IF counter > 0 THEN" + Environment.NewLine +
                             "\t\tcust_order := 1;" + Environment.NewLine +
                             "\t\tmessage := 'Number is positive';" + Environment.NewLine +
                             "\tELSIF counter > 0 THEN            " + codeComment + Environment.NewLine +
                             "\t\tcust_order := 2;" + Environment.NewLine +
                             "\t\tmessage := 'Number is positive';" + Environment.NewLine +
                             "\tELSE" + Environment.NewLine +
                             "\t\tcust_order := 0;" + Environment.NewLine +
                             "\t\tmessage := 'Number is negative';" + Environment.NewLine +
                             "\tEND IF;" + Environment.NewLine + Environment.NewLine +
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

            string codeComment = "<span style=\"color:#008000;\";><b>--Compliant code</b></span>";

            // Only the CASE form is shown, with the first branch changed to NOT flag so the two
            // WHEN conditions differ.
            string sqlLine = "DECLARE flag BOOLEAN := TRUE;" + Environment.NewLine +
                             "BEGIN" + Environment.NewLine + Environment.NewLine +
                             "  CASE" + Environment.NewLine +
                             "    WHEN NOT flag THEN" + Environment.NewLine +
                             "\t\tDBMS_OUTPUT.PUT_LINE('flag is false!');" + Environment.NewLine +
                             "\tWHEN flag THEN                          " + codeComment + Environment.NewLine +
                             "\t\tDBMS_OUTPUT.PUT_LINE('flag is true!');" + Environment.NewLine +
                             "\t" + Environment.NewLine +
                             "  END CASE;" + Environment.NewLine +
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
            FindRelatedSameCondition(data);
        }

        /// <summary>
        /// FindRelatedSameCondition
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindRelatedSameCondition(VERuleData data)
        {
            // A root with no children gives nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindRelatedSameConditionInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindRelatedSameConditionInternal
        /// </summary>
        /// <param name="failResults">The fail results.</param>
        private void FindRelatedSameConditionInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            //if statement
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children are scanned: the IF's own condition and each elsif_part.
                // Conditions inside statements nested in a branch belong to those statements and
                // are handled when the walk reaches them.
                if (rule.Children.Count > 0)
                {
                    // hashList maps each condition hash to the location of its first occurrence.
                    // failedLocations gathers every location that takes part in a repeat.
                    Dictionary<string, VELocationInfo> hashList = new Dictionary<string, VELocationInfo>();
                    HashSet<VELocationInfo> failedLocations = new HashSet<VELocationInfo>();

                    string hashCode = null;
                    // This starting value is never reported, because hashCode is set only together
                    // with a new locationInfo in the branches below.
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                    foreach (RuleSet childRule in rule.Children)
                    {
                        // Reset for each child, so a child that is neither a condition nor a
                        // qualifying elsif_part is skipped instead of reusing the previous child's
                        // hash.
                        hashCode = null;
                        if (string.Equals("condition", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            locationInfo = childRule.SetLinkLocationInfo();
                            hashCode = this.GetHashCode(childRule, contents);
                        }
                        else if (string.Equals("elsif_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase) && childRule.Children.Count > 3)
                        {
                            // For an elsif_part with more than three children, the condition is
                            // looked for at index 1 only. If that child has another rule name, the
                            // part adds no hash.
                            RuleSet conditionRule = childRule.Children[1];

                            if (string.Equals("condition", conditionRule.RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                locationInfo = conditionRule.SetLinkLocationInfo();
                                hashCode = this.GetHashCode(conditionRule, contents);
                            }
                        }

                        if (!string.IsNullOrEmpty(hashCode))
                        {
                            // A repeated hash marks both the current branch and the first branch
                            // with that hash. Example: IF x > 0 ... ELSIF x > 0 ... ELSIF x > 0
                            // stores the first condition. The second condition marks itself and
                            // the first, and the third marks itself, giving three reported
                            // locations.
                            if (hashList.ContainsKey(hashCode))
                            {
                                if (!failedLocations.Contains(locationInfo))
                                {
                                    failedLocations.Add(locationInfo);
                                }

                                if (!failedLocations.Contains(hashList[hashCode]))
                                {
                                    failedLocations.Add(hashList[hashCode]);
                                }
                            }
                            else
                            {
                                // First occurrence: recorded, but reported only if a later branch
                                // repeats it.
                                hashList.Add(hashCode, locationInfo);
                            }
                        }
                    }

                    // Reporting happens once per statement, after all its branches are seen.
                    // Because the set holds each location at most once, a first occurrence
                    // repeated several times is still reported once.
                    foreach (VELocationInfo failedLocationInfo in failedLocations)
                    {
                        SetFailResult(failedLocationInfo, failResults, sourceCodeExtractedId);
                    }
                }
            }

            //case statement
            else if (string.Equals("case_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only the first child of the CASE node is searched, and WHEN parts are taken from
                // that child's direct children.
                RuleSet caseWhenRule = rule.Children[0];

                if (caseWhenRule.Children.Count > 0)
                {
                    // Fresh tables for each CASE statement, with the same roles as in the IF
                    // branch above.
                    Dictionary<string, VELocationInfo> hashList = new Dictionary<string, VELocationInfo>();
                    HashSet<VELocationInfo> failedLocations = new HashSet<VELocationInfo>();

                    string hashCode = null;
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                    foreach (RuleSet childRule in caseWhenRule.Children)
                    {
                        hashCode = null;
                        // Both simple (CASE x WHEN value) and searched (CASE WHEN condition) forms
                        // are handled.
                        if (string.Equals("simple_case_when_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                            string.Equals("searched_case_when_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Only parts with more than three children are examined. Child 1 is
                            // hashed when it is an expression or condition wrapper; otherwise the
                            // part adds no hash.
                            if (childRule.Children.Count > 3)
                            {
                                RuleSet wrapperRule = childRule.Children[1];

                                if (string.Equals(Expression_wrapper, wrapperRule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                    string.Equals(Condition_wrapper, wrapperRule.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    locationInfo = wrapperRule.SetLinkLocationInfo();
                                    hashCode = this.GetHashCode(wrapperRule, contents);
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(hashCode))
                        {
                            // Same pairing as for IF: a repeated WHEN value marks both the current
                            // part and the first part with that hash.
                            if (hashList.ContainsKey(hashCode))
                            {
                                if (!failedLocations.Contains(locationInfo))
                                {
                                    failedLocations.Add(locationInfo);
                                }

                                if (!failedLocations.Contains(hashList[hashCode]))
                                {
                                    failedLocations.Add(hashList[hashCode]);
                                }
                            }
                            else
                            {
                                hashList.Add(hashCode, locationInfo);
                            }
                        }
                    }

                    // Each collected WHEN location is reported once after the whole CASE has been
                    // scanned.
                    foreach (VELocationInfo failedLocationInfo in failedLocations)
                    {
                        SetFailResult(failedLocationInfo, failResults, sourceCodeExtractedId);
                    }
                }
            }

            // The walk goes on into every child, including IF and CASE nodes already checked, so
            // statements nested inside branches are checked on their own.
            foreach (RuleSet childRule in rule.Children)
            {
                this.FindRelatedSameConditionInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <returns>System.String.</returns>
        private string GetHashCode(RuleSet rule, string contents)
        {
            // Content is read for the node's span. An empty result yields null, which callers take
            // as no condition and skip.
            string ruleContent = VECodeRuleHelper.GetContent(rule, contents, true);

            if (string.IsNullOrEmpty(ruleContent))
            {
                return null;
            }

            // Conditions are compared by this hash, not by raw text. Two conditions count as the
            // same when the helper gives the same hash for both.
            return VECodeRuleHelper.RemoveSpaceAndCreateHash(ruleContent, false);
        }

        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Each reported location becomes its own SearchMatch, tied back to this rule instance
            // through ReferencedRule.
            SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchMatch.ReferencedRule = this;

            failResults.Add(searchMatch);
        }
        #endregion Process
    }
}
