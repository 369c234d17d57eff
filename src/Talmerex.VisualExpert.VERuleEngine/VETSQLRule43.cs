using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags an IF whose body consists only of another IF, directly or wrapped in a single
    /// BEGIN...END block, since the two conditions can be joined with AND.
    /// </summary>
    public class VETSQLRule43 : VECodeRule
    {
        /// <summary>
        /// Description shown for the rule; the examples below show two nested IFs merged into one.
        /// </summary>
        public override string Description => "Collapsible if statements should be merged";

////Rule is created with parameter

        public VETSQLRule43()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // TechDebt is only set by the parameterless constructor.
            this.TechDebt = 3;
        }

        ////Overloaded constructor has all parameter that are needed to be passed to create a rule object with all values

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule43" /> class.
        /// </summary>
        /// <param name="cateotry">Rule Type</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="active">Active</param>
        /// <param name="matchType">Match Type</param>
        /// <param name="isIgnoreCase">Is Ignore Case</param>
        /// <param name="regexPatterns">Regex Pattern</param>
        public VETSQLRule43(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            // The inner IF has no ELSE of its own here; merging the conditions with AND keeps the
            // same behaviour.
            codeExamples.Add("DECLARE @Number int;  \r\nSET @Number = 50;  \r\nIF @Number > 100  \r\n    IF @Number < 200      <span style=\"color:#FF0000\";><b> --Non compliant code (Two if condition we can be merged)</b></span>\r\n        PRINT 'The number is large.';  \r\nELSE   \r\n   BEGIN  \r\n      IF @Number < 10  \r\n        PRINT 'The number is small.';  \r\n      ELSE  \r\n        PRINT 'The number is medium.';  \r\n   END ;  \r\nGO  ");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            // Shows the two conditions merged into one IF with AND.
            codeExamples.Add("DECLARE @Number int;  \r\nSET @Number = 50;  \r\nIF @Number > 100  AND @Number < 200      <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\n        PRINT 'The number is large.';  \r\nELSE   \r\n   BEGIN  \r\n      IF @Number < 10  \r\n        PRINT 'The number is small.';  \r\n      ELSE  \r\n        PRINT 'The number is medium.';  \r\n   END ;  \r\nGO  ");
            return codeExamples;
        }

        ////VE CodeRule main function that will be called during analysis

        /// <summary>
        /// Processes the VERuleData Objects. This method will be call by the framework.
        /// The rule object processing steps are as follows
        /// 1) Validate values.
        /// 
        /// 2) Process
        ///      a) Check whether rule is matching with expected rule then add such match into FailedResult.
        ///         FailedResults can be added using this.AddFailedResult which will take care of IncludeListResult and ExcludeListResult too.
        ///      b) Match can be singleline or multiline.
        ///      c) Success results can be added using this.AddSuccessResult
        /// 3) Returns Fail and Success Results
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        public override void Process(VERuleData data)
        {
            this.FindCollapsibleIfStatements(data);
        }

        /// <summary>
        /// Find Collapsible If Statement
        /// </summary>
        /// <param name="data">VE Parser V3 object.</param>
        private void FindCollapsibleIfStatements(VERuleData data)
        {
            // An empty root means there are no IF statements to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Shared across the whole walk, recording IF nodes already handled; only the keys are
            // used, the values stay null.
            var ifStatements = new Dictionary<RuleSet, string>();
            this.FindCollapsibleIfStatementsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId, ifStatements);
        }

        /// <summary>
        /// Internal Function to find  Collapsible If Statements
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        /// <param name="processRules">processRules.</param>
        private void FindCollapsibleIfStatementsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // An IF already recorded as the inner half of a flagged pair is skipped, so a chain of
            // nested IFs gives one match per outer IF, not two per pair.
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0 && !processRules.ContainsKey(rule))
            {
                // The node is recorded before its children are examined, so the recursion below
                // cannot examine it again.
                processRules.Add(rule, null);
                ////UnCompliant
                if (string.Equals("if_clause", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    ////Get If clause statement & if sub clause statement
                    var ifClauseStatements = rule.Children[0].Children.FirstOrDefault(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase));
                    // An IF with an empty body has nothing nested that could be merged.
                    if (ifClauseStatements != null && ifClauseStatements.Children.Count > 0)
                    {
                        // Only the first statement of the body is examined.
                        var ifClauseStatement = ifClauseStatements.Children[0];

                        if (string.Equals("control_flow_statements", ifClauseStatement.RuleName, StringComparison.OrdinalIgnoreCase) && ifClauseStatement.Children.Count > 0)
                        {
                            // The body starts with an IF directly, with no BEGIN...END around it.
                            if (string.Equals("if_else_statement", ifClauseStatement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                // Add, not a set-style insert, is used because the inner node
                                // cannot be a key yet: it is reached only through its parent, and
                                // each parent is handled only once.
                                processRules.Add(ifClauseStatement.Children[0], null);
                                // The match is placed on the outer IF, so the finding covers the
                                // whole nested construct.
                                this.AddToFailResults(rule, failResults, sourceCodeExtractedId);
                            }
                            else if (string.Equals("begin_end_statement", ifClauseStatement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                // Looks one level inside a BEGIN...END block holding one
                                // statement (BEGIN, the statement, END); deeper blocks are not
                                // unwrapped.
                                ifClauseStatements = ifClauseStatement.Children[0].Children.FirstOrDefault(c => string.Equals(c.RuleName, "statements", StringComparison.OrdinalIgnoreCase));
                                if (ifClauseStatements != null && ifClauseStatements.Children.Count > 0 && ifClauseStatement.Children[0].Children.Count == 3)
                                {
                                    ifClauseStatement = ifClauseStatements.Children[0];

                                    if (string.Equals("control_flow_statements", ifClauseStatement.RuleName, StringComparison.OrdinalIgnoreCase) && ifClauseStatement.Children.Count > 0)
                                    {
                                        if (string.Equals("if_else_statement", ifClauseStatement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                                        {
                                            // The inner IF is recorded so the recursive walk does
                                            // not report it again as an outer IF.
                                            processRules.Add(ifClauseStatement.Children[0], null);
                                            this.AddToFailResults(rule, failResults, sourceCodeExtractedId);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Children are always visited, so IFs inside ELSE branches and deeper bodies are still
            // checked.
            foreach (RuleSet c in rule.Children)
            {
                this.FindCollapsibleIfStatementsInternal(c, contents, failResults, sourceCodeExtractedId, processRules);
            }
        }

        /// <summary>
        /// Add To Fail Results
        /// </summary>
        /// <param name="rule">VE Parser rule object.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void AddToFailResults(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The match is placed on the given node's location in the parsed source.
            var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }
    }
}
