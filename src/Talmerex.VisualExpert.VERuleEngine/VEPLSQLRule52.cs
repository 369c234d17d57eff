/*
 * Reports WHERE clauses whose AND-joined conditions cannot all hold. Process walks the whole parse
 * tree. At each where_clause node it looks for a logical_and_expression that holds an and_key, and
 * that node's negated_expression children form the list of conditions. A list of exactly two
 * numeric comparisons is judged by its bounds. Otherwise each condition is keyed by a hash of its
 * left side, and a repeated left side is reported unless the pair turns out to be a compatible
 * numeric one. Reports go into the caller's FailResults at the location of the node under which
 * the list was found, and each list stops being checked after its first report.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// WHERE clause conditions should not be contradictory
    /// </summary>
    public class VEPLSQLRule52 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "WHERE clause conditions should not be contradictory";
            }
        }

        /// <summary>
        /// Default setup: an active, minor maintainability rule for PL/SQL. It takes the chained
        /// constructor's defaults of text matching, ignoring case and no regex patterns, and
        /// RemediationCost is set only after that constructor has run.
        /// </summary>
        public VEPLSQLRule52()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            RemediationCost = 2;   
        }

        /// <summary>
        /// Passes every setting to VECodeRule unchanged; the last three parameters fall back to
        /// their defaults when a caller omits them.
        /// </summary>
        public VEPLSQLRule52( VERuleType cateotry,
                              VERuleImpactLevel impactLevel,
                              VELanguage veLanguage,
                              bool active,
                              VEMatchType matchType = VEMatchType.Text,
                              bool isIgnoreCase = true,
                              List<string> regexPatterns = null)
            : base( cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        	
		/// <summary>
		/// Returns the base class's sample list with one non-compliant PL/SQL block appended; the
		/// inline span markup colours the trailing remark red when the text is rendered as HTML.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docPhrases = base.Doc_GetNonCompliantCode();

			// Traced through this rule, the two equality tests on CREDIT_LIMIT form a two-item
			// numeric list, and CheckNumericExpression reports it through its = / = branch because
			// 1800 differs from 1100.
			docPhrases.Add(@"
DECLARE 
  firstname NVARCHAR2(75);
  lastname NVARCHAR2(75);
  landmark NVARCHAR2(75);          

BEGIN
	SELECT FIRSTNAME, LASTNAME, LANDMARK 
	INTO firstname,lastname,landmark
	FROM CUSTOMERS
	WHERE (CREDIT_LIMIT = 1800 AND CREDIT_LIMIT = 1100);    <span style=""color:#FF0000"";><b>--Non compliant code (WHERE clause with the contradictory conditions)</b></span>
END;");

			return docPhrases;
        }
        
        
		/// <summary>
		/// Appends one compliant sample to the base list: a single comparison, so there is no AND
		/// list for the rule to compare.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
        {
			List<string> docPhrases = base.Doc_GetCompliantCode();

			docPhrases.Add(@"
DECLARE 
  firstname NVARCHAR2(75);
  lastname NVARCHAR2(75);
  landmark NVARCHAR2(75);          

BEGIN
	SELECT FIRSTNAME, LASTNAME, LANDMARK 
	INTO firstname,lastname,landmark
	FROM CUSTOMERS
	WHERE CREDIT_LIMIT >= 1100;    <span style=""color:#008000;"";><b>--Compliant code (WHERE clause withouts the contradictory conditions)</b></span>
END;");
			
			return docPhrases;
        }
        
        
        /// <summary>
        /// Entry point for one parsed unit; all findings are added to data.FailResults rather than
        /// returned.
        /// </summary>
        public override void Process(VERuleData data)
        {
            FindContradictoryWhereClauseConditions(data);
        }

        private void FindContradictoryWhereClauseConditions( VERuleData data)
        {
            // An empty root means nothing was parsed, so the walk is skipped.
            if ( data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindContradictoryWhereClauseConditionsInternal( data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Depth-first walk over the whole tree. A where_clause node is checked and then still
        /// descended into, so the WHERE clause of a nested subquery is checked on its own as well.
        /// </summary>
        private void FindContradictoryWhereClauseConditionsInternal( string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if ( string.Equals( "where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A where_clause node with no children has nothing to compare and is skipped.
                if ( rule.Children.Count > 0)
                {
                    CheckNegatedExpressions( rule, contents, failResults, sourceCodeExtractedId);
                }
            }

            foreach ( var child in rule.Children) 
            {
                FindContradictoryWhereClauseConditionsInternal( contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// CheckNegatedExpressions can check many negated_expressions
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void CheckNegatedExpressions( RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // VERuleHelper.FindRuleByName looks for a logical_and_expression under the given node.
            // If that node holds an and_key, only its direct negated_expression children become
            // the list to compare.
            var andRule = VERuleHelper.FindRuleByName( rule, "logical_and_expression");
            if ( andRule != null)
            {
                if ( andRule.Children.Count > 0)
                {
                    if ( andRule.Children.Any( c => string.Equals( "and_key", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // handle more than two negated_expression rules (ex: expression1 AND expression2 AND expression3)
                        var negatedExpressions = andRule.Children.Where( c => string.Equals( c.RuleName, "negated_expression", StringComparison.OrdinalIgnoreCase)).ToList();

                        if ( negatedExpressions != null && negatedExpressions.Count > 0)
                    {
                            // The return ends the check of this node after the first list is
                            // handled.
                            CheckIdenticalExpressions( rule, negatedExpressions, contents, failResults, sourceCodeExtractedId);
                        return;
                    }
                }
                    else
                    {
                        // Without an and_key, a logical_and_expression with one child is a
                        // pass-through level: the search restarts from that child, which then
                        // becomes the parent whose location any report uses. With two or more
                        // children and no and_key, nothing is checked.
                        if ( andRule.Children.Count == 1)
                        {
                            CheckNegatedExpressions( andRule.Children[0], contents, failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CheckIdenticalExpressions can check many negated_expressions
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="rules"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void CheckIdenticalExpressions( RuleSet parent, List<RuleSet> rules, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A null or empty list adds nothing.
            if ( rules == null || rules.Count == 0)
                return;

            // Maps the hash of each accepted condition's left side to the first condition that had
            // it.
            var validExpressions = new Dictionary<string, RuleSet>();

            foreach ( var rule in rules)
            {
                try
                {
                    // A condition without a relational_expression, or with an empty one, is
                    // skipped and never enters the map.
                    var relational_expression = VERuleHelper.FindRuleByName( rule, "relational_expression");

                    if ( relational_expression == null || relational_expression.Children.Count == 0)
                        continue;

                    // Skipped when the comparison has exactly two children and its right side
                    // contains a general_element_part anywhere below it.
                    if ( InGeneralElementPart( relational_expression))
                        continue;

                    // Comparisons whose text holds !=, <>, ^= or ~= are skipped, so A <> 1 AND A
                    // <> 2 is never reported.
                    if ( InValidRelationalExpression( relational_expression, contents))
                        continue;

                    // The numeric range check covers the whole list, not this one operand. When it
                    // recognises the list (exactly two numeric comparisons on the same left side),
                    // it adds its own result and the check of the list ends.
                    if ( CheckNumericExpression( parent, rules, contents, failResults, sourceCodeExtractedId))
                        return;

                    string relationExpressionContent = null;

                    // test the expressions: A IS NULL != A > 30, A IS NUL = A < 30, ...
                    if ( relational_expression.Children[0].Children.Count > 1)
                    {                       
                        // When the relational_expression's first child has children of its own,
                        // the left side is taken as the text of that first grandchild.
                        relationExpressionContent = VECodeRuleHelper.GetContent( relational_expression.Children[0].Children[0], contents, true);
                    }
                    else if ( relational_expression.Children.Count == 2)
                    {
                        // Otherwise a two-child relational_expression uses its first child's text
                        // as the left side; any other shape is skipped.
                        relationExpressionContent = VECodeRuleHelper.GetContent( relational_expression.Children[0], contents, true);
                    }
                    else
                    {
                        // unhandled case
                        continue;
                    }

                    if ( string.IsNullOrEmpty( relationExpressionContent))
                        continue;

                    // Left sides are compared by hash, so whitespace or case differences are
                    // treated as the hashing helper treats them. Two equal left sides count as
                    // contradictory, unless both are numeric comparisons: these are compared by
                    // their bounds, as a list of two is.
                    var hashCode = VECodeRuleHelper.CreateHashFromString( relationExpressionContent, false);

                    // An empty hash leaves the condition out of the comparison.
                    if ( string.IsNullOrEmpty( hashCode))
                        continue;

                    // A repeated left side is first tried as a numeric pair, earlier condition
                    // first. Example, assuming each comparison parses as a left side and a right
                    // side: X = 1 AND Y = 2 AND X = 3 has three items, so the pair check on the
                    // whole list fails. X and Y enter the map, the second X forms the pair (X = 1,
                    // X = 3), and the = / = branch reports it. With X = 1 repeated instead, the
                    // pair is numeric but compatible, so nothing is added and the loop goes on.
                    if ( validExpressions.ContainsKey( hashCode))
                    {
                        // Counting results before the call separates a numeric pair that was
                        // reported from one that was found compatible.
                        int reported = failResults.Count;
                        if ( CheckNumericExpression( parent, new List<RuleSet> { validExpressions[hashCode], rule }, contents, failResults, sourceCodeExtractedId))
                        {
                            if ( failResults.Count > reported)
                                return;
                            // For a compatible pair the later condition is not stored, so the map
                            // keeps the first condition for any further matches.
                            continue;
                        }
						// A repeated left side that is not a numeric pair, such as two text
						// comparisons on one column, is reported at once at the parent node's
						// location.
						var locationInfo = parent.SetLinkLocationInfo();
                        SetFailResult(locationInfo, failResults, sourceCodeExtractedId);
                        return;
                    }
                    else
                    {
                        validExpressions.Add( hashCode, rule);
                    }
                }
                catch (Exception e)
                {
                    // A failure on one condition is logged and the loop moves on to the next;
                    // results already added stay.
                    VETraceHelper.WriteException(new Exception("VEPLSQLRule52.CheckIdenticalExpressions()", e));
                }
            }
        }

        /// <summary>
        /// True only for a two-child relational_expression whose second child has a
        /// general_element_part somewhere below it; any other shape returns false.
        /// </summary>
        private bool InGeneralElementPart( RuleSet relational_expression)
        {
            if ( relational_expression.Children.Count != 2)
                return false;

            var generalElementPart = VERuleHelper.FindRuleByName( relational_expression.Children[1], "general_element_part");

            if ( generalElementPart != null)
                return true;

            return false;
        }

        /// <summary>
        /// Builds the match from this rule's id, the given location and the source id, and links it
        /// back to this rule instance before adding it.
        /// </summary>
        private void SetFailResult( VELocationInfo locationinfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var searchMatch = new SearchMatch( this.VERuleID, locationinfo, sourceCodeExtractedId);
            searchMatch.ReferencedRule = this;
            failResults.Add( searchMatch);
        }

        /// <summary>
        /// Judges a pair of comparisons of the form left side, operator, number. It returns false
        /// when the list is not a pair, when a comparison lacks two children, when an operator is
        /// empty, or when a right side has no numeric node, which sends the caller on to its hash
        /// comparison.
        /// </summary>
        private bool CheckNumericExpression( RuleSet parent, List<RuleSet> rules, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            bool isNumberictRules = false;

            // test A > 10 AND A < 7
            if ( rules.Count != 2)
                return isNumberictRules;

            var relational_expression0 = VERuleHelper.FindRuleByName( rules[0], "relational_expression");
            var relational_expression1 = VERuleHelper.FindRuleByName( rules[1], "relational_expression");

            // Each comparison must have exactly two children, left and right, so that the operator
            // text can be cut out from the gap between them.
            if ( relational_expression0 == null || relational_expression0.Children.Count != 2
                || relational_expression1 == null || relational_expression1.Children.Count != 2)
                return isNumberictRules;

            // relational_expression0
            int endIndex0 = relational_expression0.Children[0].SetLinkLocationInfo().EndIndex;
            int startIndex0 = relational_expression0.Children[1].SetLinkLocationInfo().StartIndex;
            // The operator is the source text between the left side's end index and the right
            // side's start index, trimmed. For A > 10 the gap is " > ", which gives ">".
            // Two-character operators such as >= or <= match none of the branches below, so a pair
            // using them is never reported.
            string op0 = VECodeRuleHelper.GetContent( endIndex0 + 1, startIndex0 - 1, contents, true).Trim();

            // relational_expression1
            int endIndex1 = relational_expression1.Children[0].SetLinkLocationInfo().EndIndex;
            int startIndex1 = relational_expression1.Children[1].SetLinkLocationInfo().StartIndex;
            string op1 = VECodeRuleHelper.GetContent( endIndex1 + 1, startIndex1 - 1, contents, true).Trim();

            // An empty operator ends the check with false.
            if ( string.IsNullOrEmpty( op0) || string.IsNullOrEmpty( op1))
                return isNumberictRules;

            // The pair is numeric only when a numeric node sits under each right side; A = B ends
            // here with false.
            var expression0 = VERuleHelper.FindRuleByName(relational_expression0.Children[1], "numeric");
            var expression1 = VERuleHelper.FindRuleByName(relational_expression1.Children[1], "numeric");

            if ( expression0 == null || expression1 == null)
                return isNumberictRules;

            // find variables
            isNumberictRules = true;
            // From this point every exit returns true. A pair with different left sides, such as A
            // > 1 AND B < 0, is still treated as handled and gets no report from either check.
            var expression0Checked = VECodeRuleHelper.GetContent( relational_expression0.Children[0], contents, true);
            var expression1Checked = VECodeRuleHelper.GetContent( relational_expression1.Children[0], contents, true);

            if ( string.IsNullOrEmpty( expression0Checked) || string.IsNullOrEmpty( expression1Checked))
                return isNumberictRules;

            //---  Performs hash code comparisons to evaluate equivalences
            var expression0CheckedHash = VECodeRuleHelper.CreateHashFromString( expression0Checked, false);
            var expression1CheckedHash = VECodeRuleHelper.CreateHashFromString( expression1Checked, false);

            // the variables used of the both rules must be the same
            if ( !string.Equals( expression0CheckedHash, expression1CheckedHash))
                return isNumberictRules;

            // The numbers are the text of the numeric nodes found under the two right sides.
            var number0 = VECodeRuleHelper.GetContent( expression0, contents, true);
            var number1 = VECodeRuleHelper.GetContent( expression1, contents, true);

            if ( string.IsNullOrEmpty( number0) || string.IsNullOrEmpty( number1))
                return isNumberictRules;

            double n0 = 0;
            double n1 = 0;
            double max = 0;
            double min = 0;

            // If parsing fails, the value stays at 0 and the comparison goes on with 0. Parsing
            // uses the invariant number format.
            Double.TryParse( number0, NumberStyles.Float, CultureInfo.InvariantCulture, out n0); 
            Double.TryParse( number1, NumberStyles.Float, CultureInfo.InvariantCulture, out n1); 

            // Branches on the first operator, then on the second. Traces: a < 5 AND a > 10 sets
            // min 10 and max 5 and is reported below; a < 10 AND a > 5 gives min 5 and max 10,
            // with no report; a < 5 AND a > 5 gives min equal to max, which the strict test below
            // does not report.
            if ( string.Equals("<", op0, StringComparison.OrdinalIgnoreCase))
            {
                if ( string.Equals( ">", op1, StringComparison.OrdinalIgnoreCase))
                {
                    // test a < 5 AND a > 10
                    min = n1;
                    max = n0;
                }
                else if ( string.Equals("=", op1, StringComparison.OrdinalIgnoreCase))
                {
                    // test a < 5 AND a = 10
                    if ( n1 >= n0)
                        SetFailResult(parent.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                    // In a < 5 AND a = 5, the value 5 is at least the bound 5, so this pair is
                    // reported too; either way the pair counts as handled.
                    return isNumberictRules;
                }
                else if ( string.Equals("<", op1, StringComparison.OrdinalIgnoreCase))
                {
                    // test a < 5 AND a < 10
                    return isNumberictRules;
                }
            }
            else if ( string.Equals(">", op0, StringComparison.OrdinalIgnoreCase))
            {
                // Mirror of the < branch. In a > 10 AND a < 5 the > bound goes into min and 10 > 5
                // is reported; a > 10 AND a = 10 is reported because 10 <= 10.
                if ( string.Equals( "<", op1, StringComparison.OrdinalIgnoreCase))
                {
                    // test a > 10 AND a < 5
                    min = n0;
                    max = n1;
                }
                else if ( string.Equals("=", op1, StringComparison.OrdinalIgnoreCase))
                {
                    // test a > 10 AND a = 5
                    if ( n1 <= n0)
                        SetFailResult(parent.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                    return isNumberictRules;
                }
                else if ( string.Equals(">", op1, StringComparison.OrdinalIgnoreCase))
                {
                    // test a > 10 AND a > 5
                    return isNumberictRules;
                }
            }
            else if ( string.Equals("=", op0, StringComparison.OrdinalIgnoreCase) || string.Equals("=", op1, StringComparison.OrdinalIgnoreCase))
            {
                // Reached only when the first operator is neither < nor >. A report needs the
                // first operator to be =: a = 5 AND a = 6 (values differ), a = 10 AND a < 5 (10 >=
                // 5), or a = 3 AND a > 3 (3 <= 3). When only the second operator is =, as in a >=
                // 3 AND a = 1, nothing is added.
                bool contradictory = string.Equals("=", op0, StringComparison.OrdinalIgnoreCase)
                    && ( ( string.Equals("=", op1, StringComparison.OrdinalIgnoreCase) && n0 != n1)
                        || ( string.Equals("<", op1, StringComparison.OrdinalIgnoreCase) && n0 >= n1)
                        || ( string.Equals(">", op1, StringComparison.OrdinalIgnoreCase) && n0 <= n1));
                if ( contradictory)
                    SetFailResult(parent.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                return isNumberictRules;
            }

            // test a > 10 AND a < 5
            if ( min > max)
            {
                // Only the < / > pairs set distinct bounds; any operator pair not matched above
                // leaves both bounds at 0 and adds nothing.
                SetFailResult(parent.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
            }

            return isNumberictRules;
        }

        /// <summary>
        /// InValidRelationalExpression is going to verify if these operators doesn't make any sense
        ///   != | &lt;&gt; | ^= | ~=
        /// </summary>
        /// <param name="relational_expression"></param>
        /// <param name="contents"></param>
        /// <returns></returns>
        private bool InValidRelationalExpression( RuleSet relational_expression, string contents)
        {
            // Searches the full source text of the comparison, both sides included, for any of the
            // four inequality spellings, and a match anywhere makes the caller skip the condition.
            // Empty text returns false.
            bool invalid = false;

            var p = VECodeRuleHelper.GetContent( relational_expression, contents, true);

            if ( string.IsNullOrEmpty( p))
                return invalid;

            if ( p.IndexOf( "!=", StringComparison.OrdinalIgnoreCase) > -1)
            {
                invalid = true;
            }
            else if ( p.IndexOf( "<>", StringComparison.OrdinalIgnoreCase) > -1)
            {
                invalid = true;
            }
            else if ( p.IndexOf( "^=", StringComparison.OrdinalIgnoreCase) > -1)
            {
                invalid = true;
            }
            else if ( p.IndexOf( "~=", StringComparison.OrdinalIgnoreCase) > -1)
            {
                invalid = true;
            }

            return invalid;
        }
    }
}
