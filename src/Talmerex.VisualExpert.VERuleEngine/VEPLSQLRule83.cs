/*
 * Reports FOR loops whose range has a numeric literal in either bound. Process walks the whole
 * parsed tree. At each loop_statement it reads the cursor_loop_param child and that child's
 * lower_bound and upper_bound children, and looks for a numeric node under each with
 * VERuleHelper.FindRuleByName. When either bound has one, the location object built for the loop
 * is passed to the loop parameter's CopyLocationInfoTo, and one SearchMatch carrying it is added
 * to data.FailResults. The Doc methods supply an HTML-marked sample ranging over 1 .. COUNT and
 * one over FIRST .. LAST.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule83 : VECodeRule
    {
        public const string Lower_bound = "lower_bound";

        public override string Description => "FOR loop end conditions should not be hard - coded";

        public VEPLSQLRule83() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            TechDebt = 2;
        }

        public VEPLSQLRule83(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode();
            lsString.Add("BEGIN\r\n\t&lt;&lt;ForLoopOnCustomer&gt;&gt;\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT              <span style=\"color:#FF0000\";><b>--Non compliant code (For loop end conditions are hard-coded)</b></span>\r\n\t\tLOOP\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tELSE\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' IS NULL' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP ForLoopOnCustomer;\r\n\tCOMMIT;\r\nEND;");
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            lsString.Add("BEGIN\r\n\t&lt;&lt;ForLoopOnCustomer&gt;&gt;\r\n\tFOR i IN CUSTOMER_TABLE.FIRST .. CUSTOMER_TABLE.LAST        <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\t\tLOOP\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tELSE\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' IS NULL' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP ForLoopOnCustomer;\r\n\tCOMMIT;\r\nEND;");
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindLoopStatementsConditionsHardCoded(data);
        }

        /// <summary>
        /// Find loop statements whose bounds are hard-coded in the code
        /// </summary>
        /// <param name="data">information used by the process</param>
        private void FindLoopStatementsConditionsHardCoded(VERuleData data)
        {
            // An empty root returns without adding results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindLoopStatementsConditionsHardCodedInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Visits every node depth first. A flagged loop does not stop the walk, so nested FOR
        /// loops are judged on their own bounds.
        /// </summary>
        private void FindLoopStatementsConditionsHardCodedInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo iLocationInfo = rule.SetLinkLocationInfo();
                // The location is built before the check because the check may pass it to
                // CopyLocationInfoTo, and the same object then goes into the match.
                bool isCursorLoopStatement = IsCursorLoopStatement(rule, iLocationInfo);
                if (isCursorLoopStatement)
                {
                    SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocationInfo, sourceCodeExtractedId);
                    iResSearchMatch.ReferencedRule = this;
                    failResults.Add(iResSearchMatch);
                }
            }

            foreach (RuleSet iLocalRule in rule.Children)
            {
                FindLoopStatementsConditionsHardCodedInternal(iLocalRule, failResults, sourceCodeExtractedId);
            }

        }

        /// <summary>
        /// Returns true only when the loop has a cursor_loop_param child, that child has both a
        /// lower_bound and an upper_bound child, and at least one of them has a numeric node below
        /// it. Any missing piece returns false, so loops whose tree has no such parameter are never
        /// reported.
        /// </summary>
        private bool IsCursorLoopStatement(RuleSet rule, VELocationInfo locationInfo)
        {
            bool iResb = false;

            if (rule.Children.Count == 0)
            {
                return iResb;
            }

            RuleSet? loopParam = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "cursor_loop_param", StringComparison.OrdinalIgnoreCase));
            if (loopParam == null || loopParam.Children.Count == 0)
            {
                return iResb;
            }

            RuleSet? lowerBound = loopParam.Children.FirstOrDefault(c => string.Equals(c.RuleName, Lower_bound, StringComparison.OrdinalIgnoreCase));
            RuleSet? upperBound = loopParam.Children.FirstOrDefault(c => string.Equals(c.RuleName, "upper_bound", StringComparison.OrdinalIgnoreCase));

            if (lowerBound == null || upperBound == null)
            {
                return iResb;
            }

            RuleSet? lowerBoundNumericToken = VERuleHelper.FindRuleByName(lowerBound, "numeric");
            RuleSet? upperBoundNumericToken = VERuleHelper.FindRuleByName(upperBound, "numeric");

            // Either bound is enough. In FOR i IN 1 .. CUSTOMER_TABLE.COUNT the lower bound 1
            // gives a numeric node, so the loop is flagged even though COUNT does not. FIRST ..
            // LAST is flagged only if a numeric node turns up under one of them.
            if (lowerBoundNumericToken != null || upperBoundNumericToken != null)
            {
                loopParam.CopyLocationInfoTo(locationInfo);
                iResb = true;
            }

            return iResb;
        }
    }
}
