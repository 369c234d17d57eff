/*
 * Reports UNION set operations that lack ALL in the parsed PL/SQL tree. Process hands the AST root
 * to a recursive walk that visits every node. At each subquery_operation_part node the walk scans
 * the direct children for a union_key and an all_key token. When only union_key is present, it
 * adds one SearchMatch to the shared FailResults list. The walk keeps descending after a report,
 * so nested set operations are checked on their own.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using System;
	using System.Collections.Generic;

	public class VEPLSQLRule165 : VECodeRule
	{
		/// <summary>
		/// These grammar node names are compared case-insensitively with RuleSet.RuleName; they
		/// must equal the parser's rule names apart from case, or nothing is ever reported.
		/// </summary>
		public const string Subquery_operation_part = "subquery_operation_part";
		public const string Union_key = "union_key";
		public const string All_key = "all_key";
		public override string Description
		{
			get { return "UNION should be used with caution"; }
		}

		public VEPLSQLRule165() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			TechDebt = 5;
		}

		public VEPLSQLRule165(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Both doc lists start from the base lists and append HTML-annotated examples; detection
		/// never reads them.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			nonCompliantCodes.Add("SELECT Name, Phone FROM Employee\r\n" +
								  "UNION                                       <span style=\"color:#FF0000\";><b>--Non compliant code (Use UNION ALL instead of Union)</b></span>\r\n" +
								  "SELECT Name, Phone From Customer;");

			nonCompliantCodes.Add("SELECT Name, Phone FROM Customer WHERE StateCode=0015\r\n" +
								  "UNION                                       <span style=\"color:#FF0000\";><b>--Non compliant code (No need to use Union clause, get entries by changing Where clause)</b></span>\r\n" +
								  "SELECT Name, Phone From Customer WHERE StateCode=0028;");

			return nonCompliantCodes;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			compliantCodes.Add("SELECT Name, Phone FROM Employee\r\n" +
							   "UNION ALL                                      <span style=\"color:#008000;\";><b>--Compliant code (UNION ALL is used)</b></span>\r\n" +
							   "SELECT Name, Phone From Customer;");

			compliantCodes.Add("SELECT Name, Phone \r\n" +
							   "From Customer \r\n" +
							   "WHERE StateCode=0028 OR StateCode=0015;       <span style=\"color:#008000;\";><b>--Compliant code</b></span>");

			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			FindUNIONUsed(data);
		}

		#region Helper Methods

		private void FindUNIONUsed(VERuleData data)
		{
			// An empty tree means nothing was parsed, so no matches are added.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindUNIONUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindUNIONUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals(Subquery_operation_part, rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				if (rule.Children.Count > 0)
				{
					// Only direct children are scanned, so tokens deeper in the part do not count.
					// Children [union_key, all_key, ...] give true/true and no report, while
					// [union_key, ...] gives true/false and a report.
					bool hasUnionInSubQueryPart = false;
					bool hasAllInSubQueryPart = false;
					foreach (RuleSet subQueryPart in rule.Children)
					{
						if (string.Equals(Union_key, subQueryPart.RuleName, StringComparison.OrdinalIgnoreCase))
						{
							hasUnionInSubQueryPart = true;
						}
						else if (string.Equals(All_key, subQueryPart.RuleName, StringComparison.OrdinalIgnoreCase))
						{
							hasAllInSubQueryPart = true;
						}
					}

					if (hasUnionInSubQueryPart && !hasAllInSubQueryPart)
					{
						// The location comes from the parent node when there is one, so the report
						// points at the construct containing this part; a part at the root falls
						// back to its own location.
						VELocationInfo locationInfo = new VELocationInfo();
						if (rule.Parent != null)
						{
							locationInfo = rule.Parent.SetLinkLocationInfo();
						}
						else
						{
							locationInfo = rule.SetLinkLocationInfo();
						}

						SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
						searchMatch.ReferencedRule = this;
						failResults.Add(searchMatch);
					}
				}
			}

			// Runs whether or not this node was reported, so every node is visited exactly once.
			foreach (RuleSet ruleSetChild in rule.Children)
			{
				FindUNIONUsedInternal(contents, ruleSetChild, failResults, sourceCodeExtractedId);
			}
		}

		#endregion
	}
}
