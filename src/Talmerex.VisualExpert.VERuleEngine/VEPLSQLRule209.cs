using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PLSQL Rule 209.
	/// </summary>
	public class VEPLSQLRule209 : VECodeRule
	{
		/// <summary>
		/// Every identifier equal to this name is reported, so each call through the package adds a
		/// finding.
		/// </summary>
		public const string DBMS_OBFUSCATION_TOOLKIT = "DBMS_OBFUSCATION_TOOLKIT";
		
		public override string Description
		{
			get
			{
				return "DBMS_OBFUSCATION_TOOLKIT package is removed";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule209'/> class.
		/// </summary>
		public VEPLSQLRule209()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
		{
			// Each finding of this rule is weighted at 3 units of technical debt.
			TechDebt = 3;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule209'/> class.
		/// </summary>
		/// <param name="cateotry">The rule category.</param>
		/// <param name="impactLevel">Impact level of the rule.</param>
		/// <param name="veLanguage">Language targeted by the rule.</param>
		/// <param name="active">True if rule is active.</param>
		/// <param name="matchType">Type of search matching.</param>
		/// <param name="isIgnoreCase">Is ignoring case for match.</param>
		/// <param name="regexPatterns">Regex pattern for parameter.</param>
		public VEPLSQLRule209(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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
DECLARE
  encrypted_val VARCHAR2(200);
BEGIN
  encrypted_val := DBMS_OBFUSCATION_TOOLKIT.DESENCRYPT(     <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_OBFUSCATION_TOOLKIT package is removed)</b></span>
                     input_string => 'MySecretData',
                     key_string   => 'mykey123');
  DBMS_OUTPUT.PUT_LINE(encrypted_val);
END;
");
			return result;
		}

		/// <summary>
		/// Gets compliant code examples.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> result = base.Doc_GetCompliantCode();
			result.Add(@"
DECLARE
  encrypted_val RAW(2000);
BEGIN
  encrypted_val := DBMS_CRYPTO.ENCRYPT(                             <span style=""color:#008000;"";><b>--Compliant code </b></span>
                     src => UTL_I18N.STRING_TO_RAW('MySecretData', 'AL32UTF8'),
                     typ => DBMS_CRYPTO.ENCRYPT_DES + DBMS_CRYPTO.CHAIN_CBC + DBMS_CRYPTO.PAD_PKCS5,
                     key => UTL_I18N.STRING_TO_RAW('mykey123', 'AL32UTF8'));
  DBMS_OUTPUT.PUT_LINE(RAWTOHEX(encrypted_val));
END;
");
			return result;
		}

		public override void Process(VERuleData data)
		{
			// Find use of DBMS_OBFUSCATION_TOOLKIT package.
			Find_DBMS_OBFUSCATION_TOOLKIT_Used(data);
		}

		/// <summary>
		/// Finds the use of DBMS_OBFUSCATION_TOOLKIT package that is desupported.
		/// </summary>
		private void Find_DBMS_OBFUSCATION_TOOLKIT_Used(VERuleData data)
		{
			// An empty tree means nothing was parsed, so the walk is skipped.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// Checks if the package is used.
			this.Find_DBMS_OBFUSCATION_TOOLKIT_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Internal call for <see cref="Find_DBMS_OBFUSCATION_TOOLKIT_Used"/> method.
		/// </summary>
		private void Find_DBMS_OBFUSCATION_TOOLKIT_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// Is an use of DBMS_OBFUSCATION_TOOLKIT  package
			if (string.Equals("id_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
			    string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				var ruleLocationInfo = rule.SetLinkLocationInfo();
				string wordFound = VECodeRuleHelper.GetContent(ruleLocationInfo, contents);
				// The match ignores case, and empty identifier text never matches.
				if (!string.IsNullOrEmpty(wordFound) &&
				    wordFound.Equals(DBMS_OBFUSCATION_TOOLKIT, StringComparison.InvariantCultureIgnoreCase))
				{
					SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
					failResult.ReferencedRule = this;
					failResults.Add(failResult);
				}
			}

			// Depth-first recursion over every child, so each occurrence in the tree is reported.
			foreach (var child in rule.Children)
			{
				Find_DBMS_OBFUSCATION_TOOLKIT_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}
	}
}
