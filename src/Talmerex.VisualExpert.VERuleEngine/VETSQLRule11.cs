/*
 * Reports T-SQL INSERT statements that supply a VALUES list but name no target columns. Process
 * walks the whole parse tree recursively from its root. At each insert_statement node it looks
 * only at the direct children: an insertValues child with no column_list child adds a SearchMatch
 * for that node to FailResults. INSERT forms without an insertValues child are never reported by
 * this rule.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule11 : VECodeRule
    {
        public override string Description =>
            "INSERT statements should explicitly list the columns to be set";

        /// <summary>
        /// Parse-tree rule names, compared case-insensitively with RuleName.
        /// </summary>
        public const string Insert_statement = "insert_statement";
        public const string InsertValues = "insertValues";
        public const string Column_list = "column_list";
       
        public VETSQLRule11() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true)
        {
            TechDebt = 5; // 5 minutes.
        }

        public VETSQLRule11(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<String>? regexPatterns = null)
        : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetNonCompliantCode();
            codeChanges.Add(@"INSERT INTO Production.UnitMeasure  <span style=""color:#FF0000"";><b> --Non compliant code (Columns list is missing)</b></span>
VALUES (N'FT', N'Feet', '20080414');");
            return codeChanges;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeChanges = base.Doc_GetCompliantCode();
            codeChanges.Add(@"INSERT INTO Production.UnitMeasure (Name, UnitMeasureCode, ModifiedDate)   <span style=""color:#008000;"";><b> --Compliant code (Explicitly list the columns to be set)</b></span>
VALUES (N'Square Yards', N'Y2', GETDATE());");
            return codeChanges;
        }

        public override void Process(VERuleData data)
        {
            FindInsertStatementsWithoutColumnsList(data);
        }

        private void FindInsertStatementsWithoutColumnsList(VERuleData data)
        {
            // An empty tree yields no results.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindInsertStatementsWithoutColumnsListInternal(data.ASTBuilder.Root, data.FailResults,
                data.SourceCodeExtractedId);
        }

        private void FindInsertStatementsWithoutColumnsListInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Insert_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children are inspected, so an insertValues or column_list deeper in
                // the subtree does not count toward either test.
                if (rule.Children.Any(c => string.Equals(InsertValues, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    // If Insert doesn't have an column list.
                    if (!rule.Children.Any(c => string.Equals(Column_list, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // The reported location covers the whole insert_statement node rather than
                        // the place where the column list would go.
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
            // Recursion continues into children even after a match, so any insert_statement nested
            // below this one is checked as well.
            foreach (RuleSet child in rule.Children)
            {
                FindInsertStatementsWithoutColumnsListInternal(child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
