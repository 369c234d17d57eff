/*
 * Flags PL/SQL conditions that compare a BOOLEAN variable with a TRUE or FALSE literal. Process
 * starts one depth-first walk of the parse tree. Each body block it meets becomes the current
 * scope, and BOOLEAN variable declarations are recorded under that scope in a dictionary shared by
 * the whole walk. A condition is reported when its relational expression has two children, the
 * second a TRUE/FALSE literal, and the left text names a variable recorded for the body that
 * VERuleHelper.FindFirstParentBodyRule returns for the condition. Names are recorded in walk
 * order, so a declaration counts only if it is visited before the condition.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;

	/// <summary>
	/// Boolean literals should not be redundant.
	/// </summary>
	public class VEPLSQLRule128 : VECodeRule
	{
		/// <summary>
		/// Passed to VERuleHelper.ValidateExpression as the expected token of a type_spec, so only
		/// declarations whose type matches it are recorded as candidate variables.
		/// </summary>
		public const string Boolean_key = "boolean_key";

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return "Boolean literals should not be redundant";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule128"/> class.
		/// </summary>
		public VEPLSQLRule128() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			// Only the parameterless constructor sets this; the parameterised one leaves TechDebt
			// as the base constructor sets it.
			this.TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the VEPLSQLRule128 class.
		/// </summary>
		/// <param name="cateotry">VERuleType</param>
		/// <param name="impactLevel">VERuleImpactLevel</param>
		/// <param name="veLanguage">VELanguage</param>
		/// <param name="active">Specify status of rule</param>
		/// <param name="matchType">VEMatchType</param>
		/// <param name="isIgnoreCase">Ignore case flag</param>
		/// <param name="regexPatterns">RegexPatterns List</param>
		public VEPLSQLRule128(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
					base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			// Appends to the list the base returns, so any base examples stay first.
			List<string> codeExamples = base.Doc_GetNonCompliantCode();
			codeExamples.Add("DECLARE flag BOOLEAN := TRUE;\r\nBEGIN\r\n  IF flag = FALSE THEN  <span style=\"color:#FF0000\";><b>--Non compliant code (Boolean literals is redundant)</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('flag is false!');\r\n  ELSIF flag = TRUE THEN  <span style=\"color:#FF0000\";><b>--Non compliant code (Boolean literals is redundant)</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('flag is true!');\r\n  END IF;\r\nEND;");
			return codeExamples;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetCompliantCode();
			codeExamples.Add("DECLARE flag BOOLEAN := TRUE;\r\nBEGIN\r\n  IF NOT flag THEN   <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('flag is false!');\r\n  ELSIF flag THEN     <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n    DBMS_OUTPUT.PUT_LINE('flag is true!');\r\n  END IF;\r\nEND;");
			return codeExamples;
		}

		public override void Process(VERuleData data)
		{
            this.FindRedundantBooleanLiteralsFromExpressions(data);
		}

        /// <summary>
        /// Find redundant boolean literals from relational expressions.
        /// </summary>
        /// <param name="data">VERuleData</param>
        private void FindRedundantBooleanLiteralsFromExpressions(VERuleData data)
        {
            // An empty root means nothing was parsed, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Starts with no scope, so declarations met before any body block are not recorded.
            RuleSet currentBodyRule = null;
            // Built fresh for each Process call, so names from one source never match conditions
            // in another.
            Dictionary<RuleSet, HashSet<string>> variablesCollection = new Dictionary<RuleSet, HashSet<string>>();

            this.FindRedundantBooleanLiteralsFromExpressionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, variablesCollection, currentBodyRule);
        }

        /// <summary>
        /// Finds the RelationalExpression Redundant Boolean Literals internal.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">Required to get source code.</param>
        /// <param name="variablesCollection">The dictionary for variables collection under body.</param>
        /// <param name="currentBodyRule">The body rule.</param>
        private void FindRedundantBooleanLiteralsFromExpressionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId,
                                                                         Dictionary<RuleSet, HashSet<string>> variablesCollection, RuleSet currentBodyRule)
		{
			// Check the rule
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                // currentBodyRule is passed down by value, so this scope covers only this node's
                // subtree; siblings visited afterwards still see the caller's body.
                currentBodyRule = rule;
            }
            else if (string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Null unless the declaration is BOOLEAN and has a name node.
                string variableName = this.GetVariableName(rule, contents);
                if (currentBodyRule != null && !string.IsNullOrEmpty(variableName))
                {
                    HashSet<string> variables;
                    // Duplicate declarations of one name in the same body leave a single entry.
                    if (variablesCollection.TryGetValue(currentBodyRule, out variables))
                    {
                        if (!variables.Contains(variableName))
                        {
                            variables.Add(variableName);
                        }
                    }
                    else
                    {
                        // Case-insensitive, so a declaration of Flag still matches a condition
                        // written FLAG = TRUE.
                        variables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                        variables.Add(variableName);
                        variablesCollection.Add(currentBodyRule, variables);
                    }
                }
            }
            else if (string.Equals("condition", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                RuleSet relationalExpr = VERuleHelper.FindRuleByName(rule, "relational_expression");
                // Only Children[1] is tested for a literal, so a condition written TRUE = flag is
                // not matched.
                if (relationalExpr != null && relationalExpr.Children.Count == 2 &&
                    VERuleHelper.ValidateExpression(relationalExpr.Children[1], "true_key", "false_key"))
                {
                    // The left operand's text must equal a recorded name; a qualified name or an
                    // expression does not match.
                    string variableName = VECodeRuleHelper.GetContent(relationalExpr.Children[0], contents, true);
                    if (!string.IsNullOrEmpty(variableName))
                    {
                        // Only the set recorded for this one body is consulted; names recorded
                        // under other bodies are not searched.
                        RuleSet bodyRule = VERuleHelper.FindFirstParentBodyRule(rule);
                        HashSet<string> variables;
                        if (bodyRule != null && variablesCollection.TryGetValue(bodyRule, out variables) && variables.Contains(variableName))
                        {
                            // The reported location spans the whole condition, not only the
                            // literal.
                            this.SetFailResults(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);        
                        }
                    }
                }
            }
            
			 // Check all children
			foreach (RuleSet child in rule.Children)
			{
				 // Children are walked in order, which is why earlier declarations are already
				 // recorded when later conditions are checked.
				 this.FindRedundantBooleanLiteralsFromExpressionsInternal(contents, child, failResults, sourceCodeExtractedId, variablesCollection, currentBodyRule);
			}
		}

        /// <summary>
        /// Get name of variable if the rule is variable declaration.
        /// </summary>
        /// <param name="rule">RuleSet</param>
        /// <param name="contents">Content of source code</param>
        /// <returns>The name of variable</returns>
        private string GetVariableName(RuleSet rule, string contents)
        {
            // A leaf node cannot hold a type or a name.
            if (rule.Children.Count == 0)
            {
                return null;
            }

            // Check type are boolean
            RuleSet typeSpec = rule.Children.FirstOrDefault(c => string.Equals("type_spec", c.RuleName, StringComparison.OrdinalIgnoreCase));
            // A missing or non-BOOLEAN type yields null, so the caller records nothing.
            if (typeSpec == null || !VERuleHelper.ValidateExpression(typeSpec, Boolean_key, null))
            {
                return null;
            }

            RuleSet varName = rule.Children.FirstOrDefault(c => string.Equals("variable_name_for_dec", c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (varName == null)
            {
                return null;
            }

            // This text is the key stored in the set and compared against condition operands.
            return VECodeRuleHelper.GetContent(varName, contents, true);
        }

        /// <summary>
        /// Set FailResults.
        /// </summary>
        /// <param name="locationInfo">LocationInfo</param>
        /// <param name="failResults">List of search result</param>
        /// <param name="sourceCodeExtractedId">The identifier of source code</param>
        private void SetFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Each finding carries this rule as ReferencedRule and is appended to the shared
            // result list.
            SearchMatch failMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
            failMatch.ReferencedRule = this;
            failResults.Add(failMatch);
        }
    }
}
