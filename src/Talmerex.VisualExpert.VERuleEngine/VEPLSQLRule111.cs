/*
 * Reports PL/SQL exception handlers whose body is nothing but a RAISE statement. Process walks the
 * AST depth-first from the root. Every exception_handler node is passed to
 * CheckExceptionStatement, which finds the handler's seq_of_statements and lets IsValidStatement
 * test the shape of that sequence. A false result adds one match, located at the handler, to the
 * shared FailResults list. The walk then continues into the handler's children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// EXCEPTION WHEN ... THEN clauses should do more than RAISE
    /// </summary>
    public class VEPLSQLRule111 : VECodeRule
    {
        /// <summary>
        /// Grammar rule name of a RAISE statement node, compared ignoring case in IsValidStatement.
        /// </summary>
        public const string Raise_statement = "raise_statement";

        public override string Description
        {
            get
            {
                // Fixed rule text shown to users.
                return "EXCEPTION WHEN ... THEN clauses should do more than RAISE";
            }
        }

        /// <summary>
        /// Default setup is Maintainability, Major impact, PL/SQL and active, with a tech debt of
        /// 2; the remaining options take the full constructor's defaults.
        /// </summary>
        public VEPLSQLRule111()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 2;
        }

        /// <summary>
        /// Passes every setting straight to the base rule.
        /// </summary>
        public VEPLSQLRule111(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,  bool active, VEMatchType matchType = VEMatchType.Text,
                                      bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends a sample whose handler holds only RAISE, marked in red; the text is escaped HTML
        /// for rendering.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("BEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT\r\n\t\tLOOP\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN      <span style=\"color:#FF0000\";><b>--Non compliant code (Only RAISE when exception occur)</b></span>\r\n\tRAISE;         \r\nEND CUSTOMER_TABLE_ITERATION;");

            return nonCompliantCode;
        }

        /// <summary>
        /// The compliant sample logs the error stack and backtrace before RAISE, so its handler has
        /// several statements.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();

            compliantCode.Add("BEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT\r\n\t\tLOOP\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN      <span style=\"color:#008000;\";><b>--Compliant code (Logging error and then raising error)</b></span>\r\n\tLog_Errors ( 'Error Log...' || Chr(10) ||\r\n\t\tDBMS_UTILITY.FORMAT_ERROR_STACK() );\r\n    Log_Errors ( 'Error Log...' || Chr(10) ||\r\n\t\tDBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );\r\n    DBMS_OUTPUT.PUT_LINE ( '----------' );\r\n    RAISE;\r\nEND CUSTOMER_TABLE_ITERATION;");

            return compliantCode;
        }


        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Detection is the whole of the per-source processing.
            FindEXCEPTIONWHENWithRAISE(data);
        }


        /// <summary>
        /// Finds exception handlers whose only statement is RAISE.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindEXCEPTIONWHENWithRAISE(VERuleData data)
        {
            // Exit if the code has no inner element.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;


            // Call the recursion.
            FindEXCEPTIONWHENWithRAISEInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                            data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursion to find exception handlers whose only statement is RAISE.
        /// </summary>
        /// <param name="contents">The sources code.</param>
        /// <param name="rule">The Parent RuleSet.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the extracted source code.</param>
        private void FindEXCEPTIONWHENWithRAISEInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
                                              int sourceCodeExtractedId)
        {

            // Each handler is judged alone, so one WHEN clause among several can be reported while
            // the others pass.
            if (string.Equals("exception_handler", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // CheckExceptionStatement returns true when the handler is acceptable, so the
                // negation is what triggers a report.
                if (!CheckExceptionStatement(contents, rule))
                {
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
            
            foreach (RuleSet element in rule.Children)
            {
                FindEXCEPTIONWHENWithRAISEInternal(contents, element, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Treats the handler as acceptable when it has no seq_of_statements child; only the first
        /// such child is examined.
        /// </summary>
        private bool CheckExceptionStatement(string contents, RuleSet excptionStatement)
        {
            bool result = true;

            RuleSet temRule = excptionStatement.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (temRule != null)
            {
                result = IsValidStatement(contents, temRule);
            }

            return result;
        }

        /// <summary>
        /// Returns false (reportable) only when the sequence has exactly one child, that child is a
        /// "statement" with exactly one child, and that grandchild is a raise_statement; each guard
        /// returns true as soon as the shape differs. Example: "WHEN ERRORS THEN RAISE;" gives one
        /// statement whose only child is raise_statement, so the result is false. The compliant
        /// sample has five statements, so the first guard returns true.
        /// </summary>
        private bool IsValidStatement(string contents, RuleSet rule)
        {
            if (rule.Children.Count != 1)
                return true;
            if (!string.Equals("statement", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                return true;
            if (rule.Children[0].Children.Count != 1)
                return true;
            if (!string.Equals(Raise_statement, rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }
    }
}
