/*
 * Reports EXECUTE IMMEDIATE statements that run a variable whose assignment built a string by
 * concatenating in a variable's value. One pre-order walk carries the nearest body block downward
 * and records, per body and per variable name, every assignment node seen so far. When an
 * execute_immediate_statement is reached, the assignments already recorded for the executed
 * variable are checked for concatenation with a variable operand. Assignments that come after the
 * EXECUTE in tree order are therefore not considered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Dynamically executing code is security-sensitive
    /// </summary>
    public class VEPLSQLRule32 : VECodeRule
    {
        /// <summary>
        /// Parser rule names compared, ignoring case, while scanning the children of a
        /// concatenation node.
        /// </summary>
        public const string Concatenation_op = "concatenation_op";
        public const string Additive_expression = "additive_expression";

        public override string Description
        {
            get { return "Dynamically executing code is security-sensitive"; }
        }

        /// <summary>
        /// Minor vulnerability check for PL/SQL, active by default, with a remediation cost of 5.
        /// </summary>
        public VEPLSQLRule32() : this(VERuleType.Vulnerability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            base.RemediationCost = 5;
        }

        public VEPLSQLRule32(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
            bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// The sample builds the query with || and a parameter, then executes it; it is marked in
        /// red.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var items = base.Doc_GetNonCompliantCode();

            items.Add("CREATE OR REPLACE PROCEDURE GetCustomerPhoneNumber (customerId IN INTEGER)\r\n" +
                "IS\r\n" +
                " oracleQuery  VARCHAR2(100);\r\n" +
                " customerPhoneNumber NUMBER; \r\n " +
                "\r\n" +
                "BEGIN\r\n" +
                " oracleQuery :=    q'{SELECT PhoneNumber FROM Customers }'\r\n " +
                "        ||    q'{WHERE id = '}'\r\n" +
                "         ||    customerId\r\n" +
                "         ||    q'{'}';\r\n" +
                "    EXECUTE IMMEDIATE oracleQuery INTO customerPhoneNumber;     <span style=\"color:#FF0000\";>" +
                "<b>--Non Compliant code</b></span>\r\n" +
                "END;");

            return items;
        }

        /// <summary>
        /// The sample uses a single literal with a bind placeholder, marked in green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var items = base.Doc_GetCompliantCode();

            items.Add("CREATE OR REPLACE PROCEDURE GetCustomerPhoneNumber (customerId IN INTEGER)\r\n" +
                "IS\r\n" +
                "\toracleQuery  VARCHAR2(100);\r\n" +
                "\tcustomerPhoneNumber NUMBER; \r\n" +
                "\t\r\n" +
                "BEGIN\r\n" +
                " oracleQuery := q'{BEGIN SELECT PhoneNumber FROM Customers WHERE id = :customerId  END; }';\r\n" +
                "        \r\n" +
                "    EXECUTE IMMEDIATE oracleQuery INTO customerPhoneNumber;        <span style=\"color:#008000;\";>" +
                "<b>--Compliant code</b></span>\r\n" +
                "END;");

            return items;
        }

        #region FindSecuritySensitiveDynamicallyExecutingCode

        public override void Process(VERuleData data)
        {
            FindSecuritySensitiveDynamicallyExecutingCode(data);
        }

        private void FindSecuritySensitiveDynamicallyExecutingCode(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Assignments met before any body block have no key and are skipped.
            RuleSet currentBodyRule = null;
            var statementsCollection = new Dictionary<RuleSet, Dictionary<string, List<RuleSet>>>();
            FindSecuritySensitiveDynamicallyExecutingCodeInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                data.SourceCodeExtractedId, statementsCollection, currentBodyRule);
        }

        private void FindSecuritySensitiveDynamicallyExecutingCodeInternal(string contents, RuleSet rule,
            List<SearchMatch> failResults, int sourceCodeExtractedId,
            Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> statementsCollection, RuleSet currentBodyRule)
        {
            // The body becomes current only for its own subtree, because each recursive call
            // receives its own parameter value.
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                currentBodyRule = rule;
            }
            else if (string.Equals("assignment_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only assignments whose first child is a general_element_part yield a name; all
                // others are ignored.
                var variableName = GetVariableName(rule, contents);

                if (currentBodyRule != null && string.IsNullOrEmpty(variableName) == false)
                {
                    Dictionary<string, List<RuleSet>> variablesCollection;

                    if (statementsCollection.TryGetValue(currentBodyRule, out variablesCollection))
                    {
                        List<RuleSet> statements;

                        // Every assignment to a name is kept, in visit order, so all of them are
                        // checked later.
                        if (variablesCollection.TryGetValue(variableName, out statements))
                        {
                            statements.Add(rule);
                        }
                        else
                        {
                            statements = new List<RuleSet>();
                            statements.Add(rule);
                            variablesCollection.Add(variableName, statements);
                        }
                    }
                    else
                    {
                        // Variable names are keyed ignoring case.
                        variablesCollection = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                        var statements = new List<RuleSet>();
                        statements.Add(rule);
                        variablesCollection.Add(variableName, statements);
                        statementsCollection.Add(currentBodyRule, variablesCollection);
                    }

                }
            }
            else if (string.Equals("execute_immediate_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The body is found from the statement's parents, so only assignments recorded
                // under that same body node are consulted.
                var parentBodyRule = VERuleHelper.FindFirstParentBodyRule(rule);
                Dictionary<string, List<RuleSet>> variablesCollection;

                if (parentBodyRule != null && statementsCollection.TryGetValue(parentBodyRule, out variablesCollection))
                {
                    var expression = rule.Children.FirstOrDefault(c => string.Equals("expression", c.RuleName, StringComparison.OrdinalIgnoreCase));

                    if (expression != null)
                    {
                        // The whole expression text must equal a recorded name. EXECUTE IMMEDIATE
                        // oracleQuery matches an assignment to oracleQuery, while an inline
                        // concatenation passed to EXECUTE does not match any name.
                        var variableName = VECodeRuleHelper.GetContent(expression, contents, true);
                        List<RuleSet> statements;

                        if (string.IsNullOrEmpty(variableName) == false && variablesCollection.TryGetValue(variableName, out statements))
                        {
                            // Each qualifying assignment adds its own match at the same expression
                            // location, so two concatenating assignments to one variable give two
                            // reports.
                            foreach (var statement in statements)
                            {
                                if (IsConcatenatedStatementByStringAndVariable(statement))
                                {
                                    var locationInfo = VERuleExtensions.SetLinkLocationInfo(expression);
                                    SetFailResults(locationInfo, failResults, sourceCodeExtractedId);
                                }
                            }
                        }
                    }

                }
            }

            foreach (var childRule in rule.Children)
            {
                FindSecuritySensitiveDynamicallyExecutingCodeInternal(contents, childRule, failResults,
                                sourceCodeExtractedId, statementsCollection, currentBodyRule);
            }
        }

        /// <summary>
        /// Returns true when the assigned value contains a concatenation in which some operand
        /// after the first concatenation operator is an additive_expression containing a
        /// general_element_part.
        /// </summary>
        private bool IsConcatenatedStatementByStringAndVariable(RuleSet assignmentRule)
        {
            bool isCorrect = false;

            // Expects exactly two children: the target and the value.
            if (assignmentRule.Children.Count != 2)
            {
                return isCorrect;
            }

            // Only the one concatenation node that FindRuleByName returns for the value is
            // examined.
            var concatenation = VERuleHelper.FindRuleByName(assignmentRule.Children[1], "concatenation");

            if (concatenation == null || concatenation.Children.Count == 0)
            {
                return isCorrect;
            }

            bool isConcatenationOperatorFound = false;

            // Operands before the first operator are never the ones that make the result true; x
            // in x || 'abc' is one such operand. In the non-compliant sample, the first operator
            // follows the first literal, so customerId is scanned, and the result is true if its
            // additive_expression contains a general_element_part.
            foreach (var childRule in concatenation.Children)
            {
                if (isConcatenationOperatorFound == false && string.Equals(Concatenation_op, childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    isConcatenationOperatorFound = true;
                }

                if (isConcatenationOperatorFound &&
                    string.Equals(Additive_expression, childRule.RuleName, StringComparison.OrdinalIgnoreCase)
                    &&
                    VERuleHelper.FindRuleByName(childRule, "general_element_part") != null)
                {
                    isCorrect = true;
                    break;
                }
            }

            return isCorrect;
        }

        /// <summary>
        /// Returns the target's source text, or null when the assignment has no children or its
        /// first child is not a general_element_part.
        /// </summary>
        private string GetVariableName(RuleSet rule, string contents)
        {
            if (rule.Children.Count == 0)
            {
                return null;
            }

            if (string.Equals("general_element_part", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) == false)
            {
                return null;
            }

            return VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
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
