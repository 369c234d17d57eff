/*
 * Flags PowerBuilder string literals that start with a SQL command and are joined with
 * non-constant values in an assignment, and literals that put a "?" where a table name goes,
 * recording each one as a code-rule link. Process hands the data to FindDMLStatement, which
 * refreshes the cached ignore sets when the configured comma lists change, walks the syntax tree
 * collecting SearchMatch hits, then turns every hit into a VEPowerBuilderLink on the component.
 * The walk shares a set of visited nodes, so each literal and each enclosing expression is judged
 * at most once per run.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Text.RegularExpressions;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.CodeRules;
using ActiproSoftware.Windows.Controls.Grids;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Description technique :
	///    Find DML Statement.
	/// </summary>
	public class VEPBRule7 : VECodeRule, IVERuleParameters
	{
		/// <summary>
		/// Returns the configured comma-separated function list when Parameters is a
		/// VEPBRule7Parameters, otherwise an empty string; IgnoreVariableAssignments below follows
		/// the same rule.
		/// </summary>
		public string IgnoreFunctions
		{
			get
			{
				var parameters = this.Parameters as VEPBRule7Parameters;
				if (parameters != null) return parameters.IgnoreFunctions;
				return string.Empty;
			}
		}
		public string IgnoreVariableAssignments
		{
			get
			{
				var parameters = this.Parameters as VEPBRule7Parameters;
				if (parameters != null) return parameters.IgnoreVariableAssignments;
				return string.Empty;
			}
		}
		/// <summary>
		/// Case-insensitive sets built from the two comma lists by GetIgnoreList; FindDMLStatement
		/// replaces them only when it sees the raw text change.
		/// </summary>
		public HashSet<string> FunctionsNeedToIgnore { get; set; }
		public HashSet<string> VariableAssignmentsNeedToIgnore { get; set; }

		Regex dmlStatementRegularExpression { get; set; }
		
		/// <summary>
		/// Raw list text the current ignore sets were built from. Both start null, so the first run
		/// builds the sets unless the configured value is also null, in which case the sets stay
		/// null and the ignore checks return false.
		/// </summary>
		string localIgnoreFunctions { get; set; }
		string localIgnoreVariableAssignments { get; set; }		

		public override string Description
		{
			get
			{
				return "Database queries should not be vulnerable to injection attacks";
			}
		}

		/// <summary>
		/// Registers the rule as a critical PowerBuilder vulnerability, active by default, with
		/// empty ignore lists.
		/// </summary>
		public VEPBRule7() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true)
		{
			SetParameter(new VEPBRule7Parameters());
			// The pattern allows leading "(", tabs, line breaks and spaces, then needs SELECT,
			// INSERT, UPDATE, DELETE or EXECUTE followed by a space, in any case; for example
			// "(select x" matches while "SELECTx" and "drop t" do not. A match running past 30
			// seconds throws RegexMatchTimeoutException.
			this.dmlStatementRegularExpression = new Regex("^([(\t\r\n ]*(SELECT |INSERT |UPDATE |DELETE |EXECUTE ))", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled, TimeSpan.FromSeconds(30));
			this.RemediationCost = 5;
		}
		public VEPBRule7(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{ }
		/// <summary>
		/// Appends samples that build SQL by concatenating variables into a literal run with
		/// EXECUTE IMMEDIATE, each with an HTML span marking the offending line.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();
			nonCompliantCodes.Add("string query = \"DELETE FROM employee WHERE emp_id = '\" + Emp_id_var + \"'\" ; <span style=\"color:#FF0000\";><b>//Non compliant code (Possible sql injection)</b></span>\r\n" + "EXECUTE IMMEDIATE: query;");
			nonCompliantCodes.Add("string query = \"INSERT INTO department VALUES ('\" + Dept_id_var + \"', '\" + Dept_name_var + \"', '\" + Mgr_id_var + \"')\" ; <span style=\"color:#FF0000\";><b>//Non compliant code (Possible sql injection)</b></span>\r\n" + "EXECUTE IMMEDIATE :query");
			nonCompliantCodes.Add("string query = \"Update employee set departmentId = '\" + Dept_id_var + \"' where  emp_id = '\" + Emp_id_var + \"'\" ; <span style=\"color:#FF0000\";><b>//Non compliant code (Possible sql injection)</b></span>\r\n" + "EXECUTE IMMEDIATE :query");
			nonCompliantCodes.Add("string query = \"SELECT emp_id FROM employee \"&\r\n" +
				 "+\"WHERE state = '\" + Emp_state_var + \"'\" <span style=\"color:#FF0000\";><b>//Non compliant code (Possible sql injection)</b></span>\r\n" + "EXECUTE IMMEDIATE :query");
			nonCompliantCodes.Add("string query = \"execute emp_select @stateparm='\" + Emp_state_var + \"'\" ; <span style=\"color:#FF0000\";><b>//Non compliant code (Possible sql injection)</b></span>\r\n" + "EXECUTE IMMEDIATE :query;");
			nonCompliantCodes.Add("string query = \"execute @rc = myproc @parm1='\" + var1 + \"', @parm2='\" + var2 + \"' OUTPUT \"; <span style=\"color:#FF0000\";><b>//Non compliant code (Possible sql injection)</b></span>\r\n" + "EXECUTE IMMEDIATE :query;");
			return nonCompliantCodes;
		}

		/// <summary>
		/// Appends samples that keep values out of the SQL text by preparing SQLSA with "?"
		/// placeholders and binding variables with USING.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();
			compliantCodes.Add("INT Emp_id_var = 56\r\n" + "\r\n" + "PREPARE SQLSA\r\n" + "FROM \"DELETE FROM employee WHERE emp_id =? \" ;<span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" + "EXECUTE SQLSA USING :Emp_id_var;");
			compliantCodes.Add("INT Dept_id_var = 156\r\n" + "\r\n" + "INT Mgr_id_var\r\n" + "String Dept_name_var\r\n" + "Dept_name_var = \"Department\"\r\n" + "SetNull(Mgr_id_var)\r\n" + "\r\n" + "PREPARE SQLSA\r\n" + "FROM \"INSERT INTO department VALUES (?,?,?)\" ;<span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" + "EXECUTE SQLSA\r\n" + "USING :Dept_id_var, :Dept_name_var, :Mgr_id_var; ");
			compliantCodes.Add("INT Emp_id_var = 56\r\n" + "INT Dept_id_var = 2\r\n" + "\r\n" + "PREPARE SQLSA\r\n" + "FROM \"Update employee set departmentId=? where  emp_id=?\" ;<span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" + "EXECUTE SQLSA USING :Dept_id_var, :Emp_id_var;");
			compliantCodes.Add("DECLARE my_cursor DYNAMIC CURSOR FOR SQLSA ;\r\n" + "\r\n" + "integer Emp_id_var\r\n" + "\r\n" + "string Emp_state_var = \"MA\"\r\n" + "string sqlstatement\r\n" + "sqlstatement = \"SELECT emp_id FROM employee \" &\r\n" +
				"+\"WHERE state = ?\"<span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" + "PREPARE SQLSA FROM :sqlstatement ;\r\n" + "OPEN DYNAMIC my_cursor using :Emp_state_var;\r\n" + "FETCH my_cursor INTO :Emp_id_var;\r\n" + "CLOSE my_cursor;");
			compliantCodes.Add("\r\n" + "DECLARE my_proc DYNAMIC PROCEDURE FOR SQLSA ;\r\n" + "integer Emp_id_var\r\n" + "string Emp_state_var\r\n" + "PREPARE SQLSA FROM \"execute emp_select @stateparm =? \" ;<span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" + "Emp_state_var = \"MA\"\r\n" + "EXECUTE DYNAMIC my_proc USING :Emp_state_var ;\r\n" + "FETCH my_proc INTO :Emp_id_var;\r\n" + "CLOSE my_proc; ");
			compliantCodes.Add("string var1,var2\r\n" + "PREPARE SQLSA FROM \"execute @rc = myproc @parm1 =?, @parm2 =? OUTPUT \";<span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n" + "                                \r\n" + "DECLARE my_proc DYNAMIC PROCEDURE FOR SQLSA ;\r\n" + "EXECUTE DYNAMIC my_proc USING :var1, :var2;\r\n" + "//fetch result set\r\n" + "//...\r\n" + "//fetch return value and output parameter\r\n" + "FETCH my_proc INTO :var1, :var2;\r\n" + "CLOSE my_proc; ");
			return compliantCodes;
		}

		/// <summary>
		/// Processes the data passed by the Code Rule Engine.
		/// </summary>
		/// <param name="data">The data.</param>
		public override void Process(VERuleData data)
		{
			this.FindDMLStatement(data as VEPBRuleData);
		}
		private void FindDMLStatement(VEPBRuleData data)
		{
			if (data.IsNullOrDataWindow()) return;
			if (data.ASTBuilder.Root.Children.Count == 0) return;

			// Component data must exist before the link pass, which reads its ContainerFinder,
			// CurrentComponentItem and ComponentLinks.
			if (data.ComponentData == null) data.SetComponentData();

			var processRules = new HashSet<RuleSet>();
			// Rebuilding only on a change in the raw text lets repeated runs reuse the sets; the
			// comparison is ordinal, so a change in spacing or case alone also triggers a rebuild.
			if (!string.Equals(this.IgnoreFunctions, this.localIgnoreFunctions))
			{
				this.localIgnoreFunctions = this.IgnoreFunctions;
				this.FunctionsNeedToIgnore = this.GetIgnoreList(this.IgnoreFunctions);
			}
			if (!string.Equals(this.IgnoreVariableAssignments, this.localIgnoreVariableAssignments))
			{
				this.localIgnoreVariableAssignments = this.IgnoreVariableAssignments;
				this.VariableAssignmentsNeedToIgnore = this.GetIgnoreList(this.IgnoreVariableAssignments);
			}

			var failResults = new List<SearchMatch>();
			this.FindDMLStatementInternal(data, data.ASTBuilder.Root, failResults, processRules);
			this.FindDMLStatementInternal(data, failResults);

			processRules.Clear();
		}
		/// <summary>
		/// Turns each match into a link named "&lt;source name&gt;_&lt;rule id&gt;" from the item
		/// ContainerFinder locates for it, or from the current component item when none is found,
		/// to RuleItem or else the powerobject system type. Nothing is linked when there are no
		/// matches, when GlobalData is null, when neither source item exists, or when no
		/// destination is found.
		/// </summary>
		private void FindDMLStatementInternal(VEPBRuleData data, List<SearchMatch> failResults)
		{
			if (failResults.Count == 0) return;
			if (data.GlobalData == null) return;

			VEParserItemBase destinationItem = this.RuleItem;
			if (destinationItem == null) destinationItem = data.PBSystemTypes["powerobject"];

			foreach (SearchMatch searchMatch in failResults)
			{
				var sourceItem = data.ComponentData.ContainerFinder.GetContainerItem(searchMatch);
				if (sourceItem == null)
				{
					sourceItem = data.ComponentData.CurrentComponentItem;
					if (sourceItem == null) continue;
				}
				string link = string.Format("{0}_{1}", sourceItem.Name, this.VERuleID);

				if (destinationItem != null)
				{
					var newLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, sourceItem, link) as VEPowerBuilderLink;
					searchMatch.CopyLocationInfoTo(newLink);
					newLink.Destination = destinationItem;
					newLink.TypeOfLink = VELinkType.CodeRule;
					data.ComponentData.ComponentLinks.Add(newLink);
				}
			}
		}
		/// <summary>
		/// Depth-first walk that judges only nodes with rule id 154. A literal whose text passes
		/// IsDMLStatement is checked against its nearest enclosing id 3 expression: with no such
		/// expression, fewer than two operands, or only constant operands, just
		/// FindDynamicTableQuery runs; otherwise a call to an ignored function ends the check, and
		/// a concatenation that IsConcatenatedDMLStatement accepts is reported unless the assigned
		/// variable is ignored. Every early return also skips the node's children.
		/// </summary>
		private void FindDMLStatementInternal(VEPBRuleData data, RuleSet rule, List<SearchMatch> failResults, HashSet<RuleSet> processRules)
		{
			const int STRING_CONSTANT = 154;
			// Find String Constant
			if (rule.RuleId == STRING_CONSTANT && !processRules.Contains(rule))
			{
				processRules.Add(rule);
				string statement = rule.SetLinkLocationInfo().GetContent(data.Contents, true);
				if (string.IsNullOrEmpty(statement)) return;
				if (!this.IsDMLStatement(statement)) return;
				RuleSet parent = rule.FindParentRuleById(3); // STRING_EXPRESSION
				if (parent == null) {
					this.FindDynamicTableQuery(data, rule, failResults, statement);
					return;
				}
				// Marking the expression visited means only the first DML literal found in it
				// decides the outcome, so one expression yields at most one match.
				if (processRules.Contains(parent)) return;
				processRules.Add(parent);
				if (parent.Children.Count < 2) {
					this.FindDynamicTableQuery(data, rule, failResults, statement);
					return;
				}
				if (this.IsConstantsMultipleExpression(parent)) {
					this.FindDynamicTableQuery(data, rule, failResults, statement);
					return;
				}
				bool needToCheckVariable = true;
				// A call to a function in the ignore list suppresses the match;
				// needToCheckVariable can come back false from this call, which skips the
				// variable-name check below.
				if (this.IsIgnoreFunctionExpression(parent, data.Contents, out needToCheckVariable)) return;
				if (this.IsConcatenatedDMLStatement(data, statement, parent))
				{
					string identifierName = null;
					if (needToCheckVariable) {
						var assignment = parent.FindParentRuleById(116); // ASSIGNMENT_STATEMENT
						// Without an enclosing assignment that has a target and at least one more
						// child, the concatenation is not reported.
						if (assignment == null || assignment.Children.Count < 2) return;
						// With "=" as the second child the target is the first child's text.
						// Otherwise the target name is the text of the children before the first
						// "+" operator. For example, with children a . b + ..., the name is "a.b".
						if (assignment.Children[1].RuleId == 173) //EQ
						{
							identifierName = assignment.Children[0].SetLinkLocationInfo().GetContent(data.Contents, true).TrimString();
						}
						else
						{
							var locationInfo = assignment.Children[0].SetLinkLocationInfo();
							bool needAddToIdentifier = false;
							for (int index = 1; index < assignment.Children.Count; index++)
							{
								if (assignment.Children[index].RuleId == 10) //Add
								{
									needAddToIdentifier = true;
									break;
								}
								locationInfo.EndIndex = assignment.Children[index].SetLinkLocationInfo().EndIndex;
							}
							if (needAddToIdentifier) identifierName = locationInfo.GetContent(data.Contents, true).TrimString();
						}
						// An empty target name, or one found in the variable ignore set,
						// suppresses the match; when the second child is not "=" and no "+"
						// follows, identifierName stays null and this return is taken.
						if (string.IsNullOrEmpty(identifierName)) return;
						if (this.IsNeedToIgnoreVariable(identifierName)) return;
					}
					// The reported span covers the whole concatenation expression rather than the
					// literal alone.
					failResults.Add(new SearchMatch(this.VERuleID, parent.SetLinkLocationInfo(), data.SourceCodeExtractedId, FindMatch.Items));
				}
			}
			foreach (RuleSet child in rule.Children)
			{
				FindDMLStatementInternal(data, child, failResults, processRules);
			}
		}
		private void FindDynamicTableQuery(VEPBRuleData data, RuleSet rule, List<SearchMatch> failResults, string statement)
		{
			// Handles a "?" placeholder used in place of a table name, reporting only the keyword
			// and placeholder. Each keyword found sets the start from the literal's own start,
			// so a later keyword replaces an earlier one when more than one occurs.
			if (statement.Contains("?")) 
			{
				// The keyword and the "?" must be separated by exactly one space; all three tests
				// ignore case.
				if (statement.Contains("UPDATE ?", StringComparison.InvariantCultureIgnoreCase) || 
				    statement.Contains("FROM ?", StringComparison.InvariantCultureIgnoreCase) || 
				    statement.Contains("INTO ?", StringComparison.InvariantCultureIgnoreCase)
				   	)
				{
					VELocationInfo newLocationInfo = rule.SetLinkLocationInfo();
					int literalStart = newLocationInfo.StartIndex;
					if (statement.IndexOf("UPDATE ?", StringComparison.InvariantCultureIgnoreCase) != -1) 
					{
						newLocationInfo.StartIndex = newLocationInfo.StartIndex + 1;
						newLocationInfo.EndIndex = newLocationInfo.StartIndex + 7; // Length of 'Update ?'
					}
					// With the literal starting at 100 and "FROM ?" at offset 9 of its text, the
					// span becomes 110 to 115; each end is the start plus the keyword's length
					// minus one, 7 for "UPDATE ?" and 5 for "FROM ?" or "INTO ?".
					var newIndex = statement.IndexOf("FROM ?", StringComparison.InvariantCultureIgnoreCase);
					if (newIndex != -1) 
					{
						newLocationInfo.StartIndex = literalStart + newIndex + 1; // Get the new index after 'from table sql'
						newLocationInfo.EndIndex = newLocationInfo.StartIndex + 5; // Length of 'From ?'
					}
					var insertIndex = statement.IndexOf("INTO ?", StringComparison.InvariantCultureIgnoreCase);
					if (insertIndex != -1) 
					{
						newLocationInfo.StartIndex = literalStart + insertIndex + 1; 
						newLocationInfo.EndIndex = newLocationInfo.StartIndex + 5; // Length of 'INTO ?'
					}
					failResults.Add(new SearchMatch(this.VERuleID, newLocationInfo, data.SourceCodeExtractedId, FindMatch.Items));
				} 
			}
		}
		/// <summary>
		/// Finds the nearest id 70 ancestor and reads the text of its parent's children up to the
		/// first "(" (id 114) as a function name, so children obj, ., of_run, ( give "obj.of_run".
		/// Returns true only when that name is in the function ignore set; no ancestor, no "(" or
		/// an empty name gives false. When that parent has id 116 and a "(" was found,
		/// needToCheckVariable is set false before the lookup.
		/// </summary>
		private bool IsIgnoreFunctionExpression(RuleSet add_exprRule, string contents, out bool needToCheckVariable)
		{
			needToCheckVariable = true;
			// add_expr > mul_expr > unary_expr > primary_expr > postfix_expr > method_or_array_or_dot_ident (70)
			var postfix_expr = add_exprRule.FindParentRuleById(70);
			if (postfix_expr == null || postfix_expr.Parent == null) return false;
			var method_or_array_or_dot_ident = postfix_expr.Parent;
			var locationInfo = method_or_array_or_dot_ident.Children[0].SetLinkLocationInfo();
			bool needAddToIdentifier = false;
			for (int index = 1; index < method_or_array_or_dot_ident.Children.Count; index++)
			{
				if (method_or_array_or_dot_ident.Children[index].RuleId == 114) //Lparan
				{
					needAddToIdentifier = true;
					break;
				}
				locationInfo.EndIndex = method_or_array_or_dot_ident.Children[index].SetLinkLocationInfo().EndIndex;
			}
			if (!needAddToIdentifier) return false;
			if (method_or_array_or_dot_ident.RuleId == 116) needToCheckVariable = false; // Assignment statement
			string identifierName = locationInfo.GetContent(contents, true).TrimString();
			if (string.IsNullOrEmpty(identifierName)) return false;
			return this.IsNeedToIgnoreFunction(identifierName);
		}
		/// <summary>
		/// Returns true when every operand descends through id 168 and id 11 to a first node whose
		/// id is in VERuleHelper.pbATOMConstant, so an expression joining only constants, such as
		/// "SELECT " + "x", counts as constant. An operand missing a level or ending in another
		/// atom makes it false. With no operands the result is true, but the caller only arrives
		/// here with two or more.
		/// </summary>
		private bool IsConstantsMultipleExpression(RuleSet add_exprRule)
		{
			var isConstants = true;
			foreach (var child in add_exprRule.Children)
			{
				// add_expr > mul_expr > unary_expr > primary_expr > postfix_expr > atom_expr 
				if (child.Children.Count == 0 || child.Children[0].RuleId != 168 ) // MulExpression
				{
					isConstants = false;
					break;
				}
				if (child.Children[0].Children.Count == 0 || child.Children[0].Children[0].RuleId != 11) // UnayExpression
				{
					isConstants = false;
					break;
				}
				if (child.Children[0].Children[0].Children.Count == 0 || 
				    !VERuleHelper.pbATOMConstant.Contains(child.Children[0].Children[0].Children[0].RuleId) // PrimaryExpression
				   )
				{
					isConstants = false;
					break;
				}
			}
			return isConstants;
		}
		/// <summary>
		/// Both ignore checks return false for a null or empty set; matching is case-insensitive
		/// when the set came from GetIgnoreList.
		/// </summary>
		private bool IsNeedToIgnoreVariable(string identifierName)
		{
			bool result = false;
			if (this.VariableAssignmentsNeedToIgnore == null || this.VariableAssignmentsNeedToIgnore.Count == 0) return result;
			return this.VariableAssignmentsNeedToIgnore.Contains(identifierName);
		}
		private bool IsNeedToIgnoreFunction(string identifierName)
		{
			bool result = false;
			if (this.FunctionsNeedToIgnore == null || this.FunctionsNeedToIgnore.Count == 0) return result;
			return this.FunctionsNeedToIgnore.Contains(identifierName);
		}
		/// <summary>
		/// After trimming leading "(" and whitespace, only literals starting with Select, Update,
		/// Delete or Insert in any case qualify, so EXECUTE literals accepted by IsDMLStatement
		/// give false here. The expression needs two or more operands and one for which
		/// CheckRuleExist(154) is false; the enclosing id 116 assignment then counts if
		/// CheckRuleExist(10) holds on it or its id 108 node's text starts with "=". A missing
		/// assignment gives false.
		/// </summary>
		private bool IsConcatenatedDMLStatement(VEPBRuleData data, string statement, RuleSet rule)
		{
			const int ASSIGNMENT = 116;
			const int STRING_CONSTANT = 154;
			statement = statement.TrimStart('(', '\t', '\r', '\n', ' ');
			if (statement.StartsWith("Select", StringComparison.OrdinalIgnoreCase) || 
			    statement.StartsWith("Update", StringComparison.OrdinalIgnoreCase) || 
			    statement.StartsWith("Delete", StringComparison.OrdinalIgnoreCase) || 
			    statement.StartsWith("Insert", StringComparison.OrdinalIgnoreCase)
			   	)
			{
				if (rule.Children.Count > 1)
				{
					foreach (var child in rule.Children)
					{
						if (!child.CheckRuleExist(STRING_CONSTANT))
						{
							var assignment = rule.FindParentRuleById(ASSIGNMENT);
							if (assignment != null)
							{
								if (assignment.CheckRuleExist(10)) return true; // Add
								var variableRule = assignment.FindRuleById(108); // Variable Declaration
								if (variableRule != null)
								{
									var content = variableRule.SetLinkLocationInfo().GetContent(data.Contents, true);
									if (!string.IsNullOrEmpty(content) && content.StartsWith("=", StringComparison.OrdinalIgnoreCase)) return true; // Assignment statement
								}
							}
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// True when the regex matches at the start of the literal; the regex is null, giving
		/// false, on instances built only through the second constructor.
		/// </summary>
		private bool IsDMLStatement(string statement)
		{
			bool result = false;
			if (this.dmlStatementRegularExpression == null) return result;
			var match = this.dmlStatementRegularExpression.Match(statement);
			if (match != null && match.Success) result = true;
			return result;
		}
		/// <summary>
		/// Splits on commas and keeps each trimmed, non-empty entry once in a case-insensitive set;
		/// for example "a,,A,b" gives {a, b}, since the empty entry is skipped and "A" duplicates
		/// "a". Null or empty input gives an empty set.
		/// </summary>
		private HashSet<string> GetIgnoreList(string needToIgnore)
		{
			var results = new HashSet<string>((IEqualityComparer<string>)StringComparer.OrdinalIgnoreCase);
			if (string.IsNullOrEmpty(needToIgnore)) return results;
			string[] ingoreArray = needToIgnore.Split(',');
			foreach (var item in ingoreArray)
			{
				if (string.IsNullOrEmpty(item)) continue;
				string newItem = item.TrimString();
				if (string.IsNullOrEmpty(newItem)) continue;
				if (!results.Contains(newItem)) results.Add(newItem);
			}
			return results;
		}
		#region Overrides
		protected override Type GetParameterType()
		{
			return typeof(VEPBRule7Parameters);
		}
		#endregion
	}
	/// <summary>
	/// Holds the two comma-separated ignore lists; ProtoMember numbers 1 and 2 identify the fields
	/// in serialized data, so they must stay unchanged for stored data to read back.
	/// </summary>
	[ProtoContract, Serializable]
	public class VEPBRule7Parameters : IVERuleParameters
	{
		public VEPBRule7Parameters()
		{
			this.IgnoreFunctions = string.Empty;
			this.IgnoreVariableAssignments = string.Empty;
		}
		#region Properties

		[VERLocalizedDisplayName("IgnoreFunctions")]
		[VERLocalizedCategory("CodeRules")]
		[VERLocalizedDescription("IgnoreFunctions")]
		[ProtoMember(1)]
		public string IgnoreFunctions { get; set; }

		[VERLocalizedDisplayName("IgnoreVariableAssignments")]
		[VERLocalizedCategory("CodeRules")]
		[VERLocalizedDescription("IgnoreVariableAssignments")]
		[ProtoMember(2)]
		public string IgnoreVariableAssignments { get; set; }
		#endregion
	}
}
