/*
 * Reports FOR loops whose upper bound is a collection's COUNT, either written directly or read
 * through a variable that was assigned an expression ending in .COUNT. One pre-order walk of the
 * syntax tree carries the nearest enclosing body block downward. Assignments record variable names
 * per body in a dictionary shared across the walk, and each loop_statement is checked against it
 * when reached. Because the dictionary fills as nodes are visited, an assignment only counts for
 * loops visited after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Collections should not be iterated in FOR loops
    /// </summary>
    public class VEPLSQLRule31 : VECodeRule
    {
        /// <summary>
        /// Suffix matched, ignoring case, against the source text of an upper bound or of an
        /// assignment's value.
        /// </summary>
        public const string COUNT = ".COUNT";

        public override string Description
        {
            get { return "Collections should not be iterated in FOR loops"; }
        }

        /// <summary>
        /// Minor maintainability check for PL/SQL, active by default, with a remediation cost of 5.
        /// </summary>
        public VEPLSQLRule31()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            base.RemediationCost = 5;
        }

        public VEPLSQLRule31(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
            bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// The sample loops FOR over 1 .. CUSTOMER_TABLE.COUNT, and the loop is marked in red.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var items = base.Doc_GetNonCompliantCode();

            items.Add("BEGIN\r\n" +
                "  FOR i IN 1 .. CUSTOMER_TABLE.COUNT <span style=\"color:#FF0000\";>" +
                "<b>--Non compliant code (Table data is iterated in the for loop)</b></span>\r\n" +
                "  LOOP\r\n" +
                "\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n" +
                "\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n" +
                "\t\tELSE\r\n" +
                "\t\t\tDBMS_OUTPUT.PUT( i || ' IS NULL' );\r\n" +
                "\t\tEND IF;\r\n" +
                "  END LOOP;\r\n" +
                "END;");

            return items;
        }

        /// <summary>
        /// The sample walks the collection with FIRST and a WHILE loop, marked in green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var items = base.Doc_GetCompliantCode();

            items.Add("BEGIN\r\n" +
                "\r\ni := CUSTOMER_TABLE.FIRST;\r\n" +
                "  WHILE i IS NOT NULL LOOP <span style=\"color:#008000;\";>" +
                "<b>--Compliant code (Table data is iterated in the while loop)</b></span>\r\n" +
                "    IF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n" +
                "\t\tDBMS_OUTPUT.PUT( i || ' = ('|| CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n" +
                "    ELSE\r\n" +
                "\t\tDBMS_OUTPUT.PUT( i || ' IS NULL' );\r\n" +
                "\tEND IF;\r\n" +
                "  END LOOP;\r\n" +
                "END");

            return items;
        }

        #region FinCollections

        public override void Process(VERuleData data)
        {
            // There is no exception handling here, so a failure in the walk reaches the caller of
            // Process.
            FindCollectionsIteratedInForLoops(data);
        }

        private void FindCollectionsIteratedInForLoops(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // The walk starts with no body, so assignments met before any body block are not
            // recorded.
            RuleSet currentBodyRule = null;
            var variablesCollection = new Dictionary<RuleSet, HashSet<string>>();
            FindCollectionsIteratedInForLoopsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, variablesCollection, currentBodyRule);
        }

        private void FindCollectionsIteratedInForLoopsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, HashSet<string>> variablesCollection, RuleSet currentBodyRule)
        {
            // A body node becomes the current body for its whole subtree. Since currentBodyRule is
            // a parameter, siblings and ancestors keep their own value after the call returns.
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                currentBodyRule = rule;
            }
            else if (string.Equals("assignment_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only two-child assignments are considered: the first child is read as the target
                // name and the second as the value, both as source text. Example: n :=
                // CUSTOMER_TABLE.count gives the name "n" and a value ending in ".count", so "n"
                // joins the set of the current body.
                if (rule.Children.Count == 2)
                {
                    var variableName = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    var info = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);

                    if (currentBodyRule != null && string.IsNullOrEmpty(variableName) == false &&
                        string.IsNullOrEmpty(info) == false && info.EndsWith(COUNT, StringComparison.OrdinalIgnoreCase))
                    {
                        HashSet<string> names;

                        if (variablesCollection.TryGetValue(currentBodyRule, out names))
                        {
                            if (names.Contains(variableName) == false)
                            {
                                names.Add(variableName);
                            }
                        }
                        else
                        {
                            // Names are compared ignoring case, so N and n count as one variable.
                            names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                            names.Add(variableName);
                            variablesCollection.Add(currentBodyRule, names);
                        }

                    }
                }
            }
            else if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A loop is checked when it is reached, before its own children are walked, so an
                // assignment inside that loop is not yet known.
                CheckLoopStatement(contents, rule, failResults, sourceCodeExtractedId, variablesCollection);
            }

            foreach (var childRule in rule.Children)
            {
                FindCollectionsIteratedInForLoopsInternal(contents, childRule, failResults, sourceCodeExtractedId, variablesCollection, currentBodyRule);
            }
        }

        private void CheckLoopStatement(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId,
                Dictionary<RuleSet, HashSet<string>> variablesCollection)
        {
            if (rule.Children.Count == 0)
            {
                return;
            }

            // Only loops with a cursor_loop_param holding an upper_bound child are checked; other
            // loop forms return silently.
            var cursorLoopParamRule = rule.Children.FirstOrDefault(c => string.Equals("cursor_loop_param", c.RuleName, StringComparison.OrdinalIgnoreCase));

            if (cursorLoopParamRule == null || cursorLoopParamRule.Children.Count == 0)
            {
                return;
            }

            var upperBoundRule = cursorLoopParamRule.Children.FirstOrDefault(c => string.Equals("upper_bound", c.RuleName, StringComparison.OrdinalIgnoreCase));

            if (upperBoundRule == null)
            {
                return;
            }

            // The same location is used both to read the bound's text and as the reported match
            // position.
            var locationInfo = VERuleExtensions.SetLinkLocationInfo(upperBoundRule);
            var variableName = VECodeRuleHelper.GetContent(locationInfo, contents, true);

            if (string.IsNullOrEmpty(variableName))
            {
                return;
            }

            // for (i < COLLECTION.COUNT) case is find
            if (variableName.EndsWith(COUNT, StringComparison.OrdinalIgnoreCase))
            {
                SetFailResults(locationInfo, failResults, sourceCodeExtractedId);
                return;
            }

            // for (i < x) case is find,
            // x is equal to something COLLECTION.COUNT 
            var parentBodyRule = VERuleHelper.FindFirstParentBodyRule(rule);
            HashSet<string> names;

            // A variable recorded under any other body node does not match, and the bound's whole
            // text must equal the name. For example, FOR i IN 1 .. n + 1 is not reported even when
            // n is recorded.
            if (parentBodyRule != null && variablesCollection.TryGetValue(parentBodyRule, out names) && names.Contains(variableName))
            {
                SetFailResults(locationInfo, failResults, sourceCodeExtractedId);
                return;
            }

	    }

        /// <summary>
        /// Each call adds one match tagged with this rule's ID and a back-reference to the rule.
        /// </summary>
        private void SetFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var searchResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchResult.ReferencedRule = this;
            failResults.Add(searchResult);
        }

        #endregion
    }
}
