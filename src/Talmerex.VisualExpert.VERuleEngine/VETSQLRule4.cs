/*
 * Flags simple CASE expressions whose input expression calls RAND, NEWID or CRYPT_GEN_RANDOM,
 * since such an input is evaluated again and may differ from one WHEN comparison to the next.
 * Process walks the parse tree depth first from the root. At each caseFunction node that has no
 * searchCondition child, the first expression child is searched with IsInValidExpression, which
 * recurses until it finds a function_name node whose text equals one of the three constants. Each
 * hit adds a SearchMatch located at the input expression to the shared fail list. No state is kept
 * between calls.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule4
    /// </summary>
    public class VETSQLRule4 : VECodeRule
    {
        /// <summary>
        /// RAND
        /// </summary>
        public const string RAND = "RAND";

        /// <summary>
        /// NEWID
        /// </summary>
        public const string NEWID = "NEWID";

        /// <summary>
        /// CRYPT_GEN_RANDOM
        /// </summary>
        public const string CRYPT_GEN_RANDOM = "CRYPT_GEN_RANDOM";

        /// <summary>
        /// Rule Description
        /// </summary>
        public override string Description
        {
            // Reported as a critical vulnerability rather than a maintainability issue, with a
            // remediation cost instead of a tech-debt value.
            get { return "CASE input expressions should be invariant"; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VETSQLRule4() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.SqlServer, true)
        {
            this.RemediationCost = 3;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType">The default is Regex</param>
        /// <param name="isIgnoreCase">The default is true</param>
        /// <param name="regexPatterns">
        /// Only for Regex match type,
        /// e.g: string pattern = @"^(a)?(.)?Module$";
        /// </param>
        public VETSQLRule4(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Return Non compliant code documentation list.
        /// Override This method to add some examples to show Non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<String> nonCompliantCodeLst = base.Doc_GetNonCompliantCode();

            // One sample per flagged function, including RAND nested inside CONVERT, which the
            // subtree search still finds.
            nonCompliantCodeLst.Add(
@"SELECT 
    CASE CRYPT_GEN_RANDOM(20) <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
           WHEN 5 THEN 'Number 5'
           ELSE 'Unknown Number'
        END,
    CASE CONVERT(INT, RAND()*@temp) <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
           WHEN 8 THEN 'Number 8'
           ELSE 'Unknown Number'
        END,
    CASE NEWID() <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
           WHEN 2 THEN 'Number 2'
           WHEN 6 THEN 'Number 6'
           ELSE 'Unknown Number'
        END
 FROM   RandomTable
");

            return nonCompliantCodeLst;
        }

        /// <summary>
        /// Return Compliant code documentation list.
        /// Override This method to add some examples to show Compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<String> nonCompliantCodeLst = base.Doc_GetCompliantCode();

            // The compliant form assigns the random value to a variable first, so the CASE input
            // is a plain variable with no function_name node.
            nonCompliantCodeLst.Add(
@"
Declare @a int;
Declare @rand1 int = CRYPT_GEN_RANDOM(20);  <span style=""color:#008000;"";><b> --Compliant code</b></span>
Declare @rand2 int = CONVERT(INT, RAND()*@temp);  <span style=""color:#008000;"";><b> --Compliant code</b></span>
Declare @rand3 int = NEWID();  <span style=""color:#008000;"";><b> --Compliant code</b></span>

Select 
    CASE @rand1    <span style=""color:#008000;"";><b> --Compliant code</b></span>
         WHEN 5 THEN 'Number 5'
         ELSE 'Unknown Number'
        END,
    CASE @rand2  <span style=""color:#008000;"";><b> --Compliant code</b></span>
         WHEN 8 THEN 'Number 8'
         ELSE 'Unknown Number'
        END,
    CASE @rand3 <span style=""color:#008000;"";><b> --Compliant code</b></span>
         WHEN 2 THEN 'Number 2'
         WHEN 6 THEN 'Number 6'
         ELSE 'Unknown Number'
        END
From RandomTable;
");

            return nonCompliantCodeLst;
        }


        /// <summary>
        /// Process
        /// - Find invariant CASE input expressions(explicitly or implicitly randomly generated)
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            FindInvariantCASEInputExpressions(data);
        }

        /// <summary>
        /// FindInvariantCASEInputExpressions
        /// </summary>
        /// <param name="data"></param>
        private void FindInvariantCASEInputExpressions(VERuleData data)
        {
            // An empty root means no statements were parsed; the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindInvariantCASEInputExpressionsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// FindInvariantCASEInputExpressionsInternal
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FindInvariantCASEInputExpressionsInternal(RuleSet rule,
            string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both simple and searched CASE arrive here as caseFunction; the next test tells them
            // apart.
            if (string.Equals("caseFunction", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A direct searchCondition child marks a searched CASE, which has no input
                // expression, so only simple CASE forms are examined.
                if(!rule.Children.Any(c => string.Equals("searchCondition", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                   // The first direct child named expression is taken as the input; any later
                   // expression children of the same node are not inspected.
                   var c = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "expression", StringComparison.OrdinalIgnoreCase));
                    if (c != null)
                    {
                        if (IsInValidExpression(c, contents))
                        {
                            // The finding points at the input expression, not at the whole CASE.
                            SearchMatch searchMatch = new SearchMatch(this.VERuleID, c.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
                
                        
            }
            // Recursion also enters the CASE just examined, so a nested CASE is checked and
            // reported on its own.
            foreach (RuleSet item in rule.Children)
            {
                FindInvariantCASEInputExpressionsInternal(item, contents, failResults, sourceCodeExtractedId);
            }            
        }

        /// <summary>
        /// IsInValidExpression
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="contents"></param>
        /// <returns></returns>
        private bool IsInValidExpression(RuleSet rule, string contents)
        {
            // The whole text of the function_name node must equal a constant, ignoring case, so
            // for CONVERT(INT, RAND()*@temp) the CONVERT node fails this test and the match comes
            // from the RAND node beneath it.
            if (string.Equals("function_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var itemContents = VECodeRuleHelper.GetContent(rule, contents, true);
                if (!string.IsNullOrEmpty(itemContents))
                {
                    if(string.Equals(itemContents, RAND, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(itemContents, NEWID, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(itemContents, CRYPT_GEN_RANDOM, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            // Searches children depth first and returns at the first hit, so the rest of the
            // subtree is skipped once one random function is found.
            foreach (RuleSet item in rule.Children)
            {
                bool isInValidExpress = IsInValidExpression(item, contents);
                if (isInValidExpress)
                {
                    return isInValidExpress;
                }
            }

            // Reached when no node in this subtree names one of the three functions, including
            // leaf nodes with no children.
            return false;
        }
    }
}
