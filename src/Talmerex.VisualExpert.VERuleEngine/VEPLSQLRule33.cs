/*
 * Flags SELECT query blocks whose FROM tables are not all tied together by a comparison, either in
 * a JOIN ... ON condition or, for comma-separated FROM lists, in the WHERE clause. Process walks
 * the whole parse tree from the root. At each query_block, a fresh dictionary maps every table
 * name found in the FROM clause to its alias, or to null when there is none. Each relational
 * expression with exactly two operands then removes the tables named by the qualifiers of those
 * operands, matched against either the name or the alias. Any table left over means some joined
 * table is not involved in a condition, and one failure is recorded for that block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule33 : VECodeRule
    {
        /// <summary>
        /// Parse-tree rule names, matched case-insensitively against RuleSet.RuleName. DOT
        /// separates a qualifier from a column name in an operand such as p.Id.
        /// </summary>
        public const string Cross_key = "cross_key";
        public const string Tableview_name = "tableview_name";
        public const string Join_on_part = "join_on_part";
        public const char DOT = '.';

        public override string Description
        {
            get
            {
                return "SQL JOIN conditions should involve all joined tables";
            }
        }

        /// <summary>
        /// Default configuration: a low-impact maintainability rule for PL/SQL, active, with regex
        /// match type, ignore case and no regex patterns. The actual check is the parse-tree walk
        /// started by Process.
        /// </summary>
        public VEPLSQLRule33()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            this.TechDebt = 10;
        }

        public VEPLSQLRule33(VERuleType cateotry, VERuleImpactLevel impactLevel,
            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType,
                  isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Adds this rule's failing example to the base documentation samples. The two comma-joined
        /// tables have no WHERE comparison, so both stay in the table dictionary and the block is
        /// reported.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(@"SELECT p.Name AS ProductName, pv.Name AS VendorName 
FROM Production.Product p, Purchasing.ProductVendor pv;         <span style=""color:#FF0000"";><b>--Non compliant code (SQL JOIN conditions not involve all joined tables)</b></span>");

            return nonCompliantCode;
        }

        /// <summary>
        /// In the compliant sample, the comparison p.Id = pv.Product_Id yields the qualifiers p and
        /// pv. These match both aliases and empty the dictionary.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(@"SELECT p.Name AS ProductName, pv.Name AS VendorName 
FROM Production.Product p, Purchasing.ProductVendor pv
Where p.Id = pv.Product_Id;         <span style=""color:#008000;"";><b>--Compliant code (SQL JOIN conditions involve all joined tables)</b></span>");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindTablesWithoutAliased(data);
        }

        private void FindTablesWithoutAliased(VERuleData data)
        {
            // An empty tree has no query blocks, so nothing is reported.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTablesWithoutAliasedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTablesWithoutAliasedInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // Only query_block nodes are evaluated here. Every node, including a query_block,
            // passes the walk on to its children at the end.
            if (string.Equals("query_block", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Keys are table names compared ordinal case-insensitively, and values are aliases
                // or null. isHasJoinCondition records whether join clauses were seen.
                // isNotHavingAlias records whether the block had more than one table and so needs
                // a check.
                Dictionary<string, string> tablesCollection = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                bool isHasJoinCondition = false;
                bool isNotHavingAlias = false;
                // The failure location defaults to the whole query block and is narrowed to the
                // FROM clause when one exists.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                RuleSet from_clause = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "from_clause", StringComparison.OrdinalIgnoreCase));
                if (from_clause != null && from_clause.Children.Count > 0)
                {
                    locationInfo = from_clause.SetLinkLocationInfo();
                    RuleSet table_ref_list = from_clause.Children.FirstOrDefault(c => string.Equals("table_ref_list", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (table_ref_list != null && table_ref_list.Children.Count > 0)
                    {
                        // A single table_ref child is the form where joined tables hang off that
                        // table_ref as join_clause children. Several children form the
                        // comma-separated list handled in the else branch.
                        if (table_ref_list.Children.Count == 1)
                        {
                            foreach (var item in table_ref_list.Children)
                            {
                                if (string.Equals("table_ref", item.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    FillTables(item, contents, tablesCollection);
                                    List<RuleSet> join_clause_list = item.Children.Where(c => string.Equals(c.RuleName, "join_clause", StringComparison.OrdinalIgnoreCase)).ToList();
                                    if (join_clause_list != null && join_clause_list.Count > 0)
                                    {
                                        // This is set even when every join is NATURAL or CROSS, so
                                        // the WHERE clause fallback below is then skipped.
                                        isHasJoinCondition = true;
                                        foreach (var joinClause in join_clause_list)
                                        {
                                            if (joinClause.Children.Count > 0)
                                            {
                                                // NATURAL and CROSS joins carry no ON condition, so
                                                // their tables are not added and cannot cause a
                                                // failure.
                                                if (!joinClause.Children.Any(c => string.Equals(c.RuleName, "natural_key", StringComparison.OrdinalIgnoreCase) ||
                                                    string.Equals(c.RuleName, Cross_key, StringComparison.OrdinalIgnoreCase)))
                                                {
                                                    FillTables(joinClause, contents, tablesCollection);
                                                }
                                            }
                                        }

                                        // With one table or fewer there is nothing to join, so
                                        // there is no check and no failure. Example: FROM a x JOIN
                                        // b y ON x.id = y.id fills {a: x, b: y}, and the ON
                                        // condition then removes both entries.
                                        if (tablesCollection.Count > 1)
                                        {
                                            isNotHavingAlias = true;
                                            foreach (var joinClause in join_clause_list)
                                            {
                                                if (joinClause.Children.Count > 0)
                                                {
                                                    // A join_clause without a join_on_part child removes
                                                    // no tables.
                                                    RuleSet join_on_part = joinClause.Children.FirstOrDefault(c => string.Equals(c.RuleName, Join_on_part, StringComparison.OrdinalIgnoreCase));
                                                    if (join_on_part != null && join_on_part.Children.Count > 0)
                                                    {
                                                        RuleSet condition = join_on_part.Children.FirstOrDefault(c => string.Equals(c.RuleName, "condition", StringComparison.OrdinalIgnoreCase));
                                                        // The conditions of all join clauses share one
                                                        // dictionary, so a table counts as involved if any
                                                        // ON condition of the block mentions it.
                                                        CheckNegatedExpressions(condition, contents, tablesCollection);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In a comma-separated FROM list, each table_ref adds one table, and
                            // the join conditions must come from the WHERE clause.
                            foreach (var item in table_ref_list.Children)
                            {
                                if (string.Equals("table_ref", item.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    FillTables(item, contents, tablesCollection);
                                }
                            }
                        }
                    }
                }

                // Comma-separated tables are checked against the WHERE clause. A missing or empty
                // WHERE clause leaves every table in the dictionary, which is the failing case in
                // the documentation sample.
                if (!isHasJoinCondition && tablesCollection.Count > 1)
                {
                    isNotHavingAlias = true;
                    RuleSet where_clause = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "where_clause", StringComparison.OrdinalIgnoreCase));
                    if (where_clause != null && where_clause.Children.Count > 0)
                    {
                        CheckNegatedExpressions(where_clause, contents, tablesCollection);
                    }
                }

                // At most one failure is recorded per query block, however many tables remain
                // unreferenced.
                if (isNotHavingAlias && tablesCollection.Count > 0)
                {
                    SetFailResults(locationInfo, failResults, sourceCodeExtractedId);
                }
            }

            // Children are visited even after a query block has been evaluated, so subqueries
            // inside it are checked with their own dictionaries.
            foreach (var item in rule.Children)
            {
                FindTablesWithoutAliasedInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Walks the condition subtree and, at each negated_expression, removes the tables its
        /// comparison refers to. Nested negated expressions are reached by the same recursion.
        /// </summary>
        private void CheckNegatedExpressions(RuleSet rule, string contents, Dictionary<string, string> tablesCollection)
        {
            if (string.Equals("negated_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                RemoveFromTablesCollection(rule, contents, tablesCollection);
            }

            foreach (var item in rule.Children)
            {
                CheckNegatedExpressions(item, contents, tablesCollection);
            }
        }

        /// <summary>
        /// Adds the table named under the node's table_ref_aux child, with the text of its direct
        /// table_alias child as the alias, or null if there is none. Names are source text read
        /// through VECodeRuleHelper.GetContent. A name already present keeps its first alias.
        /// </summary>
        private void FillTables(RuleSet rule, string contents, Dictionary<string, string> tablesCollection)
        {
            if (rule.Children.Count == 0)
            {
                return;
            }

            RuleSet table_ref_aux = rule.Children.FirstOrDefault(c => string.Equals("table_ref_aux", c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (table_ref_aux == null || table_ref_aux.Children.Count == 0)
            {
                return;
            }

            RuleSet tableview_name = VERuleHelper.FindRuleByName(table_ref_aux, Tableview_name);
            if (tableview_name != null)
            {
                string tableName = VECodeRuleHelper.GetContent(tableview_name, contents, true);
                if (!string.IsNullOrEmpty(tableName))
                {
                    RuleSet table_alias = table_ref_aux.Children.FirstOrDefault(c => string.Equals(c.RuleName, "table_alias", StringComparison.OrdinalIgnoreCase));
                    string aliasName = null;
                    if (table_alias != null)
                    {
                        aliasName = VECodeRuleHelper.GetContent(table_alias, contents, true);
                    }

                    if (!tablesCollection.ContainsKey(tableName))
                    {
                        tablesCollection.Add(tableName, aliasName);
                    }
                }
            }
        }

        /// <summary>
        /// Only a relational_expression with exactly two children, its operands, is used. For each
        /// operand written as qualifier.column, the qualifier is removed from the dictionary.
        /// Example: p.Id = 5 removes only the p table, since 5 has no dot.
        /// </summary>
        private void RemoveFromTablesCollection(RuleSet rule, string contents, Dictionary<string, string> tablesCollection)
        {
            if (rule == null || rule.Children.Count == 0)
            {
                return;
            }

            RuleSet relational_expression = VERuleHelper.FindRuleByName(rule, "relational_expression");
            if (relational_expression == null || relational_expression.Children.Count != 2)
            {
                return;
            }

            string tableName1 = GetTableNameFromExpression(relational_expression.Children[0], contents);
            if (!string.IsNullOrEmpty(tableName1))
            {
                RemoveTablesCollection(tableName1, tablesCollection);
            }

            string tableName2 = GetTableNameFromExpression(relational_expression.Children[1], contents);
            if (!string.IsNullOrEmpty(tableName2))
            {
                RemoveTablesCollection(tableName2, tablesCollection);
            }
        }

        /// <summary>
        /// Removes the first entry whose table name or alias equals the qualifier, ignoring case
        /// under the current culture. No match leaves the dictionary unchanged, and at most one
        /// entry is removed per call.
        /// </summary>
        private void RemoveTablesCollection(string tableName, Dictionary<string, string> tablesCollection)
        {
            string keyName = string.Empty;
            foreach (var item in tablesCollection)
            {
                if (string.Equals(item.Key, tableName, StringComparison.CurrentCultureIgnoreCase))
                {
                    keyName = item.Key;
                    break;
                }
                else if (string.Equals(item.Value, tableName, StringComparison.CurrentCultureIgnoreCase))
                {
                    keyName = item.Key;
                    break;
                }
            }

            if (string.IsNullOrEmpty(keyName))
            {
                return;
            }

            tablesCollection.Remove(keyName);
        }

        /// <summary>
        /// Returns the operand text ending just before its first dot, e.g. pv from pv.Product_Id.
        /// Returns null when the text is empty or has no dot. For a text with several dots, only
        /// the first segment is returned.
        /// </summary>
        private string GetTableNameFromExpression(RuleSet rule, string contents)
        {
            string tableName1 = VECodeRuleHelper.GetContent(rule, contents, true);
            if (string.IsNullOrEmpty(tableName1))
            {
                return null;
            }

            int pointIndex = tableName1.IndexOf(DOT);
            if (pointIndex == -1)
            {
                return null;
            }

            string tableName = VECodeRuleHelper.GetContent(0, pointIndex - 1, tableName1, true);
            return tableName;
        }

        /// <summary>
        /// Records one failure for this rule at the given location, tagged with the source id and a
        /// reference back to this rule instance.
        /// </summary>
        private void SetFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            SearchMatch fail = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
            fail.ReferencedRule = this;
            failResults.Add(fail);
        }
    }
}
