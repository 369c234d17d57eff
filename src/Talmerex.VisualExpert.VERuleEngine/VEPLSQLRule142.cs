/*
 * Reports each PL/SQL INSERT whose target has no explicit column list. Process walks the parsed
 * syntax tree depth first from its root. At every insert_into_clause node, a SearchMatch for that
 * node is appended to the shared FailResults list when the clause has no column_name child. The
 * Doc methods append one sample each, with and without a column list, to the lists from the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	public class VEPLSQLRule142 : VECodeRule
	{
		public override String Description
		{
			get
			{
				return "INSERT statements should explicitly list the columns to be set";
			}
		}

		public VEPLSQLRule142() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 5;
		}

		public VEPLSQLRule142(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
							VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
							List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstordered = base.Doc_GetNonCompliantCode();
			lstordered.Add("\r\nBEGIN\r\n	INSERT INTO	EMPLOYEE  <span style=\"color:#FF0000\";><b>--Non compliant code (Insert statements does not explicitly list the columns need to be set)</b></span>\r\n	VALUES (3,'Demo','Test','12 SAMPLE AVENUE');\r\nEND;");
			return lstordered;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lstordered = base.Doc_GetCompliantCode();
			lstordered.Add("\r\nBEGIN\r\n	INSERT INTO	EMPLOYEE(EMP_ID,FIRSTNAME,LASTNAME,ADDRESS)  <span style=\"color:#008000;\";><b>--Compliant code (Insert statements explicitly list the columns need to be set)</b></span>\r\n	VALUES (3,'Demo','Test','12 SAMPLE AVENUE');\r\nEND;");
			return lstordered;
		}

		public override void Process(VERuleData data)
		{
			FindInsertStatementWithoutExplicitlyColumnList(data);
		}

		private void FindInsertStatementWithoutExplicitlyColumnList(VERuleData data)
		{
			// An empty root means nothing was parsed, so no clause is examined.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindInsertStatementWithoutExplicitlyColumnListInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindInsertStatementWithoutExplicitlyColumnListInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("insert_into_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Only direct children are examined, and any single column_name child is enough
				// for the clause to pass; a column_name deeper in the subtree does not count.
				if (!rule.Children.Any(c => string.Equals(c.RuleName, "column_name", StringComparison.OrdinalIgnoreCase)))
				{
					VELocationInfo locationInfo = rule.SetLinkLocationInfo();
					SearchMatch match = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId)
					{
						ReferencedRule = this
					};
					failResults.Add(match);
				}
			}

			// Children are visited whether or not the clause was flagged, so INSERT statements
			// nested lower in the tree are checked too.
			foreach (var child in rule.Children)
			{
				FindInsertStatementWithoutExplicitlyColumnListInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}
	}
}
