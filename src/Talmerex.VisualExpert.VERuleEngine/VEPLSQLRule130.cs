/*
 * Reports PL/SQL exception handlers that mention exactly one of DBMS_UTILITY.FORMAT_ERROR_STACK
 * and DBMS_UTILITY.FORMAT_ERROR_BACKTRACE. Process walks the parse tree depth-first from the root.
 * At each exception_handler node, IsValidExceptionStatement searches the text of the handler's
 * statements for both names. A handler that uses one name without the other is reported, while one
 * that uses both or neither passes. The walk continues into every handler, so nested handlers are
 * judged on their own.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;

	/// <summary>
	/// DBMS_UTILITY.FORMAT_ERROR_STACK and FORMAT_ERROR_BACKTRACE should be used together.
	/// </summary>
	public class VEPLSQLRule130 : VECodeRule
	{
        /// <summary>
        /// Matched as case-insensitive substrings of statement text, so
        /// dbms_utility.format_error_stack() counts; neither constant contains the other, so one
        /// never triggers the other's flag.
        /// </summary>
        public const string DBMS_UTILITY_FORMAT_ERROR_STACK = "DBMS_UTILITY.FORMAT_ERROR_STACK";
        public const string DBMS_UTILITY_FORMAT_ERROR_BACKTRACE = "DBMS_UTILITY.FORMAT_ERROR_BACKTRACE";

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return "DBMS_UTILITY.FORMAT_ERROR_STACK and FORMAT_ERROR_BACKTRACE should be used together";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule130"/> class.
		/// </summary>
		public VEPLSQLRule130() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			// Only the parameterless constructor sets this; the parameterised one leaves TechDebt
			// as the base constructor sets it.
			this.TechDebt = 2;
		}

		/// <summary>
		/// Initializes a new instance of the VEPLSQLRule130 class.
		/// </summary>
		/// <param name="cateotry">VERuleType</param>
		/// <param name="impactLevel">VERuleImpactLevel</param>
		/// <param name="veLanguage">VELanguage</param>
		/// <param name="active">Specify status of rule</param>
		/// <param name="matchType">VEMatchType</param>
		/// <param name="isIgnoreCase">Ignore case flag</param>
		/// <param name="regexPatterns">RegexPatterns List</param>
		public VEPLSQLRule130(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
					base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			// Appends to the list the base returns, so any base examples stay first.
			List<string> codeExamples = base.Doc_GetNonCompliantCode();
			codeExamples.Add("BEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT\r\n\t\tLOOP\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN      <span style=\"color:#FF0000\";><b>--Non compliant code (Only DBMS_UTILITY.FORMAT_ERROR_STACK  is used)</b></span>\r\n    Log_Errors ( 'Error Log...' || Chr(10) ||\r\n\t\tDBMS_UTILITY.FORMAT_ERROR_STACK() );\r\n    DBMS_OUTPUT.PUT_LINE ( '----------' );\r\nEND CUSTOMER_TABLE_ITERATION;");
			return codeExamples;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetCompliantCode();
			codeExamples.Add("BEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT\r\n\t\tLOOP\r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN      <span style=\"color:#008000;\";><b>--Compliant code (FORMAT_ERROR_STACK and FORMAT_ERROR_BACKTRACE are used together)</b></span>\r\n    Log_Errors ( 'Error Log...' || Chr(10) ||\r\n\t\tDBMS_UTILITY.FORMAT_ERROR_STACK() );\r\n    Log_Errors ( 'Error Log...' || Chr(10) ||\r\n\t\tDBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );\r\n    DBMS_OUTPUT.PUT_LINE ( '----------' );\r\nEND CUSTOMER_TABLE_ITERATION;");
			return codeExamples;
		}

		public override void Process(VERuleData data)
		{
            this.FindDBMSUTILITY(data);
		}

        /// <summary>
        /// Find exception handlers that use only one of the DBMS_UTILITY error formats.
        /// </summary>
        /// <param name="data">VERuleData</param>
        private void FindDBMSUTILITY(VERuleData data)
        {
            // An empty root means nothing was parsed, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindDBMSUTILITYInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds for DBMS_UTILITY format internal.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">Required to get source code.</param>
        private void FindDBMSUTILITYInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("exception_handler", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A handler whose statements use neither name passes, so only mismatched use is
                // reported.
                if (!this.IsValidExceptionStatement(contents, rule))
                {
                    // The reported location spans the whole handler.
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    SearchMatch failMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    failMatch.ReferencedRule = this;
                    failResults.Add(failMatch);
                }
            }

            // Check all children
            foreach (RuleSet child in rule.Children)
            {
                // Recursion continues below a handler that was already checked, so a handler
                // nested inside it is reported on its own.
                this.FindDBMSUTILITYInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        private bool IsValidExceptionStatement(string contents, RuleSet excptionStatement)
        {
            // Stays true when no seq_of_statements child or no statement is found, so such a
            // handler passes.
            bool result = true;

            bool hasDBMS_UTILITY_FORMAT_ERROR_STACK = false;
            bool hasDBMS_UTILITY_FORMAT_ERROR_BACKTRACE = false;

            // Only the first seq_of_statements child of the handler is scanned.
            RuleSet seqOfStatements = excptionStatement.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (seqOfStatements != null)
            {
                foreach (RuleSet item in seqOfStatements.Children)
                {
                    // Only direct statement children are taken, but the whole text of each is
                    // searched, so a call nested in, say, an IF inside the handler is still found.
                    if (string.Equals("statement", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        string content = VECodeRuleHelper.GetContent(item.SetLinkLocationInfo(), contents, true);
                        if (!string.IsNullOrEmpty(content))
                        {
                            if (content.IndexOf(VEPLSQLRule130.DBMS_UTILITY_FORMAT_ERROR_STACK, StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                hasDBMS_UTILITY_FORMAT_ERROR_STACK = true;
                            }

                            if (content.IndexOf(VEPLSQLRule130.DBMS_UTILITY_FORMAT_ERROR_BACKTRACE, StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                hasDBMS_UTILITY_FORMAT_ERROR_BACKTRACE = true;
                            }
                        }
                    }
                }
            }            

            // With STACK only: !(true && false) is true and true || false is true, so result
            // becomes false and the handler is reported. Both found, or neither found, leaves
            // result true.
            if (!(hasDBMS_UTILITY_FORMAT_ERROR_STACK && hasDBMS_UTILITY_FORMAT_ERROR_BACKTRACE))
            {
                if (hasDBMS_UTILITY_FORMAT_ERROR_STACK || hasDBMS_UTILITY_FORMAT_ERROR_BACKTRACE)
                {
                    result = false;
                }
            }

            return result;
        }
	}
}
