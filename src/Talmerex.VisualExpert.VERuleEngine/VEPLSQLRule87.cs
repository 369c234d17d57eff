/*
 * Reports each DECODE call by finding decode_key nodes in the parsed tree. Process walks the tree
 * from the root depth first. Each node named decode_key, compared ignoring case, adds one
 * SearchMatch at that node, so nested DECODE calls give one match each. The Doc methods supply an
 * HTML-marked DECODE query and its CASE equivalent.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule87 : VECodeRule
    {
        public const string DECODE_KEY = "decode_key";

        public override string Description => "CASE should be used rather than DECODE";

        public VEPLSQLRule87() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule87(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode();
            lsString.Add("SELECT Id,\r\nDECODE (statecode, 101, 'New York', <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n    201, 'New Jersey', \r\n    301, 'Seattle', \r\n    401, 'San Francisco',\r\n    'Unknown') \r\n\"Service Center Location\"\r\nFROM cars\r\nWHERE cars.Id < 1000; ");
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            lsString.Add("SELECT Id,\r\n       CASE statecode <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\t\t\tWHEN 101 THEN 'New York' \r\n\t\t\tWHEN 201 THEN 'New Jersey' \r\n\t\t\tWHEN 301 THEN 'Seattle' \r\n\t\t\tWHEN 401 THEN 'San Francisco'\r\n\t\t\tElse 'Unknown'\r\n\t\tEND\r\nFROM cars\r\nWHERE Id < 1000;");
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindDECODECall(data);
        }

        private void FindDECODECall(VERuleData data)
        {
            // An empty root returns without adding results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindDECODECallInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDECODECallInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The call's arguments are not checked; any decode_key node counts, wherever it sits.
            if (string.Equals(rule.RuleName, DECODE_KEY, StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo iLocalLlocationInfo = rule.SetLinkLocationInfo();
                    SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocalLlocationInfo, sourceCodeExtractedId);
                    iResSearchMatch.ReferencedRule = this;
                    failResults.Add(iResSearchMatch);
            }


            // Children are always visited, including those of a matched node, so a DECODE passed
            // as an argument to another DECODE is reported separately.
            foreach (RuleSet iLocalRule in rule.Children)
                {
                    FindDECODECallInternal(contents, iLocalRule, failResults, sourceCodeExtractedId);
                }
        }
    }
}
