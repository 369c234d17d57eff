/*
 * Reports cross joins in two forms found in the parsed tree. The first is a join_clause holding
 * both cross_key and join_key as direct children. The second is a table_ref_list with more than
 * one child. Process walks the whole tree depth first and adds one SearchMatch per hit to
 * data.FailResults. The non-compliant documentation gives one sample of each form: an explicit
 * CROSS JOIN and a comma-separated FROM list.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule88 : VECodeRule
    {
        public const string Cross_key = "cross_key";
        public const string Join_key = "join_key";

        public override string Description => "CROSS JOIN queries should not be used";

        public VEPLSQLRule88() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule88(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode();
            lsString.Add("SELECT p.Name AS ProductName, pv.Name AS VendorName  \r\nFROM Production.Product p   \r\nCROSS JOIN Purchasing.ProductVendor pv; <span style=\"color:#FF0000\";><b>--Non compliant code (Cross Join used in the query)</b></span>");
            lsString.Add("SELECT p.Name AS ProductName, pv.Name AS VendorName  \r\nFROM Production.Product p, Purchasing.ProductVendor pv; <span style=\"color:#FF0000\";><b>--Non compliant code (Cross Join used in the query</b></span>)");
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindCROSSJOIN(data);
        }

        private void FindCROSSJOIN(VERuleData data)
        {
            // An empty root returns without adding results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindCROSSJOINInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindCROSSJOINInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both keywords must be direct children of the join_clause. A clause with only one of
            // them, or with them deeper in its subtree, is not flagged.
            if (string.Equals(rule.RuleName, "join_clause", StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                        bool hasCrossKeyword = false;
                        bool hasJoinKeyword = false;
                        foreach (var iChildRule in rule.Children)
                        {
                            if (string.Equals(iChildRule.RuleName, Cross_key, StringComparison.OrdinalIgnoreCase))
                            {
                                hasCrossKeyword = true;
                            }
                            else if (string.Equals(iChildRule.RuleName, Join_key, StringComparison.OrdinalIgnoreCase))
                            {
                                hasJoinKeyword = true;
                            }
                        }

                        if (hasCrossKeyword && hasJoinKeyword)
                        {
                            VELocationInfo iLocationInfo = rule.SetLinkLocationInfo();
                            SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocationInfo, sourceCodeExtractedId);
                            iResSearchMatch.ReferencedRule = this;
                            failResults.Add(iResSearchMatch);
                        }
                    
                }
            }
            else if (string.Equals(rule.RuleName, "table_ref_list", StringComparison.OrdinalIgnoreCase))
            {
                // Only the child count is checked; no join condition is read. A list with a single
                // child passes.
                if (rule.Children.Count > 1)
                {
                    VELocationInfo iLocationInfo = new VELocationInfo();
                    // The match is placed at the parent node when there is one, so it covers the
                    // enclosing node rather than only the list.
                    if (rule.Parent != null)
                    {
                        iLocationInfo = rule.Parent.SetLinkLocationInfo();
                    }
                    else
                    {
                        iLocationInfo = rule.SetLinkLocationInfo();
                    }
                    SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocationInfo, sourceCodeExtractedId);
                    iResSearchMatch.ReferencedRule = this;
                    failResults.Add(iResSearchMatch);
                }
            }

            // The walk continues below each hit, so a join_clause or table_ref_list inside a
            // flagged node's subtree is reported as well.
            foreach (RuleSet iLocalRule in rule.Children)
            {
                FindCROSSJOINInternal(contents, iLocalRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
