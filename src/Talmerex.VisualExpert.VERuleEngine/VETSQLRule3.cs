using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// The number of variables in a FETCH statement should match the number of columns in the cursor
	/// </summary>
    public class VETSQLRule3 : VECodeRule
    {
        #region Constant declaration

        /// <summary>
        /// Reports a FETCH whose number of INTO variables differs from the number of select-list
        /// columns in the matching DECLARE CURSOR.
        /// </summary>
        public const string Declare_cursor_statement = "declare_cursor_statement";
        public const string Variable_clause = "variable_clause";

        #endregion Constant declaration

        #region Public properties

        /// <summary>
        /// Custom description provided for the VERuleID specified implementation.
        /// <para>For localizable values use <see cref="DescriptionID"/> case else set directly
        /// the value of the description to be displayed for the rule</para>
        /// <para>Setting the DescriptionID has priority over the Description property</para>
        /// </summary>
        public override string Description
        {
            get
            {
                return "The number of variables in a FETCH statement should match the number of columns in the cursor";
            }
        }

        #endregion Public properties

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VETSQLRule3() : this(
        VERuleType.Maintainability,  // Category
        VERuleImpactLevel.Information, // ImpactLevel
        VELanguage.SqlServer, // Language
        true // Is Active
        )
        {
            // Only the parameterless constructor sets RemediationCost.
            this.RemediationCost = 3;
        }


        /// <summary>
        /// Constructor with the rule settings.
        /// </summary>
        /// <param name="cateotry">The matching rule category</param>
        /// <param name="impactLevel">The matching rule impact level</param>
        /// <param name="veLanguage">The matching rule language</param>
        /// <param name="active">Is the rule active at parameter loading time</param>
        /// <param name="matchType">Indicate if the search is word by word or using a regex matching</param>
        /// <param name="isIgnoreCase">Indicate the matching should be case sensitive or not</param>
        /// <param name="regexPatterns"> The regex patterns to match</param>
        public VETSQLRule3(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructor

        #region ICodeRule implementation
        #region Documentation

        /// <summary>
        /// Returns code that doesn't respect this rule rationale.
        /// <para> This method is used with CodeSnippetType
        /// has parameter in a <see cref="VECodeSnippet"/> instance;</para>
        /// </summary>
        /// <returns>Non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listOfSnippet = base.Doc_GetNonCompliantCode();
            listOfSnippet.Add("DECLARE @FirstName varchar(50);  \r\nDECLARE contact_cursor CURSOR FOR  \r\nSELECT LastName, FirstName FROM Person.Person  \r\n  \r\nOPEN contact_cursor;  \r\n\r\nFETCH NEXT FROM contact_cursor  \r\nINTO @FirstName;  <span style=\"color:#FF0000\";><b> --Non compliant code (Number of variable in Fetch statement is not matching with number of columns in the cursor)</b></span> ");
            return listOfSnippet;
        }

        /// <summary>
        /// Returns code that respects this rule rationale. 
        /// <para>This method is used with CodeSnippetType
        /// has parameter in a <see cref="VECodeSnippet"/> instance;</para>
        /// </summary>
        /// <returns>Compliant code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var listOfSnippet = base.Doc_GetCompliantCode();
            listOfSnippet.Add("DECLARE @LastName varchar(50), @FirstName varchar(50);  \r\nDECLARE contact_cursor CURSOR FOR  \r\nSELECT LastName, FirstName FROM Person.Person  \r\n  \r\nOPEN contact_cursor;  \r\n\r\nFETCH NEXT FROM contact_cursor  \r\nINTO @LastName, @FirstName; <span style=\"color:#008000;\";><b> --Compliant code (Number of variable in Fetch statement is matching with number of columns in the cursor)</b></span> ");

            return listOfSnippet;
        }
        #endregion  Documentation

        /// <summary>
        /// Find the number of variable and number of column mismatch in fetch statement.
        /// </summary>
        /// <param name="data">Information required to process the rule.</param>
        public override void Process(VERuleData data)
        {
            FindNumberOfVariableAndColumnNotMatchInFetchStatement(data);
        }
        /// <summary>
        /// Find the number of variable and number of column mismatch in fetch statement.
        /// </summary>
        /// <param name="data">Information required to process the rule.</param>
        private void FindNumberOfVariableAndColumnNotMatchInFetchStatement(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            // Starts as null. Any cursor declared before a TSQL body node is reached has no body
            // to attach to and is never recorded.
            var currentBodyRule = default(RuleSet);
            // Cursors are keyed first by their enclosing body node and then by name, ignoring
            // case. A FETCH only matches cursors declared in that same body.
            var cursorCollection = new Dictionary<RuleSet, Dictionary<string, int>>();
            FindNumberOfVariableAndColumnNotMatchInFetchStatementInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, cursorCollection, currentBodyRule);
        }
        /// <summary>
        /// Find the number of variable and number of column mismatch in fetch statement.
        /// </summary>
        /// <param name="contents">Code text</param>
        /// <param name="rule">The abstract syntax root tree that resulted from parsing the TSQL source code.</param>
        /// <param name="failResults">The matches failed to this rule validation.</param>
        /// <param name="sourceCodeExtractedId">The source code identifier used to set the violation</param>
        private void FindNumberOfVariableAndColumnNotMatchInFetchStatementInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, Dictionary<string, int>> cursorCollection, RuleSet currentBodyRule)
        {
            // A body node becomes the scope for its whole subtree. Since currentBodyRule is passed
            // by value, sibling subtrees keep their own scope.
            if (rule.IsValidTSQLBody())
            {
                currentBodyRule = rule;
            }
            else if (string.Equals(Declare_cursor_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    //Find the select rule
                    var parentRule = rule.FindRuleByName("select_statement");
                    if (parentRule != null)
                    {
                        //Count the cursor columns
                        var selectListRule = rule.FindRuleByName("selectList");
                        if (selectListRule != null)
                        {
                            var numberOfCursorColumns = selectListRule.Children.Count;
                            //Get the cursor name
                            var cursorName = GetCursorName(rule, contents);
                            //Add columns with cursorname
                            if (currentBodyRule != null && !string.IsNullOrEmpty(cursorName))
                            {
                                var currentCursorCollection = default(Dictionary<string, int>);
                                if (cursorCollection.TryGetValue(currentBodyRule, out currentCursorCollection))
                                {
                                    // When a body declares the same cursor name twice, the latest
                                    // column count replaces the earlier one.
                                    currentCursorCollection[cursorName] = numberOfCursorColumns;
                                }
                                else
                                {
                                    currentCursorCollection = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                                    currentCursorCollection.Add(cursorName, numberOfCursorColumns);
                                    cursorCollection.Add(currentBodyRule, currentCursorCollection);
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
                    // The enclosing body is found by walking up from the FETCH. This must resolve
                    // to the same node that was recorded as currentBodyRule during the downward
                    // walk, otherwise the lookup misses.
                    var parentBodyRule = rule.FindFirstParentTSQLBodyRule();
                    if (parentBodyRule != null)
                    {
                        //Find the cursor name
                        var cursorName = GetCursorName(rule, contents);
                        var numberOfColumns = -1;
                        var currentCursorCollection = default(Dictionary<string, int>);
                        //Validate 
                        if (!string.IsNullOrEmpty(cursorName) && cursorCollection.TryGetValue(parentBodyRule, out currentCursorCollection) && currentCursorCollection.TryGetValue(cursorName, out numberOfColumns))
                        {
                            //Number of variables should match the number of columns
                            if (rule.Children.Count(c => string.Equals(Variable_clause, c.RuleName, StringComparison.OrdinalIgnoreCase)) != numberOfColumns)
                            {
                                var repSM = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                repSM.ReferencedRule = this;
                                failResults.Add(repSM);
                            }
                        }
                    }
                }
            }
            foreach (var childRule in rule.Children)
            {
                FindNumberOfVariableAndColumnNotMatchInFetchStatementInternal(contents, childRule, failResults, sourceCodeExtractedId, cursorCollection, currentBodyRule);
            }
        }

        /// <summary>
        /// Finds the first cursor_name node anywhere under the given node. Returns null when there
        /// is none, and the callers then skip the statement.
        /// </summary>
        private string GetCursorName(RuleSet rule, string contents)
        {
            var cursorNameRule = rule.FindRuleByName("cursor_name");
            if (cursorNameRule != null)
            {
                return VECodeRuleHelper.GetContent(cursorNameRule, contents);
            }
            return null;
        }
        #endregion
    }
}
