/*
 * Flags PL/SQL IF and CASE statements whose branches all have the same body, by walking the parse
 * tree recursively from Process. For an if_statement with an else_part, or a case_statement whose
 * first child holds a case_else_part, each branch body is turned into text through
 * VECodeRuleHelper and hashed. Branches are counted and distinct hashes collected in a set. A
 * statement with more than one branch and exactly one distinct hash is reported through
 * SetFailResult into the shared FailResults list. Statements without an ELSE are not checked,
 * though their children are still visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
   public class VEPLSQLRule50 : VECodeRule
   {
		/// <summary>
		/// Node names compared case-insensitively: the ELSE keyword is left out of the ELSE body,
		/// and the THEN keyword marks where a WHEN branch's body starts.
		/// </summary>
		public const string Else_key = "else_key";

		public const string Then_key = "then_key";

		/// <summary>
		/// Default rule: maintainability, minor impact, PL/SQL, active; the cost is set after the
		/// chained constructor.
		/// </summary>
		public VEPLSQLRule50() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
		{
			RemediationCost = 3;      
		}

		public override string Description
		{
			get
			{
				return "All branches in a conditional structure should not have exactly the same implementation";
			}
		}

		public VEPLSQLRule50(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCode = base.Doc_GetNonCompliantCode(); 
			// Appended to the base examples; all four branches assign the same value, the case
			// this rule reports, and a red HTML span marks it.
			nonCompliantCode.Add("BEGIN\r\n\r\n   IF salary <= 20000 THEN\r\n      EmpLevel := 'Average Salary';\r\n\r\n   ELSIF salary > 20000 and salary <= 60000 THEN\r\n      EmpLevel := 'Average Salary'; <span style=\"color:#FF0000\";><b>--Non compliant code (IF Else condition is having same implementation)</b></span>\r\n\r\n   ELSIF salary > 6000 and salary <= 110000 THEN\r\n      EmpLevel := 'Average Salary';\r\n\r\n   ELSE\r\n      EmpLevel := 'Average Salary';\r\n\r\n   END IF;\r\n\r\nEND;");
			return nonCompliantCode;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCode = base.Doc_GetCompliantCode();
			compliantCode.Add("BEGIN\r\n\r\n   IF salary <= 20000 THEN\r\n      EmpLevel := 'Low Salary';\r\n\r\n   ELSIF salary > 20000 and salary <= 60000 THEN\r\n      EmpLevel := 'Average Salary'; <span style=\"color:#008000;\";><b>--Compliant code (All IF Else condition is having different implementation)</b></span>\r\n\r\n   ELSIF salary > 6000 and salary <= 110000 THEN\r\n      EmpLevel := 'Moderate Salary';\r\n\r\n   ELSE\r\n      EmpLevel := 'High Salary';\r\n\r\n   END IF;\r\n\r\nEND;");
			return compliantCode;
		}

      public override void Process(VERuleData data)
      {
         FindSameImplementationInConditionalStructure(data);
      }

		private void FindSameImplementationInConditionalStructure(VERuleData data)
		{
			// An empty parse yields no results.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindSameImplementationInConditionalStructureInternal(data.ASTBuilder.Root, data.Contents, data.FailResults,
			   data.SourceCodeExtractedId);
		}

		private void FindSameImplementationInConditionalStructureInternal(RuleSet rule, string contents,
		   List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Without an ELSE some path runs no branch at all, so only chains ending in
				// else_part are compared.
				if (rule.Children.Count > 0 && rule.Children.Any(c => string.Equals(c.RuleName, "else_part", StringComparison.OrdinalIgnoreCase)))
				{
					HashSet<string> sourceCodeHashes = new HashSet<string>();
					int totalCondition = 0;
					string sourceHash = null;
					rule.SetLinkLocationInfo();

					foreach (RuleSet child in rule.Children)
					{
						// Reset for each child so a node that is neither a body nor a branch, such
						// as the condition, adds nothing.
						sourceHash = null;
						// A seq_of_statements directly under the if_statement is the THEN body.
						if (string.Equals("seq_of_statements", child.RuleName, StringComparison.OrdinalIgnoreCase))
						{
							child.SetLinkLocationInfo();

							sourceHash = GetHashCode(child, contents);
							totalCondition++;
						}
						else if (string.Equals("elsif_part", child.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("else_part", child.RuleName, StringComparison.OrdinalIgnoreCase))
						{
							if (child.Children.Count > 0)
							{
								// Only the first statement list of the ELSIF or ELSE is hashed.
								RuleSet seqOfStmts = child.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
								if (seqOfStmts != null)
								{
									seqOfStmts.SetLinkLocationInfo();
                           sourceHash = GetHashCode(seqOfStmts, contents);
								}
							}

							// Counted even when no body or text was found, so such a branch raises
							// the count without adding a hash.
							totalCondition++;
						}

						// Empty hashes are skipped; identical bodies collapse to one entry.
						if(!string.IsNullOrEmpty(sourceHash) && !sourceCodeHashes.Contains(sourceHash))
                  {
							sourceCodeHashes.Add(sourceHash);
						}
					}

					// Example: the non-compliant sample's THEN, two ELSIF and ELSE bodies all set
					// 'Average Salary', giving totalCondition 4 and one hash, so the whole
					// if_statement is reported; change any body and the set holds 2.
					if (totalCondition > 1 && sourceCodeHashes.Count == 1)
					{
                  SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
               }
				}
			}
			else if (string.Equals("case_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
			{
				// The first child is expected to group the WHEN parts and the ELSE part.
				RuleSet caseStmts = rule.Children[0];
				if(caseStmts.Children.Count > 0)
				{
					if(caseStmts.Children.Any(c => string.Equals(c.RuleName, "case_else_part", StringComparison.OrdinalIgnoreCase)))
					{
						HashSet<string> sourceCodeHashes = new HashSet<string>();
						int totalCondition = 0;
						string sourceHash = null;
						rule.SetLinkLocationInfo();

						foreach (RuleSet child in caseStmts.Children)
						{
                     sourceHash = null;
                     if (string.Equals("case_else_part", child.RuleName, StringComparison.OrdinalIgnoreCase) && child.Children.Count > 0)
							{
								// The ELSE body is every child except the ELSE keyword,
								// concatenated in order.
								StringBuilder builder = new StringBuilder();
								foreach(RuleSet key in child.Children)
								{
									if(!string.Equals(Else_key, key.RuleName, StringComparison.OrdinalIgnoreCase))
									{
                              string content = VECodeRuleHelper.GetContent(key, contents, true);
										if (!string.IsNullOrEmpty(content))
										{
											builder.Append(content);
										}
									}
								}

								// An ELSE with no text still counts as a branch but adds no hash.
								if(builder.Length > 0)
								{
									child.SetLinkLocationInfo();
                           sourceHash = VECodeRuleHelper.RemoveSpaceAndCreateHash(builder.ToString(), false);
								}

								totalCondition++;
							}
							else if (string.Equals("simple_case_when_part", child.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("searched_case_when_part", child.RuleName, StringComparison.OrdinalIgnoreCase))
							{
								if (child.Children.Count > 0)
								{
									StringBuilder builder = new StringBuilder();
                           // Only children after THEN form the body, so differing WHEN selectors
                           // or conditions do not make branches differ.
                           bool isThen = false;
									foreach (RuleSet key in child.Children)
									{
										if (string.Equals(Then_key, key.RuleName, StringComparison.OrdinalIgnoreCase))
										{
													isThen = true;
										}
										else if(isThen)
										{
											string content = VECodeRuleHelper.GetContent(key, contents, true);
											if(!string.IsNullOrEmpty(content))
											{
												builder.Append(content);
											}
										}
									}

									if (builder.Length > 0)
									{
										child.SetLinkLocationInfo();
                              sourceHash = VECodeRuleHelper.RemoveSpaceAndCreateHash(builder.ToString(), false);
									}

									// A WHEN part with children is counted even if it yields no
									// text.
									totalCondition++;
								}
							}

							if (!string.IsNullOrEmpty(sourceHash) && !sourceCodeHashes.Contains(sourceHash))
							{
								sourceCodeHashes.Add(sourceHash);
							}
						}

						// Same test as for IF: two WHEN branches and an ELSE all assigning one
						// value give a count of 3 and one hash.
						if (totalCondition > 1 && sourceCodeHashes.Count == 1)
						{
                     SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
						}
					}

				}
				
			}

			// Descent continues under every node, so nested IF and CASE statements are checked
			// too.
			foreach (RuleSet child in rule.Children)
			{
				FindSameImplementationInConditionalStructureInternal(child, contents, failResults, sourceCodeExtractedId);
			}
		}

      /// <summary>
      /// Returns null for a node with no text, which callers treat as no hash; otherwise branches
      /// are compared by the output of RemoveSpaceAndCreateHash, not by raw text.
      /// </summary>
      private string GetHashCode(RuleSet rule, string contents)
      {
			string code = VECodeRuleHelper.GetContent(rule, contents, true);
			if (string.IsNullOrEmpty(code))
			{
				return null;
			}

			return VECodeRuleHelper.RemoveSpaceAndCreateHash(code, false);
		}

      /// <summary>
      /// Ties each match to this rule's id and instance.
      /// </summary>
      private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
      {
			SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
			searchMatch.ReferencedRule = this;
			failResults.Add(searchMatch);
		}
	}
}
