/*
 * Reports T-SQL statements that use TOP. A query specification is reported when its first child is
 * a selectClause with a top_key child and none of its own direct children is an orderByClause.
 * DELETE, UPDATE, MERGE and INSERT statements are reported whenever a top_key is a direct child,
 * with no ORDER BY check. The walk is a recursive pre-order traversal from the root that appends
 * each hit to FailResults.
 */
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule13 : VECodeRule
    {
        public override string Description =>
            "Queries that use TOP should have an ORDER BY";

        /// <summary>
        /// Parse-tree rule names, compared case-insensitively with RuleName.
        /// </summary>
        public const string QuerySpecification = "querySpecification";
        public const string SelectClause = "selectClause";
        public const string Top_key = "top_key";
        public const string OrderByClause = "orderByClause";
        public const string Insert_statement = "insert_statement";
        public const string Merge_statement = "merge_statement";
    
        public VETSQLRule13() :
            this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            // RemediationCost is set here; the constructor with parameters leaves it at whatever
            // the base sets.
            RemediationCost = 2; // 2 minutes.
        }

        public VETSQLRule13(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<String>? regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetNonCompliantCode();
            codeChanges.Add(@"SELECT TOP(10)JobTitle, HireDate  <span style=""color:#FF0000"";><b> --Non compliant code (Query use TOP without Order By clause, which will select the first 10 random employees.)</b></span>
FROM HumanResources.Employee;  
GO  
");
            return codeChanges;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetCompliantCode();
            codeChanges.Add(@"SELECT TOP(10)JobTitle, HireDate  <span style=""color:#008000;"";><b> --Compliant code (Query use TOP with Order By clause, which will select the first 10 employees hired most recently.  )</b></span>
FROM HumanResources.Employee  
ORDER BY HireDate DESC;  
GO");
            return codeChanges;
        }

        public override void Process(VERuleData data)
        {
            FindQueriesThatUseTOPWithoutOrderBy(data);
        }

        private void FindQueriesThatUseTOPWithoutOrderBy(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindQueriesThatUseTOPWithoutOrderByInternal(data.ASTBuilder.Root, data.FailResults,
                data.SourceCodeExtractedId);
        }

        private void FindQueriesThatUseTOPWithoutOrderByInternal(RuleSet rule, List<SearchMatch> failResults,
                                                                                        int sourceCodeExtractedId)
        {
            if (string.Equals(QuerySpecification, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // TOP is only looked for in the first child, and only when that child is the
                // selectClause.
                if (rule.Children.Count > 0 && 
                    string.Equals(SelectClause, rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // top_key must be a direct child of selectClause; a TOP deeper inside the
                    // clause is not found.
                    if (rule.Children[0].Children.Any(c => string.Equals(Top_key, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // If querySpecification doesn't have an order by clause.
                        if (!rule.Children.Any(c => string.Equals(OrderByClause, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                        {
                            // Only direct children of the querySpecification were searched for
                            // orderByClause; when none is there, the whole querySpecification node
                            // is reported.
                            VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                            var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
            }
            else if (string.Equals("delete_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                     || string.Equals("update_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                     || string.Equals(Merge_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                     || string.Equals(Insert_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // For data-modification statements the presence of TOP alone leads to a result,
                // because no orderByClause is looked for in this branch.
                if (rule.Children.Any(c => string.Equals(Top_key, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                    var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
            // Recursion continues below a reported node, so nested query specifications with TOP
            // are checked and can be reported in addition to the enclosing statement.
            foreach (RuleSet child in rule.Children)
            {
                FindQueriesThatUseTOPWithoutOrderByInternal(child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
