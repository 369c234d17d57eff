/*
 * Flags T-SQL conditions written as NOT applied to a single operand, such as IF NOT (@Number >=
 * 100). A depth-first walk checks the condition of every IF and WHILE node and, under a CASE node,
 * every expression child, every cf_when_expression_clause and every
 * cf_when_searchCondition_clause. InValidExpression decides each candidate, and each hit adds a
 * match at the location of the enclosing IF, WHILE or CASE node, so a CASE with several inverted
 * branches gets several matches at the same spot.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule51 : VECodeRule
    {
        /// <summary>
        /// Parse rule name of the node holding a leading NOT, compared with RuleName rather than
        /// source text.
        /// </summary>
        public const string UnaryOperator = "unaryOperator";
        public const string NOT = "NOT";
        /// <summary>
        /// Rule name of a CASE branch whose first child is the tested expression.
        /// </summary>
        public const string Cf_when_expression_clause = "cf_when_expression_clause";

        public override string Description => "Boolean checks should not be inverted";

        /// <summary>
        /// TechDebt is set after the chained constructor has filled in category, impact and
        /// language.
        /// </summary>
        public VETSQLRule51() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public VETSQLRule51(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string>? regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var Lst = base.Doc_GetNonCompliantCode();
            Lst.Add("DECLARE @Number int= 50;\r\n\r\nIF NOT(@Number >= 100)   <span style=\"color:#FF0000\";><b> --Non compliant code (Boolean check is inverted)</b></span>\r\n    BEGIN\r\n        Select * From Employee Where id < @Number;\r\n        PRINT 'The number is less then 100.';  \r\n    END; \r\nELSE   \r\n    BEGIN  \r\n        IF NOT (@Number <= 100)   <span style=\"color:#FF0000\";><b> --Non compliant code (Boolean check is inverted)</b></span>\r\n            BEGIN\r\n                Select * From Employee Where id < @Number;\r\n                PRINT 'The number is greater then 100.';  \r\n            END;\r\n        ELSE  \r\n            PRINT 'The number is equal to 100.';  \r\n    END ;  \r\nGO ");
            return Lst;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var Lst = base.Doc_GetCompliantCode();
            Lst.Add("DECLARE @Number int= 50;   \r\n\r\nIF @Number < 100   <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\n    BEGIN \r\n        Select * From Employee Where id < @Number;\r\n        PRINT 'The number is less then 100.'; \r\n    END;  \r\nELSE   \r\n    BEGIN  \r\n        IF @Number > 100   <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\n            BEGIN \r\n                Select * From Employee Where id < @Number;\r\n                PRINT 'The number is greater then 100.'; \r\n            END;  \r\n        ELSE  \r\n            PRINT 'The number is equal to 100.';  \r\n    END ;  \r\nGO ");
            return Lst;
        }

        public override void Process(VERuleData data)
        {
            FindInvertedBooleanChecks(data);
        }

        private void FindInvertedBooleanChecks(VERuleData data)
        {
            // An empty tree yields no findings and the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            FindInvertedBooleanChecksInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindInvertedBooleanChecksInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // IF and WHILE share one path: only their first expression child is tested as the
            // condition.
            if (string.Equals(rule.RuleName, VEParserTSqlRuleSet.if_clause, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals(rule.RuleName, VEParserTSqlRuleSet.while_statement, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    RuleSet? expressionRule = rule.Children.FirstOrDefault(c =>
                        string.Equals(c.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase));
                    if (expressionRule != null)
                    {
                        if (InValidExpression(expressionRule, contents))
                        {
                            // The match covers the whole IF or WHILE node, not only its condition.
                            SearchMatch founded = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                            founded.ReferencedRule = this;
                            failResults.Add(founded);
                        }
                    }
                }
            }
            else if (string.Equals(rule.RuleName, VEParserTSqlRuleSet.caseFunction, System.StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // caseFunction:cf_when_expression_clause | cf_when_searchCondition_clause
                foreach (RuleSet child in rule.Children)
                {
                    // An expression directly under the CASE node is tested the same way as a WHEN
                    // condition.
                    if (string.Equals(child.RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase))
                    {
                        if (InValidExpression(child, contents))
                        {
                            SearchMatch founded = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                            founded.ReferencedRule = this;
                            failResults.Add(founded);
                        }
                    }
                    else if (string.Equals(child.RuleName, Cf_when_expression_clause, System.StringComparison.OrdinalIgnoreCase))
                    {
                        // expression
                        if (child.Children.Count > 0 && string.Equals(child.Children[0].RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase)
                            && InValidExpression(child.Children[0], contents))
                        {
                            // Each inverted branch adds its own match, all at the CASE node's
                            // location.
                            SearchMatch founded = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                            founded.ReferencedRule = this;
                            failResults.Add(founded);
                        }
                    }
                    else if (string.Equals(child.RuleName, VEParserTSqlRuleSet.cf_when_searchCondition_clause, System.StringComparison.OrdinalIgnoreCase))
                    {
                        // cf_when_searchCondition_clause : searchCondition
                        // expression
                        if (child.Children.Count > 0 && string.Equals(child.Children[0].RuleName, VEParserTSqlRuleSet.searchCondition, System.StringComparison.OrdinalIgnoreCase)
                            && child.Children[0].Children.Count > 0 && string.Equals(child.Children[0].Children[0].RuleName, VEParserTSqlRuleSet.expression, System.StringComparison.OrdinalIgnoreCase)
                            && InValidExpression(child.Children[0].Children[0], contents))
                        {
                            // Here the expression sits one level deeper, under searchCondition, so
                            // both levels are checked before testing it.
                            SearchMatch founded = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                            founded.ReferencedRule = this;
                            failResults.Add(founded);
                        }
                    }
                }
            }
            // The walk continues into all children even after a report, so IF, WHILE and CASE
            // nodes nested inside this one are checked separately.
            foreach (RuleSet child in rule.Children)
            {
                FindInvertedBooleanChecksInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        private bool InValidExpression(RuleSet expression, string contents)
        {
            bool bStatus = false;
            if (expression.Children.Count == 1 && string.Equals(expression.Children[0].RuleName, VEParserTSqlRuleSet.subExpression, System.StringComparison.OrdinalIgnoreCase)
                 && expression.Children[0].Children.Count == 2
                 && string.Equals(expression.Children[0].Children[0].RuleName, UnaryOperator, System.StringComparison.OrdinalIgnoreCase))
            {
                // The operator's source text is compared with NOT ignoring case, so a lowercase
                // not counts as well.
                string unaryOperatormContent = VECodeRuleHelper.GetContent(expression.Children[0].Children[0], contents);
                if (!string.IsNullOrEmpty(unaryOperatormContent) && string.Equals(unaryOperatormContent, NOT, System.StringComparison.OrdinalIgnoreCase))
                {
                    bStatus = true;
                }
            }
            return bStatus;
        }
    }
}
