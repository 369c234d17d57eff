/*
 * Reports each PL/SQL EXCEPTION section whose only handler is WHEN OTHERS. Process walks the
 * parsed syntax tree depth first. At each exception_clause node it gathers the direct
 * exception_handler children and passes them to IsValidExceptionClause. A SearchMatch for the
 * clause is appended to the shared FailResults list when that method returns false. The Doc
 * methods each append one sample to the list from the base class: one with a single handler and
 * one with a second handler added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	public class VEPLSQLRule141 : VECodeRule
	{
		public override String Description
		{
			get
			{
				return "WHEN OTHERS should not be the only exception handler";
			}
		}

		public VEPLSQLRule141() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 5;
		}

		public VEPLSQLRule141(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
							VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
							List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstordered = base.Doc_GetNonCompliantCode();
			lstordered.Add("BEGIN\r\n	FOR i IN 1 .. CUSTOMER_TABLE.COUNT  \r\n		LOOP	\r\n			EXIT WHEN CUSTOMER_TABLE(i).Id > 25; \r\n			IF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n			END IF;\r\n			\r\n		END LOOP;\r\nEXCEPTION\r\n    WHEN OTHERS THEN          <span style=\"color:#FF0000\";><b>--Non compliant code (WHEN OTHERS clause only used for exception handling)</b></span>\r\n        error_message := SQLERRORMSG;\r\n        DBMS_OUTPUT.PUT_LINE (error_message);		   \r\n        RETURN;\r\nEND CUSTOMER_TABLE_ITERATION;");
			return lstordered;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lstordered = base.Doc_GetCompliantCode();
			lstordered.Add("BEGIN\r\n	FOR i IN 1 .. CUSTOMER_TABLE.COUNT  \r\n		LOOP	\r\n			EXIT WHEN CUSTOMER_TABLE(i).Id > 25; \r\n			IF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n			END IF;\r\n			\r\n		END LOOP;\r\nEXCEPTION\r\n    WHEN ERRORS THEN          \r\n        error_message := SQLERRORMSG;\r\n        DBMS_OUTPUT.PUT_LINE (error_message);	    \r\n        RETURN;\r\n    WHEN OTHERS THEN          <span style=\"color:#008000;\";><b>--Compliant code (WHEN OTHERS clause is used along with WHEN ERRORS clause  for exception handling)</b></span>\r\n        error_message := SQLERRORMSG;\r\n        DBMS_OUTPUT.PUT_LINE (error_message);		   \r\n        RETURN;\r\nEND CUSTOMER_TABLE_ITERATION;");
			return lstordered;
		}

		public override void Process(VERuleData data)
		{
			FindWhenOtherOnlyExceptionHandler(data);
		}

		private void FindWhenOtherOnlyExceptionHandler(VERuleData data)
		{
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindWhenOtherOnlyExceptionHandlerInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindWhenOtherOnlyExceptionHandlerInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("exception_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Only direct children named exception_handler are counted, in their source order;
				// other child nodes of the clause are ignored.
				List<RuleSet> lstExHead = rule.Children.Where(c => string.Equals(c.RuleName, "exception_handler", StringComparison.OrdinalIgnoreCase)).ToList();
				// The result is negated here: false from IsValidExceptionClause is what marks the
				// clause as a violation.
				if (!IsValidExceptionClause(contents, lstExHead))
				{
					VELocationInfo locationInfo = rule.SetLinkLocationInfo();
					SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId)
					{
						ReferencedRule = this
					};
					failResults.Add(match);
				}
			}

			// The walk continues into the clause's children, so exception sections in nested
			// blocks are checked separately.
			foreach (var child in rule.Children)
			{
				FindWhenOtherOnlyExceptionHandlerInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Returns true, meaning not flagged, for every shape except one: exactly one handler,
		/// having children, whose first exception_name child reads OTHERS in any case. A clause
		/// with a single WHEN OTHERS handler returns false and is reported. A clause with WHEN
		/// NO_DATA_FOUND and WHEN OTHERS has two handlers and returns true. A clause with one WHEN
		/// NO_DATA_FOUND handler also returns true.
		/// </summary>
		private bool IsValidExceptionClause(String contents, List<RuleSet> exception_handlers)
		{
			bool isviolationFound = true;
			if (exception_handlers != null && exception_handlers.Count == 1 && exception_handlers[0].Children.Count > 0)
			{
				// Only the first exception_name child is compared; a handler without one keeps the
				// default result of true.
				RuleSet rule = exception_handlers[0].Children.FirstOrDefault(c => string.Equals(c.RuleName, "exception_name", StringComparison.OrdinalIgnoreCase));
				if (rule != null)
				{
					string excepName = rule.GetContent(contents, true);
					if (!String.IsNullOrEmpty(excepName) && string.Equals("OTHERS", excepName, StringComparison.OrdinalIgnoreCase))
					{
						isviolationFound = false;
					}
				}
			}

			return isviolationFound;
		}
	}
}
