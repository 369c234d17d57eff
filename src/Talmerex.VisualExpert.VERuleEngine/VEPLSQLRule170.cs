/*
 * Reports statement sequences in which two statements share a line. A recursive walk from the AST
 * root visits every node. At each seq_of_statements it reads the line number of each direct
 * statement child. On the first line seen twice, it adds one SearchMatch for the whole sequence to
 * FailResults. Nested sequences are reached by the same walk and judged separately, so an inner
 * block's statements are never compared with the outer block's.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using Engine.Tools;
	using ParserManagerV2;
	using System;
	using System.Collections.Generic;

	public class VEPLSQLRule170 : VECodeRule
	{
		public override string Description
		{
			get { return "Statements should be on separate lines"; }
		}

		public VEPLSQLRule170() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			TechDebt = 1;
		}

		public VEPLSQLRule170(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			// The marked line holds three calls side by side; these strings feed documentation
			// only.
			nonCompliantCodes.Add("DECLARE" +
								  "\r\n" +
								  "\tNO_DATA_FOUND EXCEPTION;" +
								  "\r\n" +
								  "\r\n" +
								  "BEGIN" +
								  "\r\n" +
								  "\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT" +
								  "\r\n" +
								  "\t\tLOOP" +
								  "\r\n" +
								  "\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN" +
								  "\r\n" +
								  "\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" +
								  "\r\n" +
								  "\t\t\tEND IF;" +
								  "\r\n" +
								  "\t\tEND LOOP;" +
								  "\r\n" +
								  "EXCEPTION" +
								  "\r\n" +
								  "  WHEN NO_DATA_FOUND THEN" +
								  "\r\n" +
								  "\tLog_Errors ( 'No data found');" +
								  "\r\n" +
								  "  WHEN ERRORS THEN" +
								  "\r\n" +
								  "\tLog_Errors ( 'Error Log...' || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_STACK() );   Log_Errors ( 'Error Log...' || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );   DBMS_OUTPUT.PUT_LINE ( '----------' );" + @" <span style=""color:#FF0000"";><b>--Non compliant code (Statements are in the same line)</b></span>" +
								  "\r\n" +
								  "    RAISE;" +
								  "\r\n" +
								  "END CUSTOMER_TABLE_ITERATION;");
			return nonCompliantCodes;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			// The same block with those three calls split onto separate lines.
			compliantCodes.Add("DECLARE" +
							   "\r\n" +
							   "\tNO_DATA_FOUND EXCEPTION;" +
							   "\r\n" +
							   "\r\n" +
							   "BEGIN" +
							   "\r\n" +
							   "\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT" +
							   "\r\n" +
							   "\t\tLOOP" +
							   "\r\n" +
							   "\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN" +
							   "\r\n" +
							   "\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" +
							   "\r\n" +
							   "\t\t\tEND IF;" +
							   "\r\n" +
							   "\t\tEND LOOP;" +
							   "\r\n" +
							   "EXCEPTION" +
							   "\r\n" +
							   "  WHEN NO_DATA_FOUND THEN" +
							   "\r\n" +
							   "\tLog_Errors ( 'No data found');" +
							   "\r\n" +
							   "  WHEN ERRORS THEN" +
							   "\r\n" +
							   "\tLog_Errors ( 'Error Log...' || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_STACK() );" + @" <span style=""color:#008000;"";><b>--Compliant code (Statements are in the separate line)</b></span>" +
							   "\r\n" +
							   "    Log_Errors ( 'Error Log...' || Chr(10) || DBMS_UTILITY.FORMAT_ERROR_BACKTRACE() );" +
							   "\r\n" +
							   "    DBMS_OUTPUT.PUT_LINE ( '----------' );" +
							   "\r\n" +
							   "    RAISE;" +
							   "\r\n" +
							   "END CUSTOMER_TABLE_ITERATION;");

			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			FindStatementsInSameLines(data);
		}

		#region Helper Methods

		private void FindStatementsInSameLines(VERuleData data)
		{
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			FindStatementsInSameLinesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindStatementsInSameLinesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			if (string.Equals("seq_of_statements", rule.RuleName, StringComparison.OrdinalIgnoreCase))
			{
				// Used as a set of line numbers already taken; the values are always null. A new
				// set is created per sequence, so line numbers never carry over between sequences.
				Dictionary<int, string> dict = new Dictionary<int, string>();
				foreach (RuleSet statementRule in rule.Children)
				{
					// Children whose RuleName is not statement are ignored.
					if (string.Equals("statement", statementRule.RuleName, StringComparison.OrdinalIgnoreCase))
					{
						VELocationInfo statementLocationInfo = statementRule.SetLinkLocationInfo();

						// Suppose three statements all have LineNumber 30. The first adds 30; the
						// second finds the key, one match is added and the loop stops. The third
						// is never looked at, so the sequence counts once however many statements
						// share lines.
						if (dict.ContainsKey(statementLocationInfo.LineNumber))
						{
							// The reported location is the seq_of_statements node, not the
							// repeated statement, so the match covers the whole sequence.
							SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
							searchMatch.ReferencedRule = this;
							failResults.Add(searchMatch);
							// The break only leaves the statement loop; the recursion below still
							// runs for this node's children.
							break;
						}
						else
						{
							dict.Add(statementLocationInfo.LineNumber, null);
						}
					}
				}
			}

			// Every child is walked, including statements already checked above, so sequences
			// nested inside them are found.
			foreach (RuleSet ruleSetChild in rule.Children)
			{
				FindStatementsInSameLinesInternal(contents, ruleSetChild, failResults, sourceCodeExtractedId);
			}
		}

		#endregion
	}
}
