/*
 * Reports each PL/SQL call to RAISE_APPLICATION_ERROR whose first argument is an integer literal
 * outside -20999 to -20000. Process walks the parsed syntax tree depth first from its root. At
 * each function_call node, the argument check decides whether a SearchMatch pointing at that node
 * is added to the shared FailResults list. The two Doc methods supply the sample code shown with
 * the rule, each appending one snippet to the list the base class returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{

	public class VEPLSQLRule14 : VECodeRule
	{
		public override String Description
		{
			get
			{
				return "RAISE_APPLICATION_ERROR should only be used with error codes from -20,000 to - 20,999";
			}
		}

		/// <summary>
		/// The default rule is an active, major maintainability rule for PL/SQL with text matching,
		/// ignore-case set and no regex patterns; RemediationCost is set after the chained
		/// constructor has run.
		/// </summary>
		public VEPLSQLRule14() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.RemediationCost = 2;
		}

		public VEPLSQLRule14(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
							VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
							List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstordered = base.Doc_GetNonCompliantCode();
			lstordered.Add("CREATE OR REPLACE PROCEDURE CheckCustomerCreditLimit (credit_limit IN number := 0,\r\n output_result OUT number)\r\n AS\r\n BEGIN\r\n IF credit_limit < 1800 then\r\n	raise_application_error(-10150,'Customer credit limit is too less !'); <span style=\"color:#FF0000\";><b>--Non compliant code (RAISE_APPLICATION_ERROR used error codes beyond defined range -20,000 to - 20,999)</b></span>\r\n END IF;\r\n output_result := credit_limit;\r\nEND;");
			return lstordered;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lstordered = base.Doc_GetCompliantCode();
			lstordered.Add("CREATE OR REPLACE PROCEDURE CheckCustomerCreditLimit (credit_limit IN number := 0,\r\n output_result OUT number)\r\n AS\r\n BEGIN\r\n IF credit_limit < 1800 then\r\n	raise_application_error(-20150,'Customer credit limit is too less !');  <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n END IF;\r\n output_result := credit_limit;\r\nEND;");
			return lstordered;
		}

		public override void Process(VERuleData data)
		{
			FindRAISEAPPLICATIONERRORFunctionCall(data);
		}

		private void FindRAISEAPPLICATIONERRORFunctionCall(VERuleData data)
		{
			// A root with no children means nothing was parsed, so no node is visited.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindRAISEAPPLICATIONERRORFunctionCallInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindRAISEAPPLICATIONERRORFunctionCallInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase) && IsRAISEAPPLICATIONERRORWithInvalidErrorCode(contents, rule))
			{
				VELocationInfo locationInfo = rule.SetLinkLocationInfo();
				SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId)
				{
					ReferencedRule = this
				};
				failResults.Add(match);
			}

			// Children are visited even after a match, so calls nested inside another call's
			// arguments are checked and reported on their own.
			foreach (var child in rule.Children)
			{
				FindRAISEAPPLICATIONERRORFunctionCallInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

		private bool IsRAISEAPPLICATIONERRORWithInvalidErrorCode(String contents, RuleSet rule)
		{
			bool isViolationFound = false;
			if (rule.Children.Count > 0)
			{
				// The routine name and first argument are found by node name among the direct
				// children, not by position; both must be present or the call is not flagged.
				RuleSet routineReference = rule.Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
				RuleSet firstArumenet = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, StringComparison.OrdinalIgnoreCase));
				if (routineReference != null && firstArumenet != null)
				{
					string calledFunctionName = routineReference.GetContent(contents, true);
					if (!String.IsNullOrEmpty(calledFunctionName) && string.Equals("RAISE_APPLICATION_ERROR", calledFunctionName, StringComparison.OrdinalIgnoreCase) && firstArumenet.Children.Count > 0)
					{
						// Only the first child of the first function_argument node is read as the
						// error code text.
						string errorCode = firstArumenet.Children[0].GetContent(contents, true);

						if (!String.IsNullOrEmpty(errorCode))
						{
							int numberOderror = 0;
							// A code that does not parse as a plain Int32 is never flagged; this
							// includes a variable, an expression, or text with thousands
							// separators such as -20,150.
							if (Int32.TryParse(errorCode, out numberOderror))
							{
								// Both bounds are allowed, so -20999 and -20000 pass. With -10150,
								// the test -10150 > -20000 holds, so it is a violation; with
								// -20150 neither test holds.
								if (numberOderror < -20999 || numberOderror > -20000)
									isViolationFound = true;
							}
						}
					}
				}
			}

			return isViolationFound;
		}
	}
}
