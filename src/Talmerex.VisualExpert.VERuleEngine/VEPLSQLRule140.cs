/*
 * Reports every PL/SQL call whose routine name is DBMS_OUTPUT.PUT_LINE, DBMS_OUTPUT.NEW_LINE or
 * DBMS_OUTPUT.PUT, compared without regard to case. Process walks the parsed syntax tree depth
 * first from its root. At each function_call node, the name check decides whether a SearchMatch
 * for that node is appended to the shared FailResults list. Only non-compliant sample code is
 * added; the compliant sample list is whatever the base class returns.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	public class VEPLSQLRule140 : VECodeRule
	{
		/// <summary>
		/// The whole routine name text must equal one of these three strings; a call to any other
		/// DBMS_OUTPUT routine is not flagged.
		/// </summary>
		public const string DBMS_OUTPUT_PUT_LINE = "DBMS_OUTPUT.PUT_LINE";
		public const string DBMS_OUTPUT_NEW_LINE = "DBMS_OUTPUT.NEW_LINE";
		public const string DBMS_OUTPUT_PUT = "DBMS_OUTPUT.PUT";

		public override String Description
		{
			get
			{
				return "DBMS_OUTPUT.PUT_LINE should not be used";
			}
		}

		public VEPLSQLRule140() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 1;
		}

		public VEPLSQLRule140(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
							VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
							List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstordered = base.Doc_GetNonCompliantCode();
			lstordered.Add("\r\nBEGIN\r\n IF score > 35 AND score < 50  THEN \r\n		IF score > 50 AND score < 70 THEN \r\n				IF score > 70 THEN \r\n					DBMS_OUTPUT.PUT_LINE('Grade A');  <span style=\"color:#FF0000\";><b>--Non compliant code (DBMS_OUTPUT.PUT_LINE is used)</b></span>\r\n				END IF;\r\n			DBMS_OUTPUT.PUT('Grade B'); <span style=\"color:#FF0000\";><b>--Non compliant code (DBMS_OUTPUT.PUT is used)</b></span>\r\n		END IF;\r\n	DBMS_OUTPUT.PUT('Grade C'); <span style=\"color:#FF0000\";><b>--Non compliant code (DBMS_OUTPUT.PUT is used)</b></span>\r\n END IF;\r\nEND;");
			return lstordered;

		}

		public override List<string> Doc_GetCompliantCode()
		{
			return base.Doc_GetCompliantCode();
		}

		public override void Process(VERuleData data)
		{
			FindDBMSOUTPUTFunctionCall(data);
		}

		private void FindDBMSOUTPUTFunctionCall(VERuleData data)
		{
			// An empty root means nothing was parsed, so the walk is skipped.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindDBMSOUTPUTFunctionCallInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindDBMSOUTPUTFunctionCallInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase) && IsDBMSOUTPUTFunctionCall(contents, rule))
			{
				VELocationInfo locationInfo = rule.SetLinkLocationInfo();
				SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId)
				{
					ReferencedRule = this
				};
				failResults.Add(match);
			}

			// Recursion continues below a match, so every nested function_call is examined too.
			foreach (var child in rule.Children)
			{
				FindDBMSOUTPUTFunctionCallInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

		private bool IsDBMSOUTPUTFunctionCall(String contents, RuleSet rule)
		{
			bool isViolationFound = false;
			// The routine name must be the very first child of the call node; if another node
			// comes first, the call is not flagged even when its name matches.
			if (rule.Children.Count > 0 && string.Equals("routine_name", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
			{
				string calledFunctionName = rule.Children[0].GetContent(contents, true);

				// A null or empty name text leaves the result false.
				if (!String.IsNullOrEmpty(calledFunctionName))
					if (string.Equals(DBMS_OUTPUT_PUT_LINE, calledFunctionName, StringComparison.OrdinalIgnoreCase) ||
						string.Equals(DBMS_OUTPUT_NEW_LINE, calledFunctionName, StringComparison.OrdinalIgnoreCase) ||
						string.Equals(DBMS_OUTPUT_PUT, calledFunctionName, StringComparison.OrdinalIgnoreCase))
						isViolationFound = true;
			}

			return isViolationFound;
		}
	}
}
