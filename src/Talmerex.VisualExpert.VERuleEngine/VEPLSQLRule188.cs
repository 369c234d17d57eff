/*
 * Flags FETCH statements whose INTO list has a different number of targets than the SELECT list of
 * the named cursor. One depth-first walk of the parse tree does all the work. Body blocks set the
 * current body, which is passed down to descendants. Cursor declarations record their column
 * counts under that body, and %ROWTYPE variable declarations record their names under it. Each
 * FETCH is then checked against what the walk has recorded so far, so a cursor must be declared
 * before the FETCH in tree order to be checked. Names are compared case-insensitively throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL rule to check The number of variables in a FETCH statement should match the number of columns in the cursor.
    /// </summary>   
    public class VEPLSQLRule188 : VECodeRule
    {
        #region Properties
        public override string Description { get { return "The number of variables in a FETCH statement should match the number of columns in the cursor"; } }
        #endregion

        #region Constructors
        public VEPLSQLRule188() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 5;
        }

        public VEPLSQLRule188(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Override Methods 

        /// <summary>
        /// Returns the Doc_NonCompliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();


            codeList.Add(@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   FETCH customers_c into id, name; <span style=""color:#FF0000"";><b>--Non compliant code (The number of variables in a FETCH statement is not matching with the number of columns in the cursor)</b></span>
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   CLOSE customers_c; 
END;");

            return codeList;
        }

        /// <summary>
        /// Returns the Doc_Compliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();

            codeList.Add(@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   FETCH customers_c into id, name, address; <span style=""color:#008000"";><b>--Compliant code (The number of variables in a FETCH statement is matching with the number of columns in the cursor)</b></span>
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   CLOSE customers_c; 
END;");

            return codeList;
        }

        public override void Process(VERuleData data)
        {
            this.FindNumberOfVariableAndColumnNotMatchInFetchStatement(data);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Find whether the number of variables in a FETCH statement is not matching with the number of columns in the cursor.
        /// </summary>
        /// <param name="data"></param>
        private void FindNumberOfVariableAndColumnNotMatchInFetchStatement(VERuleData data)
        {
            // A root without children means nothing was parsed, so nothing is checked.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Starts null, so declarations met outside any body block are not recorded.
            RuleSet currentBodyRule = null;
            // Maps each body block to its cursors' names and SELECT column counts; one instance is
            // shared by the whole walk and filled as cursor declarations are met.
            Dictionary<RuleSet, Dictionary<string, int>> cursorCollection = new Dictionary<RuleSet, Dictionary<string, int>>();
            // Maps each body block to the names of variables declared with %ROWTYPE, which a FETCH
            // may use as a single record target.
            Dictionary<RuleSet, HashSet<string>> variableCollection = new Dictionary<RuleSet, HashSet<string>>();

            this.FindNumberOfVariableAndColumnNotMatchInFetchStatementInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, cursorCollection, currentBodyRule, variableCollection);
        }

        private void FindNumberOfVariableAndColumnNotMatchInFetchStatementInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, Dictionary<string, int>> cursorCollection, RuleSet currentBodyRule, Dictionary<RuleSet, HashSet<string>> variableCollection)
        {
            // currentBodyRule is a by-value parameter, so setting it here affects only this node's
            // descendants; siblings visited later keep the caller's value.
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                currentBodyRule = rule;
            }
            else if (string.Equals("cursor_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    var select_statement = VERuleHelper.FindRuleByName(rule, "select_statement");

                    if (select_statement != null)
                    {
                        var query_block = VERuleHelper.FindRuleByName(rule, "query_block");

                        if (query_block != null && query_block.Children.Count > 0)
                        {
                            // Only direct selected_element children of the query block are
                            // counted, e.g. SELECT id, name, address gives 3; a count of 0 leaves
                            // the cursor unrecorded.
                            int column_count = query_block.Children.Count(c => string.Equals("selected_element", c.RuleName, StringComparison.OrdinalIgnoreCase));
                            // The cursor name is the source text of the first cursor_name_for_dec
                            // node found under the declaration.
                            var cursorName = this.GetCursorName(rule, contents, "cursor_name_for_dec");

                            if (currentBodyRule != null && !string.IsNullOrEmpty(cursorName) && column_count > 0)
                            {
                                if (cursorCollection.TryGetValue(currentBodyRule, out var values))
                                {
                                    // If a body declares the same cursor name twice, the first
                                    // column count is kept.
                                    if (!values.ContainsKey(cursorName))
                                    {
                                        values.Add(cursorName, column_count);
                                    }
                                }
                                else
                                {
                                    values = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                                    values.Add(cursorName, column_count);
                                    cursorCollection.Add(currentBodyRule, values);
                                }
                            }                            
                        }
                    }
                }
            }
            else if (string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    var type_spec = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "type_spec", StringComparison.OrdinalIgnoreCase));

                    if (type_spec != null && type_spec.Children.Count > 0)
                    {
                        var type_spec_trail = type_spec.Children.FirstOrDefault(c => string.Equals(c.RuleName, "type_spec_trail", StringComparison.OrdinalIgnoreCase));

                        if (type_spec_trail != null && type_spec_trail.Children.Count > 0)
                        {
                            // Only declarations whose type carries %ROWTYPE are recorded; all
                            // other variable declarations are ignored.
                            var percent_rowtype_key = type_spec_trail.Children.Any(c => string.Equals("percent_rowtype_key", c.RuleName, StringComparison.OrdinalIgnoreCase));

                            if (percent_rowtype_key)
                            {
                                // Despite the local's name, this is the declared variable's name,
                                // read from variable_name_for_dec.
                                var cursorName = this.GetCursorName(rule, contents, "variable_name_for_dec");

                                if (currentBodyRule != null && !string.IsNullOrEmpty(cursorName))
                                {
                                    if (variableCollection.TryGetValue(currentBodyRule, out var values))
                                    {
                                        if (!values.Contains(cursorName))
                                        {
                                            values.Add(cursorName);
                                        }
                                    }
                                    else
                                    {
                                        values = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                                        values.Add(cursorName);
                                        variableCollection.Add(currentBodyRule, values);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (string.Equals("fetch_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // The body is found by walking up from the FETCH rather than from
                    // currentBodyRule, so the lookup key is whatever FindFirstParentBodyRule
                    // returns for this node.
                    var bodyRule = rule.FindFirstParentBodyRule();

                    if (bodyRule != null)
                    {
                        var cursorName = this.GetCursorName(rule, contents, "cursor_name");
                        int expressionColumnCount = -1;
                        // The FETCH is skipped unless its cursor name was recorded for that body;
                        // when it was, TryGetValue replaces the -1 start value with the cursor's
                        // column count.
                        if (!string.IsNullOrEmpty(cursorName) && cursorCollection.TryGetValue(bodyRule, out var cursorValues) && cursorValues.TryGetValue(cursorName, out expressionColumnCount))
                        {
                            // Each direct expression child of the FETCH is one INTO target.
                            var expression = rule.Children.Where(c => string.Equals("expression", c.RuleName, StringComparison.OrdinalIgnoreCase))?.ToList();
                            var expressionRuleCount = expression == null ? -1 : expression.Count();

                            // Equal counts pass; e.g. a 3-column cursor fetched INTO id, name,
                            // address gives 3 = 3 and nothing is reported.
                            if (expressionRuleCount != expressionColumnCount)
                            {
                                // A single target may be a whole record: with a 3-column cursor,
                                // FETCH c INTO rec passes when rec was recorded as a %ROWTYPE
                                // variable in the same body.
                                if (expressionRuleCount == 1)
                                {
                                    var tempRule = expression[0];

                                    if (tempRule != null)
                                    {
                                        var key = VECodeRuleHelper.GetContent(tempRule, contents, true);

                                        if (!string.IsNullOrEmpty(key))
                                        {
                                            // A fail is added only when the body has recorded
                                            // %ROWTYPE variables and this target's text is not
                                            // among them; if the body has none recorded, a
                                            // single-target FETCH is not reported.
                                            if (variableCollection.TryGetValue(bodyRule, out var variablevalues) && !variablevalues.Contains(key))
                                            {
                                                this.SetFailResults(rule, failResults, sourceCodeExtractedId);
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // Two or more targets that differ from the column count always
                                    // fail, e.g. INTO id, name against a 3-column cursor.
                                    this.SetFailResults(rule, failResults, sourceCodeExtractedId);
                                }
                            }
                        }
                    }
                }
            }

            // Children are visited after this node, in order, each receiving this node's
            // currentBodyRule.
            foreach (var c in rule.Children)
            {
                this.FindNumberOfVariableAndColumnNotMatchInFetchStatementInternal(contents, c, failResults, sourceCodeExtractedId, cursorCollection, currentBodyRule, variableCollection);
            }

            return;
        }

        private void SetFailResults(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The result is located at the whole FETCH statement.
            var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }

        /// <summary>
        /// Returns the source text of the first node named ruleName found under rule, or null when
        /// there is none.
        /// </summary>
        private string GetCursorName(RuleSet rule, string contents, string ruleName)
        {
            RuleSet cursor_name = VERuleHelper.FindRuleByName(rule, ruleName);

            if (cursor_name != null)
            {                
                return VECodeRuleHelper.GetContent(cursor_name, contents, true);
            }

            return null;
        }
        #endregion
    }
}
