/*
 * Reports double-quoted T-SQL identifiers whose unquoted text is in
 * VERuleHelper.TSQLReservedKeywords. FindReservedkeywordsInternal walks the whole parse tree depth
 * first and picks out name nodes, function names under CREATE or ALTER FUNCTION statements, select
 * items and table sources. Name nodes go to CheckReservedKeywords, which splits their dbObject
 * into identifier parts, while table sources are tested on their whole text. Every candidate ends
 * in IsReservedKeywords, which adds a fail result at the location it is given; nothing runs when
 * the tree is empty or the keyword set is null.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule77 : VECodeRule
    {
        /// <summary>
        /// These are grammar rule names compared with RuleSet.RuleName using OrdinalIgnoreCase.
        /// Some names used below, such as cursor_name, type_name, procedure_name, function_name,
        /// dbObject and identifier, are written inline instead.
        /// </summary>
        public const string SelectItem = "selectItem";
        public const string TableSource = "tableSource";
        public const string Column = "column";
        public const string TableColumns = "tableColumns";

        public const string Alter_function_statement = "alter_function_statement";
        public const string Create_function_statement = "create_function_statement";

        public const string Table_or_indexed_view_name = "table_or_indexed_view_name";
        public const string Module_name = "module_name";
        public const string Database_name = "database_name";
        public const string Source_database_name = "source_database_name";
        public const string Schema_name = "schema_name";
        public const string Owner_name = "owner_name";
        public const string Role_name = "role_name";
        public const string Synonym_name = "synonym_name";
        public const string Collation_name = "collation_name";
        public const string Table_name = "table_name";
        public const string Trigger_name = "trigger_name";
        public const string Table_name_only = "table_name_only";
        public const string View_name = "view_name";
        public const string Referenced_table_name = "referenced_table_name";
        public const string Sequence_name = "sequence_name";
        public const string Column_name = "column_name";
        public const string Column_name_only = "column_name_only";
        public const string Ref_column = "ref_column";
        public const string Assembly_name = "assembly_name";

        public override string Description
        {
            get { return "Reserved keywords should not be used as identifiers or object names"; }
        }

        public VETSQLRule77() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            this.TechDebt = 3;
        }

        public VETSQLRule77(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codes = base.Doc_GetNonCompliantCode();
            // This sample has no format placeholder, so unlike VETSQLRule75 and VETSQLRule76 it is
            // not passed through string.Format.
            codes.Add(@"SELECT ""FROM"", ""GO"", ""TOP"" <span style=""color:#FF0000"";><b> --Non compliant code (Reserved keyword used as a identifiers or object names)</b></span>
FROM Production.Product");
            return codes;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindReservedkeywords(data);
        }

        private void FindReservedkeywords(VERuleData data)
        {
            // The null test on the keyword set here is what lets IsReservedKeywords call Contains
            // without checking it again.
            if (data.ASTBuilder.Root.Children.Count == 0 || VERuleHelper.TSQLReservedKeywords == null)
            {
                return;
            }

            FindReservedkeywordsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindReservedkeywordsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // These node kinds name objects, columns, types, procedures and similar. Only those
            // whose first child is a dbObject are checked; other shapes are passed over, and only
            // their children are visited.
            if (string.Equals(Table_or_indexed_view_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Module_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Database_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Source_database_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Schema_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Owner_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Role_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Synonym_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Collation_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Table_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("cursor_name", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Trigger_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Table_name_only, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(View_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Referenced_table_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Sequence_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Column_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Column_name_only, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Ref_column, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("type_name", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Assembly_name, rule.RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("procedure_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0
                    && string.Equals("dbObject", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    CheckReservedKeywords(rule.Children[0], contents, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("function_name", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A function_name is checked only when its direct parent is a create or alter
                // function statement and its first child is a dbObject. function_name nodes under
                // any other parent are not checked here.
                if (rule.Parent != null && (string.Equals(Create_function_statement, rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals(Alter_function_statement, rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
                        && rule.Children.Count > 0 && string.Equals("dbObject", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    CheckReservedKeywords(rule.Children[0], contents, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals(SelectItem, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only select items whose first child is a column or tableColumns node are
                // inspected, using the dbObject found beneath that child. If no dbObject is found,
                // the item is skipped.
                if (rule.Children.Count > 0 && (string.Equals(Column, rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                                                || string.Equals(TableColumns, rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    RuleSet dbObject = VERuleHelper.FindRuleByName(rule.Children[0], "dbObject");
                    if (dbObject != null)
                    {
                        CheckReservedKeywords(dbObject, contents, failResults, sourceCodeExtractedId);
                    }
                }
            }
            else if (string.Equals(TableSource, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Unlike the other branches, the whole text of the table source is tested as one
                // name rather than split into identifier parts, and any result is reported at the
                // table source's own location.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string name = VECodeRuleHelper.GetContent(locationInfo, contents, false);
                this.IsReservedKeywords(name, locationInfo, failResults, sourceCodeExtractedId);
            }

            // The walk continues into the children whatever the node matched, so nested name nodes
            // are checked independently of their parents.
            foreach (RuleSet item in rule.Children)
            {
                this.FindReservedkeywordsInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckReservedKeywords(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only direct children named identifier are taken, and each one gets a check of its
            // own.
            List<RuleSet> identifierParts = rule.Children.Where(c => string.Equals(c.RuleName, "identifier", StringComparison.OrdinalIgnoreCase)).ToList();
            if (identifierParts != null && identifierParts.Count > 0)
            {
                foreach (RuleSet item in identifierParts)
                {
                    string name = VECodeRuleHelper.GetContent(item, contents, false);
                    // Each part is reported at the dbObject's location rather than its own, so two
                    // reserved parts in one name give two results at the same place.
                    this.IsReservedKeywords(name, rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                }
            }
        }

        private void IsReservedKeywords(string name, VELocationInfo locationinfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // Trimming comes before the quote test, so whitespace around the extracted text
                // does not hide a quoted name.
                name = name.Trim();
                // Only double-quoted names are tested, and TrimByQuotes strips the quotes before
                // the lookup. For example, "FROM" becomes FROM and is looked up, while an unquoted
                // or bracketed name never reaches the keyword set.
                if (name.StartsWith("\"") && name.EndsWith("\"") && VERuleHelper.TSQLReservedKeywords.Contains(name.TrimByQuotes()))
                {
                    this.AddToFailResult(failResults, locationinfo, sourceCodeExtractedId);
                }
            }
        }

        private void AddToFailResult(List<SearchMatch> failResults, VELocationInfo locationinfo, int sourceCodeExtractedId)
        {
            SearchMatch searchMatch = new SearchMatch(VERuleID, locationinfo, sourceCodeExtractedId);
            // Each result is tied back to this rule through ReferencedRule.
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }
    }
}
