/*
 * Reports join clauses whose join type carries the FULL keyword. Process walks the whole parsed
 * tree. At each join_clause it takes the first outer_join_type child, scans that node's direct
 * children for full_key and outer_key, and adds one SearchMatch at the join clause when full_key
 * was seen. Only the non-compliant documentation list gets a sample; the compliant one returns the
 * base list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags a join_clause whose outer_join_type holds a full_key child, with or without an outer_key child.
    /// </summary>
    public class VEPLSQLRule86 : VECodeRule
    {
        public const string Full_key = "full_key";
        public const string Outer_key = "outer_key";
        public const string Outer_join_type = "outer_join_type";

        public override string Description => "FULL OUTER JOINS should be used with caution";

        public VEPLSQLRule86() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            TechDebt = 3;
        }

        public VEPLSQLRule86(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode() 
        {
            List<string> lsString = base.Doc_GetNonCompliantCode();
            lsString.Add("SELECT emp.first_name,\r\n\temp.last_name,\r\n\tdept.department_id,\r\n\tdept.department_name\r\nFROM employees emp \r\nFULL OUTER JOIN departments dept ON (emp.department_id = dept.department_id); <span style=\"color:#FF0000\";><b>--Non compliant code </b></span>");
            return lsString; 
        }

        public override List<string> Doc_GetCompliantCode() 
        {
            List<string> lsString = base.Doc_GetCompliantCode();
            return lsString; 
        } 

        public override void Process(VERuleData data)
        {
            FindFULLOUTERJOIN(data);
        }

        private void FindFULLOUTERJOIN(VERuleData data)
        {
            // An empty root returns without adding results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindFULLOUTERJOINInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindFULLOUTERJOINInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A join_clause with no children, with no outer_join_type child, or whose
            // outer_join_type has no children is not flagged. The walk still continues into its
            // children.
            if (string.Equals(rule.RuleName, "join_clause", StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    RuleSet? iJoinTypeRule = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, Outer_join_type, StringComparison.OrdinalIgnoreCase));
                    if(iJoinTypeRule != null && iJoinTypeRule.Children.Count > 0)
                    {
                        bool hasFullKeyword = false;
                        bool hasOuterKeyword = false;
                        // Only direct children of outer_join_type are checked, so a full_key
                        // deeper in that subtree is not seen. A join type holding outer_key
                        // without full_key is not flagged.
                        foreach (var iChildRule in iJoinTypeRule.Children)
                        {
                            if (string.Equals(iChildRule.RuleName, Full_key, StringComparison.OrdinalIgnoreCase))
                            {
                                hasFullKeyword = true;
                            }
                            else if (string.Equals(iChildRule.RuleName, Outer_key, StringComparison.OrdinalIgnoreCase))
                            {
                                hasOuterKeyword = true;
                            }
                        }

                        // The OUTER keyword is optional, so a join written as FULL JOIN without OUTER
                        // matches here too.
                        if (hasFullKeyword)
                        {
                            // The match covers the whole join clause node rather than only the
                            // FULL keyword.
                            VELocationInfo iLocationInfo = rule.SetLinkLocationInfo();
                            SearchMatch iResSearchMatch = new SearchMatch(base.VERuleID, iLocationInfo, sourceCodeExtractedId);
                            iResSearchMatch.ReferencedRule = this;
                            failResults.Add(iResSearchMatch);
                        }
                    }
                }
            }

            // Recursion continues below a reported clause, so a join clause in its subtree is
            // checked too.
            foreach (RuleSet iLocalRule in rule.Children)
            {
                FindFULLOUTERJOINInternal(contents, iLocalRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
