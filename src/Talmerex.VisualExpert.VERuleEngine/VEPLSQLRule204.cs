/*
 * Flags every identifier node in a parsed PL/SQL syntax tree whose source text equals
 * DBMS_XMLTRANSLATIONS, ignoring case, and records each hit in the caller's failure list. Process
 * hands the rule data to a guard method, which returns early when the tree root has no children
 * and otherwise starts a depth-first recursion from the root. The recursion tests only nodes whose
 * grammar rule name is id_expression or id_expression_with_SQL_Reserved_Keywords, reads their text
 * from the shared contents string, and then visits all children whether or not the node matched.
 * All recursive calls append to the same data.FailResults list. The documentation method adds one
 * sample block to the rule's help text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PLSQL Rule 204.
	/// </summary>
	public class VEPLSQLRule204 : VECodeRule
	{
		/// <summary>
		/// Compared against each identifier's text with InvariantCultureIgnoreCase, so a lowercase
		/// dbms_xmltranslations in the source also matches.
		/// </summary>
		public const string DBMS_XMLTRANSLATIONS = "DBMS_XMLTRANSLATIONS";

		public override string Description
		{
			get
			{
				return "Desupported package DBMS_XMLTRANSLATIONS should not be used";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule204'/> class.
		/// </summary>
		public VEPLSQLRule204()
			: this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
		{
			// Only the parameterless constructor sets TechDebt. Instances built through the full
			// constructor keep whatever value the base class assigns.
			TechDebt = 3;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='VEPLSQLRule204'/> class.
		/// </summary>
		/// <param name="cateotry">The rule category.</param>
		/// <param name="impactLevel">Impact level of the rule.</param>
		/// <param name="veLanguage">Language targeted by the rule.</param>
		/// <param name="active">True if rule is active.</param>
		/// <param name="matchType">Type of search matching.</param>
		/// <param name="isIgnoreCase">Is ignoring case for match.</param>
		/// <param name="regexPatterns">Regex pattern for parameter.</param>
		public VEPLSQLRule204(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Gets non compliant code examples.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			// Starts from the base list so that any examples the base class supplies are kept and
			// this sample is appended after them.
			List<string> result = base.Doc_GetNonCompliantCode();
			// Verbatim string, so each doubled quote becomes one quote. The span markup marks each
			// of the five package calls in red when the text is rendered as HTML.
			result.Add(@"/*  Works only on versions that still include DBMS_XMLTRANSLATIONS  */
SET SERVEROUTPUT ON
DECLARE
  -- 1. Base XML with English + French titles
  v_doc XMLTYPE := XMLTYPE(
'<securityClass xmlns=""http://xmlns.oracle.com/xdb/security.xsd"">
  <title xml:lang=""en""  xdb:srclang=""true"">Security Class Example</title>
  <title xml:lang=""fr"">Exemple de classe de sécurité – FR</title>
</securityClass>');
  v_out XMLTYPE;
BEGIN
  ------------------------------------------------------------------
  -- 2. Return the document in French
  v_out := DBMS_XMLTRANSLATIONS.translateXML(v_doc, 'fr');            <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_XMLTRANSLATIONS package is desupported)</b></span>
  DBMS_OUTPUT.put_line('French copy:');
  DBMS_OUTPUT.put_line(v_out.getstringval);

  ------------------------------------------------------------------
  -- 3. Update the French translation in place
  v_doc := DBMS_XMLTRANSLATIONS.updateTranslation(                   <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_XMLTRANSLATIONS package is desupported)</b></span>
              doc       => v_doc,
              xpath     => '/securityClass/title/text()',
              lang      => 'fr',
              value     => 'Classe de sécurité (modifiée)');

  ------------------------------------------------------------------
  -- 4. Extract all title translations as XLIFF
  v_out := DBMS_XMLTRANSLATIONS.extractXLIFF(                        <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_XMLTRANSLATIONS package is desupported)</b></span>
              doc       => v_doc,
              xpath     => '/securityClass/title');
  DBMS_OUTPUT.put_line('Generated XLIFF:');
  DBMS_OUTPUT.put_line(v_out.getstringval);

  ------------------------------------------------------------------
  -- 5. Temporarily switch OFF language awareness
  DBMS_XMLTRANSLATIONS.disableTranslation;                           <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_XMLTRANSLATIONS package is desupported)</b></span>
  /* Queries that follow now read the *source* string only          */

  ------------------------------------------------------------------
  -- 6. Re-enable translations (default session behaviour)
  DBMS_XMLTRANSLATIONS.enableTranslation;                            <span style=""color:#FF0000"";><b>--Non compliant code (DBMS_XMLTRANSLATIONS package is desupported)</b></span>
END;
");
			return result;
		}

		public override void Process(VERuleData data)
		{
			// Find use of DBMS_XMLTRANSLATIONS package.
			FindDBMS_XMLTRANSLATIONSUsed(data);
		}

		/// <summary>
		/// Finds the use of DBMS_XMLTRANSLATIONS package that is desupported.
		/// </summary>
		private void FindDBMS_XMLTRANSLATIONSUsed(VERuleData data)
		{
			// An empty tree produces no results and skips the recursion entirely.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// Checks if the package is used.
			this.FindDBMS_XMLTRANSLATIONSUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		/// <summary>
		/// Internal call for <see cref="FindDBMS_XMLTRANSLATIONSUsed"/> method.
		/// </summary>
		private void FindDBMS_XMLTRANSLATIONSUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// Is an use of DBMS_XMLTRANSLATIONS  package
			if (string.Equals("id_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
			    string.Equals("id_expression_with_SQL_Reserved_Keywords", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// The same location object is used both to read the node's text and to place the
				// reported match.
				var ruleLocationInfo = rule.SetLinkLocationInfo();
				string wordFound = VECodeRuleHelper.GetContent(ruleLocationInfo, contents);
				// The whole node text must equal the package name. A node reading translateXML, or
				// DBMS_XMLTRANSLATIONS_X, therefore fails the test.
				if (!string.IsNullOrEmpty(wordFound) &&
				    wordFound.Equals(DBMS_XMLTRANSLATIONS, StringComparison.InvariantCultureIgnoreCase))
				{
					SearchMatch failResult = new SearchMatch(VERuleID, ruleLocationInfo, sourceCodeExtractedId);
					// Links the match back to this rule instance so later consumers can reach the
					// rule's details.
					failResult.ReferencedRule = this;
					failResults.Add(failResult);
				}
			}

			// Recursion continues after a match, so identifiers nested below a flagged node are
			// still checked. The recursion depth equals the depth of the tree.
			foreach (var child in rule.Children)
			{
				FindDBMS_XMLTRANSLATIONSUsedInternal(contents, child, failResults, sourceCodeExtractedId);
			}
		}
	}
}
