using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags an IF statement when every condition in it, IF and ELSIF alike, compares the same
    /// name (the left operand, by its text) and none of them uses AND or OR.
    /// </summary>
    public class VEPLSQLRule181 : VECodeRule
    {
        public override string Description
        {
            get { return "CASE should be used for sequences of simple tests"; }
        }

        public VEPLSQLRule181()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Compare rule 180, whose default constructor sets a TechDebt of 1.
            TechDebt = 5;
        }

        public VEPLSQLRule181(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = default(VEMatchType), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Used to return non compliant code for educational purposes
        /// </summary>
        /// <returns>List of non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lResult = base.Doc_GetNonCompliantCode();

            lResult.Add("DECLARE flag BOOLEAN := TRUE;\r\n" +
                        "BEGIN\r\n" +
                        "  IF flag = FALSE THEN        <span style=\"color:#FF0000\";><b>--Non compliant code (Case when clause should be used for sequence of tests)</b></span>\r\n" +
                        "    DBMS_OUTPUT.PUT_LINE('flag is false!');\r\n" +
                        "  ELSIF flag = TRUE THEN      <span style=\"color:#FF0000\";><b>--Non compliant code (Case when clause should be used for sequence of tests)</b></span>\r\n" +
                        "    DBMS_OUTPUT.PUT_LINE('flag is true!');\r\n" +
                        "  END IF;\r\n" +
                        "END;");

            return lResult;
        }
        /// <summary>
        /// Used to return compliant code for educational purposes
        /// </summary>
        /// <returns>List of compliant code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lResult = base.Doc_GetCompliantCode();

            lResult.Add("DECLARE flag BOOLEAN := TRUE;\r\n" +
                        "BEGIN\r\n" +
                        "\r\n" +
                        "  CASE\r\n" +
                        "    WHEN NOT flag THEN          <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                        "\t\tDBMS_OUTPUT.PUT_LINE('flag is false!');\r\n" +
                        "\tWHEN flag THEN          <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                        "\t\tDBMS_OUTPUT.PUT_LINE('flag is true!');\r\n" +
                        "\t\r\n" +
                        "  END CASE;\r\n" +
                        "END;");

            return lResult;
        }

        /// <summary>
		/// Process the Rule
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
        {
            FindSimpleIFElseIFStatments(data);
        }

        private void FindSimpleIFElseIFStatments(VERuleData data)
        {
            //If data.ASTBuilder.Root has no child, stop the processing
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindSimpleIFElseIFStatmentsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindSimpleIFElseIFStatmentsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    //Check if any elsif_part exists
                    if (rule.Children.Any(c => string.Equals("elsif_part", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Holds one hash per distinct left operand text, so after the loop a count
                        // of 1 means every hashed condition tests the same name.
                        HashSet<string> hashSet = new HashSet<string>();
                        string hashKey = null;

                        //Check condition in elsif part
                        foreach (RuleSet child in rule.Children)
                        {
                            //Reset hashkey
                            hashKey = null;

                            if (string.Equals("condition", child.RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                if (IsValidCondition(child))
                                {
                                    RuleSet compoundExp = VERuleHelper.FindRuleByName(child, "compound_expression");

                                    if (compoundExp != null && VERuleHelper.ValidateExpression(compoundExp, "relational_expression", "id_expression_with_SQL_Reserved_Keywords"))
                                        hashKey = GetHashCode(compoundExp, contents);
                                    else
                                    {
                                        hashSet.Clear();
                                        break;
                                    }
                                }
                                else
                                {
                                    // An AND/OR anywhere disqualifies the whole statement;
                                    // clearing the set makes the count below 0, so nothing is
                                    // reported.
                                    hashSet.Clear();
                                    break;
                                }
                            }

                            else if (string.Equals("elsif_part", child.RuleName, StringComparison.OrdinalIgnoreCase) && child.Children.Count > 3)
                            {
                                RuleSet elseIfChild = child.Children[1];

                                if (string.Equals("condition", elseIfChild.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    // Validation and the compound_expression search run only on
                                    // the condition child of the elsif_part, so AND/OR inside the
                                    // ELSIF body does not disqualify the statement.
                                    if (IsValidCondition(elseIfChild))
                                    {
                                        RuleSet compoundExp = VERuleHelper.FindRuleByName(elseIfChild, "compound_expression");

                                        if (compoundExp != null && VERuleHelper.ValidateExpression(compoundExp, "relational_expression", "id_expression_with_SQL_Reserved_Keywords"))
                                            hashKey = GetHashCode(compoundExp, contents);
                                        else
                                        {
                                            hashSet.Clear();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        hashSet.Clear();
                                        break;
                                    }
                                }
                            }

                            // Conditions that are not a simple relational expression clear the
                            // set and end the loop above, so such a statement is not reported.
                            if (!string.IsNullOrEmpty(hashKey) && !hashSet.Contains(hashKey))
                                hashSet.Add(hashKey);
                        }

                        // Example: "flag = FALSE" and "flag = TRUE" both test flag and give a count
                        // of 1, so the statement is flagged; tests of different names give more.
                        if (hashSet.Count == 1)
                            SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                    }
                }
            }

            // Recurses into every child, including flagged statements, so nested IF statements are
            // checked on their own.
            foreach (var item in rule.Children)
            {
                FindSimpleIFElseIFStatmentsInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns null for empty content, which is then left out of the set.
        /// </summary>
        private string GetHashCode(RuleSet rule, string contents)
        {
            string value = VECodeRuleHelper.GetContent(rule, contents, true);

            if (string.IsNullOrEmpty(value))
                return null;

            return VECodeRuleHelper.CreateHashFromString(value, false);
        }

        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }

        /// <summary>
        /// Descends through single-child nodes and is true only when it reaches a childless node
        /// named validateRule without first passing a node named inValidateRule.
        /// </summary>
        public static bool ValidateCompoundExpression(RuleSet rule, string inValidateRule, string validateRule)
        {
            if (string.Equals(validateRule, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                //If no child found
                if (rule.Children.Count == 0)
                    return true;
            }

            if (rule.Children.Count == 1 && !string.Equals(inValidateRule, rule.RuleName, StringComparison.OrdinalIgnoreCase))
                return ValidateCompoundExpression(rule.Children[0], inValidateRule, validateRule);

            return false;
        }

        /// <summary>
        /// False when any node in the subtree is an and_key or or_key.
        /// </summary>
        private bool IsValidCondition(RuleSet rule)
        {
            if (string.Equals("and_key", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals("or_key", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            foreach (var item in rule.Children)
            {
                bool isValid = IsValidCondition(item);

                if (!isValid)
                    return isValid;
            }

            return true;
        }
    }
}
