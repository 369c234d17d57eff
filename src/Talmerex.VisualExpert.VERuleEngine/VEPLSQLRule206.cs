using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PLSQL Rule 206.
	/// </summary>
	public class VEPLSQLRule206 : VECodeRule
	{
		/// <summary>
		/// Any identifier with this text is reported, whatever its position in a dotted name.
		/// </summary>
		public const string DBMS_STREAMS_ADM = "DBMS_STREAMS_ADM";

		public override string Description
		{
			get
			{
				return "Desupported package DBMS_STREAMS_ADM should not be used";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule206'/> class.
		/// </summary>
		public VEPLSQLRule206()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
		{
			// Each finding of this rule is weighted at 3 units of technical debt.
			TechDebt = 3;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule206'/> class.
		/// </summary>
		/// <param name="cateotry">The rule category.</param>
		/// <param name="impactLevel">Impact level of the rule.</param>
		/// <param name="veLanguage">Language targeted by the rule.</param>
		/// <param name="active">True if rule is active.</param>
		/// <param name="matchType">Type of search matching.</param>
		/// <param name="isIgnoreCase">Is ignoring case for match.</param>
		/// <param name="regexPatterns">Regex pattern for parameter.</param>
		public VEPLSQLRule206(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Gets non compliant code examples.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> result = base.Doc_GetNonCompliantCode();
			result.Add(@"
BEGIN
  DBMS_STREAMS_ADM.ADD_TABLE_RULES(                 <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_STREAMS_ADM package is desupported)</b></span>
    table_name     => 'HR.EMPLOYEES',
    streams_type   => 'CAPTURE',
    streams_name   => 'capture_stream',
    queue_name     => 'stream_queue'
  );
END;
");
			return result;
		}

		public override void Process(VERuleData data)
		{
			// Find use of DBMS_STREAMS_ADM package.
			Find_DBMS_STREAMS_ADM_Used(data);
		}

		/// <summary>
		/// Finds the use of DBMS_STREAMS_ADM package that is desupported.
		/// </summary>
		private void Find_DBMS_STREAMS_ADM_Used(VERuleData data)
		{
			// An empty tree means nothing was parsed, so the walk is skipped.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// Checks if the package is used.
			this.Find_DBMS_STREAMS_ADM_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Internal call for <see cref="Find_DBMS_STREAMS_ADM_Used"/> method.
		/// </summary>
		private void Find_DBMS_STREAMS_ADM_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// Is an use of DBMS_STREAMS_ADM  package
			if (string.Equals("id_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
			    string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				var ruleLocationInfo = rule.SetLinkLocationInfo();
				string wordFound = VECodeRuleHelper.GetContent(ruleLocationInfo, contents);
				// Empty text is skipped before comparing; the match ignores case and culture.
				if (!string.IsNullOrEmpty(wordFound) &&
				    wordFound.Equals(DBMS_STREAMS_ADM, StringComparison.InvariantCultureIgnoreCase))
				{
					SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
					failResult.ReferencedRule = this;
					failResults.Add(failResult);
				}
			}

			// The walk goes depth first through every node, so nested blocks are covered.
			foreach (var child in rule.Children)
			{
				Find_DBMS_STREAMS_ADM_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}
	}
}
