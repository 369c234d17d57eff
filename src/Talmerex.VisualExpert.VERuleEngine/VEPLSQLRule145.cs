/*
 * Reports each PL/SQL IF statement that has at least one ELSIF branch but no ELSE branch. Process
 * walks the parsed syntax tree depth first from its root. At every if_statement node,
 * IsValidIfStatement scans the node's direct children; when it returns false, a SearchMatch for
 * the statement is appended to the shared FailResults list. The Doc methods append one sample each
 * to the lists from the base class.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	public class VEPLSQLRule145 : VECodeRule
	{
		public override String Description
		{
			get
			{
				return "IF...ELSEIF constructs should end with ELSE clauses";
			}
		}

		public VEPLSQLRule145() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 2;
		}

		public VEPLSQLRule145(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
							VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
							List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstordered = base.Doc_GetNonCompliantCode();
			lstordered.Add("DECLARE flag BOOLEAN := TRUE;\r\nBEGIN\r\n  IF flag THEN                     \r\n    DBMS_OUTPUT.PUT_LINE('flag is true!');\r\n  ELSIF NOT flag THEN                   <span style=\"color:#FF0000\";><b>--Non compliant code (IF...ELSEIF clause without ELSE clause)</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('flag is false!');\r\n  END IF;\r\nEND;");
			return lstordered;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lstordered = base.Doc_GetCompliantCode();
			lstordered.Add("DECLARE flag BOOLEAN := TRUE;\r\nBEGIN\r\n  IF flag THEN                     \r\n    DBMS_OUTPUT.PUT_LINE('flag is true!');\r\n  ELSE THEN                     <span style=\"color:#008000;\";><b>--Compliant code (IF...ELSEIF clause with ELSE clause)</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('flag is false!');\r\n  END IF;\r\nEND;");
			return lstordered;
		}

		public override void Process(VERuleData data)
		{
			FindCaseStatementWithoutElseClauses(data);
		}

		private void FindCaseStatementWithoutElseClauses(VERuleData data)
		{
			// An empty root means nothing was parsed, so no statement is examined.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindCaseStatementWithoutElseClausesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindCaseStatementWithoutElseClausesInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{

				// A plain IF without ELSIF is valid whether or not it has an ELSE, so only
				// IF...ELSIF chains can be flagged.
				if (!IsValidIfStatement(rule))
				{
					VELocationInfo locationInfo = rule.SetLinkLocationInfo();
					SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId)
					{
						ReferencedRule = this
					};
					failResults.Add(match);
				}
			}

			// Recursion into the children means an IF nested inside any branch is judged on its
			// own elsif_part and else_part nodes, not on its parent's.
			foreach (var child in rule.Children)
			{
				FindCaseStatementWithoutElseClausesInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Only direct children of the statement are scanned. IF..ELSIF..END IF sets the ELSIF flag
		/// only and returns false. IF..ELSIF..ELSE..END IF sets both flags and returns true.
		/// IF..ELSE..END IF sets the ELSE flag only and returns true.
		/// </summary>
		private bool IsValidIfStatement(RuleSet rule)
		{
			bool isElsIfClauseExist = false;
			bool isElseClaseExist = false;
			bool isValidCaseStatement = true;

			foreach (RuleSet childRule in rule.Children)
			{
				if (string.Equals("elsif_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
				{
					isElsIfClauseExist = true;
				}
				else if (string.Equals("else_part", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
				{
					isElseClaseExist = true;
				}
			}
			if (isElsIfClauseExist && !isElseClaseExist)
				isValidCaseStatement = false;

			return isValidCaseStatement;
		}
	}
}
