/*
 * Reports IF chains that use ELSE IF without a final ELSE, and CASE expressions without ELSE. A
 * depth-first recursive walk checks each if_else_statement with VERuleHelper.CheckRuleExist for
 * else_if_clause and else_clause nodes. It checks each caseFunction for a direct
 * cf_else_expression_clause child. Every failure goes through SetFailResult into data.FailResults.
 * The CASE check is the same test VETSQLRule62 makes, except that here a caseFunction without
 * children is skipped.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule63 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "IF ... ELSEIF constructs should end with ELSE clauses";
            }
        }

        /// <summary>
        /// Default setup: maintainability rule, minor impact, SQL Server, active, text matching,
        /// with a tech debt of 2.
        /// </summary>
        public VETSQLRule63()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Text)
        {
            TechDebt = 2;
        }

        public VETSQLRule63(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
          bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        /// Sample IF with one ELSE IF branch and no closing ELSE.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var results = base.Doc_GetNonCompliantCode();

            results.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number > 100 
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is large.'; 
    END
ELSE IF @Number < 10  <span style=""color:#FF0000"";><b> --Non compliant code (IF Else block is not ending with Else clause)</b></span>
        Select * From Employee Where id < @Number;
        PRINT 'The number is small.';
GO");
            return results;
        }

        /// <summary>
        /// The same chain, closed by a final ELSE.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var results = base.Doc_GetCompliantCode();
            results.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number > 100 
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is large.';  
    END
ELSE IF @Number < 10  
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is small.';  
    END
ELSE  <span style=""color:#008000;"";><b> --Compliant code (IF Else block is ending with Else clause)</b></span>
	PRINT 'The number is medium.'; 
GO");
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindIFAndCaseWithoutEnd(data);
        }

        private void FindIFAndCaseWithoutEnd(VERuleData data)
        {
            // Nothing is reported when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindIFAndCaseWithoutEndInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindIFAndCaseWithoutEndInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("if_else_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A plain IF, or IF...ELSE, with no else_if_clause is never reported; only a node
                // where else_if_clause is found and else_clause is not is reported.
                if (rule.Children.Count > 0 && VERuleHelper.CheckRuleExist(rule, "else_if_clause") && !VERuleHelper.CheckRuleExist(rule, "else_clause"))
                {
                    SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                }
            }
            else if(string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Looks at direct children only; nodes with no children were excluded by the test
                // above.
                bool hasElseExpression = rule.Children.Any(c => string.Equals("cf_else_expression_clause", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if(!hasElseExpression)
                {
                    SetFailResult(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                }
            }
            
            // Recursion continues into every child, so nested IF and CASE nodes are checked on
            // their own as well.
            foreach (var childRule in rule.Children)
            {
                FindIFAndCaseWithoutEndInternal(childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Used by both checks: builds one SearchMatch for this rule at the given location and
        /// appends it.
        /// </summary>
        private void SetFailResult(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var failMatchParent = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
            failMatchParent.ReferencedRule = this;
            failResults.Add(failMatchParent);
        }
    }
}
