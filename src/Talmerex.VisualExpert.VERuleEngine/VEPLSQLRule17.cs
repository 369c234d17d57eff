/*
 * Reports UPDATE and DELETE statements that have no WHERE clause. A recursive walk from the AST
 * root visits every node. For each update_statement or delete_statement it looks for a
 * where_clause among the direct children. When none is there, the statement's own location is
 * added to FailResults as a SearchMatch.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class VEPLSQLRule17 : VECodeRule
	{
		public override string Description
		{
			get { return "DELETE and UPDATE statements should contain WHERE clause"; }
		}

		/// <summary>
		/// The impact level is default(VERuleImpactLevel), the enum's zero value, and this rule
		/// sets RemediationCost where the other rules here set TechDebt.
		/// </summary>
		public VEPLSQLRule17() : this(VERuleType.Bug, default(VERuleImpactLevel), VELanguage.Pl_Sql, true)
		{
			RemediationCost = 5;
		}

		public VEPLSQLRule17(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			nonCompliantCodes.Add("PROCEDURE UpdateCustomeCity(customerId in integer, city in nvarchar2(200))\r\nIS\r\nBEGIN\r\nUPDATE CUSTOMERS        <span style=\"color:#FF0000\";><b>--Non compliant code (DELETE OR UPDATE statements without WHERE clause)</b></span>\r\n\tSET City=city;\r\n\t\r\nEND UpdateCustomeCity;");

			return nonCompliantCodes;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			compliantCodes.Add("PROCEDURE UpdateCustomeCity(customerId in integer, city in nvarchar2(200))\r\nIS\r\nBEGIN\r\nUPDATE CUSTOMERS        <span style=\"color:#008000;\";><b>--Compliant code (DELETE OR UPDATE statements with WHERE clause)</b></span>\r\n\tSET City=city\r\n    WHERE Id = customerId;;\r\n\t\r\nEND UpdateCustomeCity;");

			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			FindIfDeleteOrUpdateStatementHasWhereClause(data);
		}

		#region Helper Methods

		private void FindIfDeleteOrUpdateStatementHasWhereClause(VERuleData data)
		{
			// An empty tree means nothing was parsed, so no matches are added.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindIfDeleteOrUpdateStatementHasWhereClauseInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindIfDeleteOrUpdateStatementHasWhereClauseInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("update_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
				 string.Equals("delete_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Only direct children are checked, so a where_clause nested deeper under the
				// statement does not count and the statement is still reported.
				if (!rule.Children.Any(c => string.Equals("where_clause", c.RuleName, StringComparison.OrdinalIgnoreCase)))
				{
					VELocationInfo locationInfo = rule.SetLinkLocationInfo();
					SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
					searchMatch.ReferencedRule = this;
					failResults.Add(searchMatch);
				}
			}

			// The walk also continues into a reported statement's children, so nested update or
			// delete statements are checked on their own.
			foreach (RuleSet ruleSetChild in rule.Children)
			{
				FindIfDeleteOrUpdateStatementHasWhereClauseInternal(ruleSetChild, failResults, sourceCodeExtractedId);
			}
		}

		#endregion
	}
}
