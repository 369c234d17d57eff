/*
 * Flags column aliases that are not introduced by the AS keyword. The depth-first walk from the
 * root stops at each non-empty column_alias node. It reads that node's source text from
 * data.Contents through VECodeRuleHelper.GetContent, and StartsWithAsKeyword decides whether the
 * text begins with AS as a whole word. A failing alias is reported at its parent's location when
 * it has a parent, otherwise at its own. The walk continues into every child.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;




namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule75 : VECodeRule
    {
        /// <summary>
        /// Compared case-insensitively in StartsWithAsKeyword, so as, As and AS are all accepted.
        /// </summary>
        public const string AS = "AS";
        public override string Description => "Column aliases should be defined using AS";

        public VEPLSQLRule75()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // This rule carries a debt of 1, lower than the 5 used by the neighbouring rules.
            this.TechDebt = 1;
        }

        public VEPLSQLRule75(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // The red span follows the quoted alias that sits directly after the DECODE expression
            // with no AS between them.
            codeExamples.Add("SELECT Id,\r\n" +
                     ""+"       DECODE (statecode, 101, 'New York', \r\n" +
                     ""+"                             201, 'New Jersey', \r\n" +
                     ""+"                             301, 'Seattle', \r\n" +
                     ""+"                             401, 'San Francisco',\r\n" +
                     ""+"                                'Unknown') \r\n" +
                     "" +"       \"Service Center Location\" "+"<span style=\"color:#FF0000\";><b>--Non compliant code (Column aliases defined without using AS)</b></span>"+"\r\n"+
                     "" +"       FROM cars\r\n" +
                     "" +"       WHERE cars.Id < 1775");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("SELECT Id,\r\n" +
                     ""+"       DECODE (statecode, 101, 'New York', \r\n" +
                     ""+"                             201, 'New Jersey', \r\n" +
                     ""+"                             301, 'Seattle', \r\n" +
                     ""+"                             401, 'San Francisco',\r\n" +
                     ""+"                                'Unknown') As\r\n" +
                     "" +"       \"Service Center Location\" "+"<span style=\"color:#008000;\";><b>--Compliant code(Column aliases defined using AS)</b></span>"+"\r\n"+
                     "" +"       FROM cars\r\n" +
                     "" +"       WHERE cars.Id < 1775");
            return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            FindColumnAliasesWithoutAS(data);
        }

        

        private void FindColumnAliasesWithoutAS(VERuleData data)
        {
            // No parsed nodes means no aliases to check.
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindColumnAliasesWithoutASInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindColumnAliasesWithoutASInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only aliases with children are inspected. The text tested is whatever GetContent
            // returns for this node's span within contents.
            if (string.Equals("column_alias", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                // Null or empty text is never reported, since there is nothing to test.
                if (!string.IsNullOrEmpty(content) && (!StartsWithAsKeyword(content)))
                {

                    // When the alias has a parent, the match moves to the parent's span instead of
                    // the alias alone.
                    if (rule.Parent != null)
                    {
                        locationInfo = rule.Parent.SetLinkLocationInfo();
                    }
                    SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);

                }               
            }
            foreach (RuleSet child in rule.Children)
            {
                this.FindColumnAliasesWithoutASInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// The text must begin with AS, and the character after it, if any, must not be a letter,
        /// digit, _, $ or #. This keeps an alias such as ASSET or AS_OF from passing as the
        /// keyword. "AS total" gives true, "ASSET" gives false at the final check, and "as" on its
        /// own gives true by the length test.
        /// </summary>
        private static bool StartsWithAsKeyword(string content)
        {
            if (!content.StartsWith(VEPLSQLRule75.AS, StringComparison.OrdinalIgnoreCase)) { return false; }
            // Text that is exactly AS has no following character to examine.
            if (content.Length == VEPLSQLRule75.AS.Length) { return true; }
            char next = content[VEPLSQLRule75.AS.Length];
            return !(char.IsLetterOrDigit(next) || next == '_' || next == '$' || next == '#');
        }
    }
    
}
