using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PLSQL Rule 205.
	/// </summary>
	public class VEPLSQLRule205 : VECodeRule
	{
		/// <summary>
		/// Both segments must match for a finding, so other members of DBMS_SESSION are not
		/// reported.
		/// </summary>
		public const string DBMS_SESSION = "DBMS_SESSION";
		public const string IS_ROLE_ENABLED = "IS_ROLE_ENABLED";

		public override string Description
		{
			get
			{
				return "Deprecated function DBMS_SESSION.IS_ROLE_ENABLED should not be used";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule205'/> class.
		/// </summary>
		public VEPLSQLRule205()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
		{
			// Each finding of this rule is weighted at 3 units of technical debt.
			TechDebt = 3;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule205'/> class.
		/// </summary>
		/// <param name="cateotry">The rule category.</param>
		/// <param name="impactLevel">Impact level of the rule.</param>
		/// <param name="veLanguage">Language targeted by the rule.</param>
		/// <param name="active">True if rule is active.</param>
		/// <param name="matchType">Type of search matching.</param>
		/// <param name="isIgnoreCase">Is ignoring case for match.</param>
		/// <param name="regexPatterns">Regex pattern for parameter.</param>
		public VEPLSQLRule205(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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
    role_enabled BOOLEAN;
BEGIN
    role_enabled := DBMS_SESSION.IS_ROLE_ENABLED('DBA');       <span style=""color:#FF0000"";><b>--Non compliant code</b></span>
    
    IF role_enabled THEN
        DBMS_OUTPUT.PUT_LINE('Role DBA is enabled.');
    ELSE
        DBMS_OUTPUT.PUT_LINE('Role DBA is not enabled.');
    END IF;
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
			// The two compliant examples cover the current-role and session-role replacements.
			result.Add(@"DECLARE
    role_enabled BOOLEAN;
BEGIN
    role_enabled := DBMS_SESSION.CURRENT_IS_ROLE_ENABLED('DBA');    <span style=""color:#008000;"";><b>--Compliant code</b></span>
    
    IF role_enabled THEN
        DBMS_OUTPUT.PUT_LINE('Role DBA is enabled in the current session.');
    ELSE
        DBMS_OUTPUT.PUT_LINE('Role DBA is not enabled in the current session.');
    END IF;
END;
/");

			result.Add(@"DECLARE
    role_enabled BOOLEAN;
BEGIN
    role_enabled := DBMS_SESSION.SESSION_IS_ROLE_ENABLED('DBA');    <span style=""color:#008000;"";><b>--Compliant code</b></span>
    
    IF role_enabled THEN
        DBMS_OUTPUT.PUT_LINE('Role DBA is enabled in the current session.');
    ELSE
        DBMS_OUTPUT.PUT_LINE('Role DBA is not enabled in the current session.');
    END IF;
END;
/");
			return result;
		}

		public override void Process(VERuleData data)
		{
			// Find use of DBMS_SESSION.IS_ROLE_ENABLED
			FindDBMS_SESSION_IS_ROLE_ENABLEDUsed(data);
		}

		/// <summary>
		/// Finds the use of DBMS_SESSION.IS_ROLE_ENABLED.
		/// </summary>
		private void FindDBMS_SESSION_IS_ROLE_ENABLEDUsed(VERuleData data)
		{
			// An empty tree means nothing was parsed, so the search is skipped.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// Search for DBMS_SESSION.IS_ROLE_ENABLED calls
			this.FindDBMS_SESSION_IS_ROLE_ENABLEDUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Internal call for FindDBMS_SESSION_IS_ROLE_ENABLEDUsed method.
		/// </summary>
		private void FindDBMS_SESSION_IS_ROLE_ENABLEDUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// Detect general_element_part with form: id_expression_with_SQL_Reserved_Keywords followed by id_expression_with_SQL_Reserved_Keywords
			if (string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Only a general_element_part whose first two children are identifier segments can
				// match; other shapes are passed over.
				if (IsDBMS_SESSION_IS_ROLE_ENABLEDCall(contents, rule))
				{
					// The finding points at the whole element, covering both the package and the
					// function name.
					var ruleLocationInfo = rule.SetLinkLocationInfo();
					SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
					failResult.ReferencedRule = this;
					failResults.Add(failResult);
				}
			}

			// Recurse into children
			foreach (var child in rule.Children)
			{
				// Children are still searched after a match, so a nested element that also matches
				// yields a further finding.
				FindDBMS_SESSION_IS_ROLE_ENABLEDUsedInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Checks if the rule represents a call to DBMS_SESSION.IS_ROLE_ENABLED
		/// Returns true if it does.
		/// </summary>
		private bool IsDBMS_SESSION_IS_ROLE_ENABLEDCall(string contents, RuleSet rule)
		{
			// Stays false unless both segment checks pass.
			bool found = false;

			// The first two children should represent the "package.procedure" segments
			if (rule.Children.Count > 1)
			{
				// Only the first two children are compared; a longer qualified name such as
				// schema.package.function begins with the schema and is not matched.
				if (string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) &&
				    string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.Children[1].RuleName, StringComparison.OrdinalIgnoreCase))
				{
					// Content is read from the original source text, so the comparison sees the
					// spelling as written.
					string firstContent = VECodeRuleHelper.GetContent(rule.Children[0], contents);
					string secondContent = VECodeRuleHelper.GetContent(rule.Children[1], contents);

					// First should be DBMS_SESSION and second should be IS_ROLE_ENABLED
					if (!string.IsNullOrEmpty(firstContent) && string.Equals(DBMS_SESSION, firstContent, StringComparison.OrdinalIgnoreCase) &&
					    !string.IsNullOrEmpty(secondContent) && string.Equals(IS_ROLE_ENABLED, secondContent, StringComparison.OrdinalIgnoreCase))
					{
						found = true;
					}
				}
			}

			return found;
		}
	}
}
