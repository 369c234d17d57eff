/*
 * Flags comparison operators written as !=, !> or !< in T-SQL. The rule walks the parse tree depth
 * first from the root and reads the source text of each comparisonOperator node. When that text is
 * one of the three operators, it adds a fail result at the node's location. Sources whose tree has
 * no children produce nothing.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule78 : VECodeRule
    {
        /// <summary>
        /// These are compared by exact string equality with the extracted operator text.
        /// </summary>
        public const string NOTGREATERTHAN = "!>";
        public const string NOTLESSTHAN = "!<";

        public override string Description
        {
            get { return "Non-standard comparison operators should not be used"; }
        }

        public VETSQLRule78() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            this.TechDebt = 3;
        }

        public VETSQLRule78(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codes = base.Doc_GetNonCompliantCode();
            // The samples mark !> and !<, but IsInValidOperator also reports !=.
            codes.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number !> 10 <span style=""color:#FF0000"";><b> --Non compliant code (Non-standard comparison operators is used)</b></span>
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is less then 10.';  
    END
ELSE IF @Number !< 100  <span style=""color:#FF0000"";><b> --Non compliant code (Non-standard comparison operators is used)</b></span>
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is greater then 100.';  
    END
ELSE  
    PRINT 'The number is medium.'; 
GO");
            return codes;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codes = base.Doc_GetCompliantCode();
            codes.Add(@"DECLARE @Number int;  
SET @Number = 50;  
IF @Number < 10 <span style=""color:#008000;"";><b> --Compliant code (Standard comparison operators is used)</b></span>
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is less then 10.';  
    END
ELSE IF @Number > 100  <span style=""color:#008000;"";><b> --Compliant code (Standard comparison operators is used)</b></span>
    BEGIN
        Select * From Employee Where id < @Number;
        PRINT 'The number is greater then 100.';  
    END
ELSE  
    PRINT 'The number is medium.'; 
GO");
            return codes;
        }

        public override void Process(VERuleData data)
        {
            FindNonStandardComparisonOperators(data);
        }

        private void FindNonStandardComparisonOperators(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindNonStandardComparisonOperatorsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }
        private void FindNonStandardComparisonOperatorsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Rule names are compared case-insensitively, but the operator text below is compared
            // exactly.
            if (string.Equals("comparisonOperator", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string comparisionValue = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                // A null or empty extract is skipped, so a node without source text adds no
                // result.
                if (!string.IsNullOrEmpty(comparisionValue) && IsInValidOperator(comparisionValue))
                {
                    // The result uses the operator node's own location, so it points at the
                    // operator rather than at the whole comparison.
                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Children are visited even under a matching node, and every node in the tree is
            // reached once.
            foreach (RuleSet item in rule.Children)
            {
                this.FindNonStandardComparisonOperatorsInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true only for !=, !&gt; and !&lt;. For example, !&gt; gives true, while
        /// &lt;&gt;, &lt;= and &gt;= give false and pass the rule.
        /// </summary>
        private bool IsInValidOperator(string comparisionValue)
        {
            if (comparisionValue == "!=" || comparisionValue == NOTGREATERTHAN || comparisionValue == NOTLESSTHAN)
            {
                return true;
            }

            return false;
        }
    }
}
