/*
 * Flags PL/SQL table references that have no alias by walking the parse tree from its root and
 * checking join clauses and multi-table FROM lists. Process passes the tree to a recursive walk.
 * The walk decides which table nodes to test and passes each one, with the node to report against,
 * to CheckTableAliasExist. A finding is a SearchMatch added to the shared FailResults list and is
 * located at the clause, not at the table. A FROM clause with a single table and no join is never
 * tested, so a lone unaliased table passes.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule150 : VECodeRule
    {
        #region Properties

        public override string Description
        {
            get
            {
                return "Tables should be referenced using meaningful aliases";
            }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule150()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Only the parameterless constructor sets the debt weight; the full constructor leaves
            // TechDebt to the base class.
            TechDebt = 1;
        }

        public VEPLSQLRule150(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Implementation

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantList = base.Doc_GetNonCompliantCode();

            // The samples are HTML fragments, and the quotes in the span markup are doubled
            // because this is a verbatim string.
            nonCompliantList.Add(@"SELECT 
    CUSTOMERS.NAME,
    ADDRESS,
    CREDIT_LIMIT       
FROM CUSTOMERS                  <span style=""color:#FF0000"";><b>--Non compliant code (Tables are not aliased)</b></span>
INNER JOIN VENDOR               <span style=""color:#FF0000"";><b>--Non compliant code (Tables are not aliased)</b></span>
	ON VENDOR.NAME IS NOT NULL AND VENDOR.NAME = CUSTOMERS.NAME;");

            return nonCompliantList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantList = base.Doc_GetCompliantCode();

            compliantList.Add(@"SELECT 
    cust.NAME,
    cust.ADDRESS,
    cust.CREDIT_LIMIT       
FROM CUSTOMERS cust                 <span style=""color:#008000;"";><b>--Compliant code (Aliased used for tables)</b></span>
INNER JOIN VENDOR ven               <span style=""color:#008000;"";><b>--Compliant code (Aliased used for tables)</b></span>
	ON ven.NAME IS NOT NULL AND ven.NAME = cust.NAME");

            return compliantList;
        }

        public override void Process(VERuleData data)
        {
            this.FindTablesWithoutAliased(data);
        }

        private void FindTablesWithoutAliased(VERuleData data)
        {
            // An empty tree produces no findings and skips the walk.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindTablesWithoutAliasedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTablesWithoutAliasedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            // A join_clause is checked as its own node and reported at itself. The walk still
            // descends afterwards, so a join nested in a FROM clause is checked here as well as
            // through the from_clause branch.
            if (string.Equals("join_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                this.CheckTableAliasExist(rule, rule, failResults, sourceCodeExtractedId);

            }
            else if (string.Equals("from_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var tableRefList = rule.Children.FirstOrDefault(c => string.Equals("table_ref_list", c.RuleName, StringComparison.OrdinalIgnoreCase));

                if (tableRefList != null && tableRefList.Children.Count > 0)
                {
                    // With exactly one entry in the list, the table is tested only when its
                    // table_ref also holds a join_clause child, so a FROM with one table and no
                    // join is skipped.
                    if (tableRefList.Children.Count == 1)
                    {
                        foreach (var item in tableRefList.Children)
                        {
                            if (string.Equals("table_ref", item.RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                var containsJoin = item.Children.Any(c => String.Equals(c.RuleName, "join_clause", StringComparison.OrdinalIgnoreCase));

                                if (containsJoin)
                                {
                                    this.CheckTableAliasExist(item, rule, failResults, sourceCodeExtractedId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With two or more entries, every table_ref child is tested, and each miss
                        // is reported at the from_clause.
                        foreach (var child in tableRefList.Children)
                        {
                            if (string.Equals("table_ref", child.RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                this.CheckTableAliasExist(child, rule, failResults, sourceCodeExtractedId);
                            }
                        }
                    }
                }
            }

            // Recursion runs for every node, matched or not, so clauses inside subqueries and
            // nested statements are reached.
            foreach (var child in rule.Children)
            {
                this.FindTablesWithoutAliasedInternal(contents, child, failResults, sourceCodeExtractedId);
            }

        }

        /// <summary>
        /// Looks at the first table_ref_aux child of the given node and records one failure,
        /// located at parent, when that child has no table_alias child. A node with no children or
        /// no table_ref_aux adds nothing.
        /// </summary>
        private void CheckTableAliasExist(RuleSet rule, RuleSet parent, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (rule.Children.Count == 0)
            {
                return;
            }

            var tableRefAux = rule.Children.FirstOrDefault(c => string.Equals("table_ref_aux", c.RuleName, StringComparison.OrdinalIgnoreCase));

            if (tableRefAux != null)
            {
                if (!tableRefAux.Children.Any(c => string.Equals(c.RuleName, "table_alias", StringComparison.OrdinalIgnoreCase)))
                {
                    // The location comes from parent, so the finding points at the enclosing FROM
                    // or JOIN clause. Two unaliased tables in one FROM list give two matches at
                    // the same location.
                    var failResult = new SearchMatch(this.VERuleID, parent.SetLinkLocationInfo(), sourceCodeExtractedId);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }
        }

        #endregion
    }
}
