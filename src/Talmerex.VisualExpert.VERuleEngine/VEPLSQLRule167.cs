/*
 * Reports declared identifiers whose source text is at least MAXIMUMLENGTH characters long. A
 * recursive walk visits every node of the parsed tree. At each declare_spec it takes the first
 * child, looks up the name node that fits that declaration kind, and passes it to
 * IsValidIdentifier. IsValidIdentifier reads the name's text from Contents and adds a SearchMatch
 * to FailResults when it is too long. Declaration kinds not listed are skipped, and the walk
 * continues into children whether or not a declaration was checked.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using System;
	using System.Collections.Generic;

	public class VEPLSQLRule167 : VECodeRule
	{
		/// <summary>
		/// This is the threshold for the inclusive comparison in IsValidIdentifier. Only the
		/// parameterless constructor sets it to 10. Through the other constructor it stays 0 unless
		/// a caller assigns it, and then every non-empty identifier is reported.
		/// </summary>
		public int MAXIMUMLENGTH { get; set; }
		public override string Description
		{
			get { return "Track breaches of an XPath rule"; }
		}

		public VEPLSQLRule167() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			MAXIMUMLENGTH = 10;
			TechDebt = 5;
		}

		public VEPLSQLRule167(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			nonCompliantCodes.Add("CREATE OR REPLACE PROCEDURE GetCustomerPhoneNumber1 (customerId IN INTEGER)\r\nIS\r\n\toracleQuery  VARCHAR2(100);     <span style=\"color:#FF0000\";><b>--Non compliant code (Identifier length is more then or equal to 10 character)</b></span>\r\n\tcustomerPhoneNumber NUMBER;     <span style=\"color:#FF0000\";><b>--Non compliant code (Identifier length is more then or equal to 10 character)</b></span>\r\n\t\r\nBEGIN\r\n oracleQuery := q'{BEGIN SELECT PhoneNumber FROM Customers WHERE id = :customerId  END; }';\r\n        \r\n EXECUTE IMMEDIATE oracleQuery INTO customerPhoneNumber;\r\nEND");
			return nonCompliantCodes;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			compliantCodes.Add("CREATE OR REPLACE PROCEDURE GetCustomerPhoneNumber1 (customerId IN INTEGER)\r\nIS\r\n\tquery  VARCHAR2(100);       <span style=\"color:#008000;\";><b>--Compliant code (Identifier length is less then 10 character)</b></span>\r\n\tphNo NUMBER;                <span style=\"color:#008000;\";><b>--Compliant code (Identifier length is less then 10 character)</b></span>\r\n\t\r\nBEGIN\r\n query := q'{BEGIN SELECT PhoneNumber FROM Customers WHERE id = :customerId  END; }';\r\n        \r\n EXECUTE IMMEDIATE query INTO phNo;\r\nEND");
			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			CheckIdentifierLength(data);
		}

		#region Helper Methods

		private void CheckIdentifierLength(VERuleData data)
		{
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			CheckIdentifierLengthInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void CheckIdentifierLengthInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// The Children.Count guard keeps Children[0] from throwing on an empty declare_spec.
			if (string.Equals("declare_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
				rule.Children.Count > 0)
			{
				// Only the first child is inspected; its RuleName selects which name node is
				// looked up below.
				RuleSet declareSpecOption = rule.Children[0];
				// A first child with no children of its own is skipped, so no name lookup runs on
				// it.
				if (declareSpecOption.Children.Count > 0)
				{
					if (string.Equals("subtype_declaration", declareSpecOption.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						var optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "type_name");
						if (optionItem1 != null)
						{
							IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
						}
					}
					else if (string.Equals("exception_declaration", declareSpecOption.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						var optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "exception_name");
						if (optionItem1 != null)
						{
							IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
						}
					}
					else if (string.Equals("variable_declaration", declareSpecOption.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						var optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "variable_name_for_dec");
						if (optionItem1 != null)
						{
							IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
						}
					}
					else if (string.Equals("cursor_declaration", declareSpecOption.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						var optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "cursor_name_for_dec");
						if (optionItem1 != null)
						{
							IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
						}
					}
					else if (string.Equals("record_declaration", declareSpecOption.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						// For record declarations, type_name is tried first and record_name only
						// when no type_name is found, so at most one name is checked per
						// declaration. Table declarations below follow the same order with
						// table_var_name.
						var optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "type_name");
						if (optionItem1 != null)
						{
							IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
						}
						else
						{
							optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "record_name");
							if (optionItem1 != null)
							{
								IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
							}
						}
					}
					else if (string.Equals("table_declaration", declareSpecOption.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						var optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "type_name");
						if (optionItem1 != null)
						{
							IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
						}
						else
						{
							optionItem1 = VERuleHelper.FindRuleByName(declareSpecOption, "table_var_name");
							if (optionItem1 != null)
							{
								IsValidIdentifier(optionItem1, contents, failResults, sourceCodeExtractedId);
							}
						}
					}
				}
			}

			// Recursion continues below a declare_spec too, so declarations in nested blocks are
			// checked when the walk reaches their own declare_spec.
			foreach (RuleSet ruleSetChild in rule.Children)
			{
				CheckIdentifierLengthInternal(contents, ruleSetChild, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Despite its name and void return, this both measures and reports. With the default
		/// threshold of 10, a variable named oracleQuery has 11 characters; since 11 &gt;= 10, it
		/// is reported. A name like query (5) passes, and a name of exactly 10 characters is
		/// reported because the comparison is inclusive.
		/// </summary>
		private void IsValidIdentifier(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			string identifierValue = VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents, true);
			// A null or empty extraction is skipped rather than measured as length 0, which
			// matters when MAXIMUMLENGTH is 0.
			if (!string.IsNullOrEmpty(identifierValue))
			{
				if (identifierValue.Length >= MAXIMUMLENGTH)
				{
					SearchMatch searchMatch = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
					searchMatch.ReferencedRule = this;
					failResults.Add(searchMatch);
				}
			}
		}

		#endregion
	}
}
