using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLS_INTEGER types should be used
    /// </summary>
    public class VEPLSQLRule177 : VECodeRule
    {
        /// <summary>
        /// Gets the rule description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "PLS_INTEGER types should be used";
            }
        }

        public VEPLSQLRule177() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true) { TechDebt = 1; }

        public VEPLSQLRule177(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Non compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> textList = base.Doc_GetNonCompliantCode();

            textList.Add(@"DECLARE
  oracleQuery VARCHAR2(600);
  new_Custid  NUMBER(8);            <span style=""color:#FF0000"";><b>--Non compliant code (Column is not of type PLS_INTEGER)</b></span>
  new_FirstName   VARCHAR2(50);
  new_LastName   VARCHAR2(50);
BEGIN
	oracleQuery := 'BEGIN CreateCustomer(:id, :Fname, :Lname); END;';
	EXECUTE IMMEDIATE oracleQuery USING IN OUT new_Custid, new_FirstName, new_LastName;
END;");
        return textList;
        }

        /// <summary>
        /// Compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> textList = base.Doc_GetCompliantCode();

            textList.Add(@"DECLARE
  oracleQuery VARCHAR2(600);
  new_Custid  PLS_INTEGER;            <span style=""color:#008000;"";><b>--Compliant code (Column is of type PLS_INTEGER)</b></span>
  new_FirstName   VARCHAR2(50);
  new_LastName   VARCHAR2(50);
BEGIN
	oracleQuery := 'BEGIN CreateCustomer(:id, :Fname, :Lname); END;';
	EXECUTE IMMEDIATE oracleQuery USING IN OUT new_Custid, new_FirstName, new_LastName;
END;");
            return textList;
        }

        /// <summary>
        /// The entry function that starts the check engine.
        /// </summary>
        /// <param name="data">The instance contains all parameters the function needs.</param>
        public override void Process(VERuleData data)
        {
            FindNUMBERWithPrecision(data);
        }

        /// <summary>
        /// Searches for any NUMBER datatype with precision and scale given whose precision is less than 10.
        /// </summary>
        /// <param name="data">VERuleData object that contains the source code and fail results.</param>
        private void FindNUMBERWithPrecision(VERuleData data)
        {
            // An empty tree means nothing was parsed, so there is nothing to check.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindNUMBERWithPrecisionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursively finds any NUMBER datatype with precision and scale given whose precision is less than 10 using the rule AST.
        /// </summary>
        /// <param name="contents">The source code.</param>
        /// <param name="rule">The rule to start the find from.</param>
        /// <param name="failResults">The collection to add the found NUMBER datatype with precision that are less than 10.</param>
        /// <param name="sourceCodeExtractedId">The ID of the source.</param>
        private void FindNUMBERWithPrecisionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both node names are accepted, so a NUMBER type is found wherever the grammar labels
            // a type specification with either one.
            if (string.Equals(@"datatype", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(@"date_type_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only a native type in first position is considered; user-defined types named
                // NUMBER are not examined.
                if (rule.Children.Count > 0 && string.Equals(@"native_datatype_element", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string nativeDatatypeElement = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    if (!string.IsNullOrEmpty(nativeDatatypeElement)
                            && string.Equals(@"NUMBER", nativeDatatypeElement, StringComparison.OrdinalIgnoreCase))
                    {
                        // NUMBER without a precision part is never reported, since it has no
                        // bounded precision to compare.
                        RuleSet precisionPart = rule.Children.FirstOrDefault(c => string.Equals(@"precision_part", c.RuleName, StringComparison.OrdinalIgnoreCase));

                        if (precisionPart != null && precisionPart.Children.Count > 0)
                        {
                            // The first numeric found in the precision part is taken as the
                            // precision, so scale is ignored. NUMBER(8,2) reads 8 and is reported.
                            RuleSet numeric = precisionPart.FindRuleByName(@"numeric");
                            if (numeric != null)
                            {
                                string precision = VECodeRuleHelper.GetContent(numeric, contents, true);
                                if (!string.IsNullOrEmpty(precision))
                                {
                                    int precNum = 0;
                                    // Precision must parse as an integer and be below 10.
                                    // NUMBER(9) is reported, while NUMBER(10) and a non-numeric
                                    // precision are not.
                                    if (int.TryParse(precision, out precNum) && precNum < 10)
                                    {
                                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                        searchMatch.ReferencedRule = this;
                                        failResults.Add(searchMatch);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Children are still walked after a match so nested type specifications are checked as
            // well.
            foreach (RuleSet child in rule.Children)
            {
                FindNUMBERWithPrecisionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
