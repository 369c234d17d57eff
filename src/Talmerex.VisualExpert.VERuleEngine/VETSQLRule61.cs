/*
 * Reports IF/WHILE chains and TRY...CATCH blocks nested deeper than MAXDEEPLEVEL. A depth-first
 * walk visits each node. At an if_else_statement or while_statement not yet seen, it measures the
 * deepest path of nested IF/WHILE nodes below it. At a try_catch_statement not yet seen, it counts
 * the TRY nodes below it. When the count exceeds the limit, one SearchMatch is added at that node.
 * A dictionary shared by all three recursive methods records every node already counted, so nested
 * statements do not start new counts and a deep chain is reported once, at its outermost
 * statement. IF/WHILE depth and TRY depth are counted separately.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule61 : VECodeRule
    {
        /// <summary>
        /// Maximum allowed depth; a count equal to it passes. Only the parameterless constructor
        /// sets it, to 4; the other constructor leaves it at the int default of 0.
        /// </summary>
        public int MAXDEEPLEVEL { get; set; }
        public override string Description
        {
            get
            {
                return "Control flow statements IF, WHILE and TRY should not be nested too deeply";
            }
        }

        public VETSQLRule61()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Text)
        {
            MAXDEEPLEVEL = 4;
            TechDebt = 5;
        }

        public VETSQLRule61(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
          bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Sample of a six-branch ELSE IF chain; string.Format puts MAXDEEPLEVEL in place of {0}.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var results = base.Doc_GetNonCompliantCode();

            results.Add(string.Format(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number < 10  
	PRINT 'The number is less than 10.';  
ELSE IF @Number < 20  
	PRINT 'The number is less than 20.';  
ELSE IF @Number < 30  
	PRINT 'The number is less than 30.';  
ELSE IF @Number < 40  
	PRINT 'The number is less than 40.';  
ELSE IF @Number < 50  
	PRINT 'The number is less than 50.';  <span style=""color:#FF0000"";><b> --Non compliant code (Control flow statements are nested beyond default defined limit {0})</b></span>
ELSE IF @Number < 60  
	PRINT 'The number is less than 60.';  <span style=""color:#FF0000"";><b> --Non compliant code (Control flow statements are nested beyond default defined limit {0})</b></span>
GO", MAXDEEPLEVEL));
            return results;
        }

        /// <summary>
        /// Adds no sample of its own to the base list.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var results = base.Doc_GetCompliantCode();
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindControlflowStatementsTooDeeply(data);
        }

        private void FindControlflowStatementsTooDeeply(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            // Serves as a set of visited nodes; every value stored is null. A new instance is made
            // on each call, so marks do not carry over between calls.
            var processRules = new Dictionary<RuleSet, string>();
            FindControlflowStatementsTooDeeplyInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId, processRules);
        }

        private void FindControlflowStatementsTooDeeplyInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("while_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A node already in processRules was counted as part of an outer statement and is
                // skipped here, though the walk below still descends into it.
                if (rule.Children.Count > 0 && !processRules.ContainsKey(rule))
                {
                    processRules.Add(rule, null);
                    // The statement itself counts as level 1. CountControlflowStatementsDeepLevel
                    // does not add it again, because it was just marked.
                    int deepLevel = 1;
                    // Takes the deepest IF/WHILE path in the subtree; siblings do not add to each
                    // other. For example, five IF statements side by side under one WHILE give a
                    // count of 2.
                    CountControlflowStatementsDeepLevel(rule, ref deepLevel, processRules);
                    // With a limit of 4, a chain five levels deep gives 5 and is reported; four
                    // levels give 4 and pass.
                    if (deepLevel > MAXDEEPLEVEL)
                    {
                        var failMatchParent = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                        failMatchParent.ReferencedRule = this;
                        failResults.Add(failMatchParent);
                    }
                }
            }
            else if (string.Equals("try_catch_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
               && rule.Children.Count > 0 && !processRules.ContainsKey(rule))
            {
                processRules.Add(rule, null);
                int deepLevel = 1;
                // Unlike the IF/WHILE count, every unseen try_catch_statement anywhere in the
                // subtree adds 1, so siblings add up: a TRY that holds two separate TRY blocks
                // gives 3.
                CountTryCatchStatementDeepLevel(rule, ref deepLevel, processRules);
                if (deepLevel > MAXDEEPLEVEL)
                {
                    var failMatchParent = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                    failMatchParent.ReferencedRule = this;
                    failResults.Add(failMatchParent);
                }
            }
            // Recursion always continues, so IF/WHILE nodes inside a TRY, and TRY nodes inside an
            // IF/WHILE, start counts of their own.
            foreach (var childRule in rule.Children)
            {
                FindControlflowStatementsTooDeeplyInternal(childRule, contents, failResults, sourceCodeExtractedId, processRules);
            }
        }

        /// <summary>
        /// Marks each unmarked try_catch_statement and raises the shared counter by one for it,
        /// then visits all children with that same counter. The result is the starting value plus
        /// the number of TRY nodes found in the subtree.
        /// </summary>
        private void CountTryCatchStatementDeepLevel(RuleSet rule, ref int deepLevel, Dictionary<RuleSet, string> processRules)
        {
            if (string.Equals("try_catch_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !processRules.ContainsKey(rule))
            {
                processRules.Add(rule, null);
                deepLevel = deepLevel + 1;
            }
            foreach (var child in rule.Children)
            {
                CountTryCatchStatementDeepLevel(child, ref deepLevel, processRules);
            }
        }

        /// <summary>
        /// On return, deepLevel holds the greatest depth reached along any single child path. Each
        /// child starts from currentLevel, the level after this node's own increment, so sibling
        /// branches are not added together.
        /// </summary>
        private void CountControlflowStatementsDeepLevel(RuleSet rule, ref int deepLevel, Dictionary<RuleSet, string> processRules)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || string.Equals("while_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (!processRules.ContainsKey(rule))
                {
                    processRules.Add(rule, null);
                    deepLevel = deepLevel + 1;
                }
            }
            // Saved before the loop, because an earlier child may raise deepLevel.
            int currentLevel = deepLevel;
            foreach (var child in rule.Children)
            {
                int childLevel = currentLevel;
                CountControlflowStatementsDeepLevel(child, ref childLevel, processRules);
                if (childLevel > deepLevel)
                    deepLevel = childLevel;
            }
        }
    }
}
