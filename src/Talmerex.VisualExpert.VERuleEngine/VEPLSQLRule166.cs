/*
 * Reports GROUP BY clauses found inside SELECT statements of the parsed PL/SQL tree. A recursive
 * walk visits every node. For each select_statement, CheckGROUPBYUsed searches that statement's
 * subtree for a group_by_clause, skipping nested select_statement children, which the outer walk
 * reaches later. At most one SearchMatch per select statement is added to FailResults.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;

	public class VEPLSQLRule166 : VECodeRule
	{
		public const string Group_by_clause = "group_by_clause";
		public override string Description
		{
			get { return "GROUP BY should not be used in SQL SELECT statements"; }
		}

		public VEPLSQLRule166() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			TechDebt = 5;
		}

		public VEPLSQLRule166(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			nonCompliantCodes.Add("SELECT\r\n    NAME as nameCol,\r\n    ADDRESS as addressCol,\r\n    CREDIT_LIMIT as creditLimitCol,\r\n\tCity\r\nFROM\r\n    CUSTOMERS\r\nGroup By City <span style=\"color:#FF0000\";><b>--Non compliant code (Group By clause should not be used)</b></span>");
			return nonCompliantCodes;
		}

		/// <summary>
		/// No compliant example is added, so this returns whatever the base list holds.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			FindGROUPBYUsedInSELECTStatements(data);
		}

		#region Helper Methods

		private void FindGROUPBYUsedInSELECTStatements(VERuleData data)
		{
			// Nothing parsed means nothing is reported.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindGROUPBYUsedInSELECTStatementsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindGROUPBYUsedInSELECTStatementsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("select_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				CheckGROUPBYUsed(rule, failResults, sourceCodeExtractedId);
			}

			// The outer walk still descends into nested select statements; each one reports only
			// the GROUP BY clauses outside its own nested select statements.
			foreach (RuleSet ruleSetChild in rule.Children)
			{
				FindGROUPBYUsedInSELECTStatementsInternal(contents, ruleSetChild, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Called on the select_statement node itself, whose name never equals group_by_clause, so
		/// the search really starts at its children. It returns true as soon as a clause is found
		/// and reported. That true result ends the loop in every calling frame, so a second
		/// group_by_clause in the same statement is not reported.
		/// </summary>
		private bool CheckGROUPBYUsed(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals(Group_by_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
				searchMatch.ReferencedRule = this;
				failResults.Add(searchMatch);
				return true;
			}

			foreach (RuleSet ruleSetChild in rule.Children)
			{
				// A group_by_clause inside a nested select_statement is never charged to the outer
				// statement. It is reported only when the outer walk reaches that nested node, so
				// it is counted once.
				if (string.Equals("select_statement", ruleSetChild.RuleName, StringComparison.OrdinalIgnoreCase))
				{
					continue;
				}

				if (CheckGROUPBYUsed(ruleSetChild, failResults, sourceCodeExtractedId))
				{
					return true;
				}
			}

			return false;
		}

		#endregion
	}
}
