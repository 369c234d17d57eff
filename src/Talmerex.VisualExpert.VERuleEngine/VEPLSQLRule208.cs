using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PLSQL Rule 208.
	/// </summary>
	public class VEPLSQLRule208 : VECodeRule
	{
		/// <summary>
		/// The package and subprogram must appear together as one routine name; LOADFROMFILE under
		/// another package is not reported.
		/// </summary>
		public const string DBMS_LOB = "DBMS_LOB";
		public const string LOADFROMFILE = "LOADFROMFILE";
		/// <summary>
		/// Compared only against the second segment of an exception name; the qualifier before it
		/// is not checked.
		/// </summary>
		public const string BUFFERING_ENABLED = "BUFFERING_ENABLED";

		public override string Description
		{
			get
			{
				return "Large Object (LOB) DBMS_LOB.LOADFROMFILE and BUFFERING_ENABLED exception desupported and should not be used";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule208"/> class.
		/// </summary>
		public VEPLSQLRule208()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
		{
			// Each finding of this rule is weighted at 3 units of technical debt.
			TechDebt = 3;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule208"/> class.
		/// </summary>
		/// <param name="cateotry">The rule category.</param>
		/// <param name="impactLevel">Impact level of the rule.</param>
		/// <param name="veLanguage">Language targeted by the rule.</param>
		/// <param name="active">True if rule is active.</param>
		/// <param name="matchType">Type of search matching.</param>
		/// <param name="isIgnoreCase">Is ignoring case for match.</param>
		/// <param name="regexPatterns">Regex pattern for parameter.</param>
		public VEPLSQLRule208(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
		                      bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
		                      List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Gets non compliant code examples.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> result = base.Doc_GetNonCompliantCode();
			result.Add(@"DECLARE
  src_bfile  BFILE := BFILENAME('MEDIA_DIR','video.mp4');
  dst_blob   BLOB;
BEGIN
  DBMS_LOB.createtemporary(dst_blob, TRUE);

  DBMS_LOB.LOADFROMFILE(dst_blob, src_bfile, DBMS_LOB.getLength(src_bfile)); <span style=""color:#FF0000"";><b>--Non compliant code (LOADFROMFILE subprogram is desupported)</b></span>

EXCEPTION
    WHEN DBMS_LOB.BUFFERING_ENABLED THEN <span style=""color:#FF0000"";><b>--Non compliant code (LOB buffering is desupported)</b></span>
    DBMS_OUTPUT.put_line('Cannot write: buffering is ON, flush first');
END;
/");
			return result;
		}

		/// <summary>
		/// Gets compliant code examples.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> result = base.Doc_GetCompliantCode();
			result.Add(@"DECLARE
  src_bfile  BFILE := BFILENAME('MEDIA_DIR','video.mp4');
  dst_blob   BLOB;
BEGIN
  DBMS_LOB.createtemporary(dst_blob, TRUE);

  /* type-specific routine replaces LOADFROMFILE */
  DBMS_LOB.LoadBlobFromFile(
      dest_lob     => dst_blob,
      src_bfile    => src_bfile,
      amount       => DBMS_LOB.getLength(src_bfile)); <span style=""color:#008000;"";><b>--Compliant code</b></span>

  /* no buffering API exists, so no BUFFERING_ENABLED exception */

END;
/");
			return result;
		}

		public override void Process(VERuleData data)
		{
			// Find use of DBMS_LOB.LOADFROMFILE or BUFFERING_ENABLED.
			Find_DBMS_LOB_Used(data);
		}

		/// <summary>
		/// Finds the use of DBMS_LOB.LOADFROMFILE or BUFFERING_ENABLED that is desupported.
		/// </summary>
		private void Find_DBMS_LOB_Used(VERuleData data)
		{
			// An empty tree means nothing was parsed, so the walk is skipped.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// For each statement found, checks if the units are used.
			this.Find_DBMS_LOB_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Internal call for <see cref="Find_DBMS_LOB_Used"/> method.
		/// </summary>
		private void Find_DBMS_LOB_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// A routine name needs at least two children, package and subprogram, before its parts
			// can be indexed.
			if (string.Equals("routine_name", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count >= 2)
			{
				// Searching for DBMS_LOB.LOADFROMFILE
				var child1 = rule.Children.ElementAt(0);
				// Shape required: an id first and an id_expression second, as in
				// DBMS_LOB.LOADFROMFILE.
				var child2 = rule.Children.ElementAt(1);
				if (string.Equals("id", child1.RuleName, StringComparison.OrdinalIgnoreCase) &&
				    string.Equals("id_expression", child2.RuleName, StringComparison.OrdinalIgnoreCase))
				{
					string firstWordFound = VECodeRuleHelper.GetContent(child1.SetLinkLocationInfo(), contents);
					// The finding points at the subprogram segment, not at the package qualifier.
					var ruleLocationInfo = child2.SetLinkLocationInfo();
					string secondWordFound = VECodeRuleHelper.GetContent(ruleLocationInfo, contents);
					// Unlike the other comparisons here, these results are not checked for null
					// before Equals is called.
					if (firstWordFound.Equals(DBMS_LOB, StringComparison.InvariantCultureIgnoreCase)
					    && secondWordFound.Equals(LOADFROMFILE, StringComparison.InvariantCultureIgnoreCase))
					{
						SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
						failResult.ReferencedRule = this;
						failResults.Add(failResult);
					}
				}
			}
			else if (string.Equals("exception_name", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 1)
			{
				// Searching for BUFFERING_ENABLED
				if (string.Equals("id_expression", rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase))
				{
					// For the exception the whole exception name is reported, with its qualifier.
					var ruleLocationInfo = rule.SetLinkLocationInfo();
					string firstWordFound = VECodeRuleHelper.GetContent(rule.Children[1], contents);

					// Any qualified exception ending in BUFFERING_ENABLED matches, whatever
					// precedes it.
					if (!string.IsNullOrEmpty(firstWordFound) && firstWordFound.Equals(BUFFERING_ENABLED, StringComparison.OrdinalIgnoreCase))
					{
						SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
						failResult.ReferencedRule = this;
						failResults.Add(failResult);
					}
				}
			}

			// Children are walked after either branch, so nested routine and exception names are
			// also found.
			foreach (var child in rule.Children)
			{
				Find_DBMS_LOB_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

	}
}
