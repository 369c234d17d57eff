using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PLSQL Rule 21.
	/// </summary>
	public class VEPLSQLRule21 : VECodeRule
	{
		public override string Description
		{
			get
			{
				return "Quoted identifiers should not be used";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule21'/> class.
		/// </summary>
		public VEPLSQLRule21()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
		{
			// Quoted identifiers are weighted at 5 units of debt each, more than the package
			// rules, though they rank Minor.
			this.TechDebt = 5;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule21'/> class.
		/// </summary>
		/// <param name="cateotry">The rule category.</param>
		/// <param name="impactLevel">Impact level of the rule.</param>
		/// <param name="veLanguage">Language targeted by the rule.</param>
		/// <param name="active">True if rule is active.</param>
		/// <param name="matchType">Type of search matching.</param>
		/// <param name="isIgnoreCase">Is ignoring case for match.</param>
		/// <param name="regexPatterns">Regex pattern for parameter.</param>
		public VEPLSQLRule21(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Gets non compliant code examples.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> result = base.Doc_GetNonCompliantCode();
			result.Add(@"SELECT Id,
DECODE (statecode, 101, 'New York', 
    201, 'New Jersey', 
    301, 'Seattle', 
    401, 'San Francisco',
    'Unknown') As
""Service Center Location""              <span style=""color:#FF0000"";><b>--Non compliant code (Quoted identifiers is used)</b></span>
FROM cars
WHERE cars.Id < 1775");
			return result;
		}

		/// <summary>
		/// Gets compliant code examples.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> result = base.Doc_GetCompliantCode();
			result.Add(@"SELECT Id,
DECODE (statecode, 101, 'New York', 
    201, 'New Jersey', 
    301, 'Seattle', 
    401, 'San Francisco',
    'Unknown') As
Service_Center_Location              <span style=""color:#008000;"";><b>--Compliant code (Quoted identifiers is not used)</b></span>
FROM cars
WHERE cars.Id < 1775");
			return result;
		}

		public override void Process(VERuleData data)
		{
			// Find Quoted identifiers
			FindQuotedIdentifiers(data);
		}

		/// <summary>
		/// Finds the use of quoted identifiers in find rule.
		/// </summary>
		private void FindQuotedIdentifiers(VERuleData data)
		{
			// An empty tree means nothing was parsed, so the walk is skipped.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			this.FindQuotedIdentifiersInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Internal call for <see cref="FindQuotedIdentifiers" /> method.
		/// </summary>
		private void FindQuotedIdentifiersInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// Only id_expression nodes are checked; quoted names under
			// id_expression_with_SQL_Reserved_Keywords are not reported.
			if (string.Equals("id_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				var ruleLocationInfo = rule.SetLinkLocationInfo();
				// Start and end are inclusive indexes into contents; -1 means no position was set.
				var upperBound = ruleLocationInfo.EndIndex;
				int lowerBound = ruleLocationInfo.StartIndex;
				// Text is taken straight from the source so the quotes survive. Any invalid range
				// gives null: a missing index, an end beyond the text, or a start after the end.
				// Example: start 10 and end 34 read 25 characters.
				string textFound = lowerBound == -1 ? null : upperBound == -1 ? null : upperBound + 1 > contents.Length ? null : lowerBound > upperBound ? null : contents.Substring(lowerBound, upperBound - lowerBound + 1);
				// Both a leading and a trailing double quote are needed; a single quote character
				// also passes, since it both starts and ends with one.
				if (!string.IsNullOrEmpty(textFound) && textFound.StartsWith("\"") && textFound.EndsWith("\""))
				{
					SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
					failResult.ReferencedRule = this;
					failResults.Add(failResult);
				}
			}

			// Recursion covers the whole tree, so quoted aliases in nested queries are also found.
			foreach (var child in rule.Children)
			{
				FindQuotedIdentifiersInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}
	}
}
