namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    ///<Summary>
    /// Class that represents a rule of type PLSQL .
    ///</Summary>
    public class VEPLSQLRule102 : VECodeRule
    {
        #region constructor

        /// <summary>
        /// Flags a WHERE clause that contains EXISTS followed by a subquery.
        /// </summary>
        public override string Description =>"SQL EXISTS subqueries should not be used";
        /// <Summary>
        /// Default constructor.
        /// </Summary>
        public VEPLSQLRule102() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) { TechDebt = 5; }

        /// <Summary>
        /// Constructor with parameters.
        /// </Summary>
        /// <param name="cateotry"> The category of the rule.</param>
        /// <param name="impactLevel"> The Impact level of the rule.</param>
        /// <param name="veLanguage"> The language affected by the rule.</param>
        /// <param name="matchType"> The match criteria to use.</param>
        /// <param name="regexPatterns"> The rule regular expression.</param>
        /// <param name="active">Is the rule activated ?</param>
        /// <param name="isIgnoreCase">Is case ignored ?</param>
        public VEPLSQLRule102(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType= VEMatchType.Text, bool isIgnoreCase= true, List<string> regexPatterns= null)
            : base (cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add( "SELECT \r\n" +
            "    NAME,\r\n" +
            "    ADDRESS,\r\n" +
            "    CREDIT_LIMIT       \r\n" +
            "FROM\r\n" +
            "    CUSTOMERS\r\n" +
            "WHERE EXISTS (SELECT NAME FROM VENDOR WHERE VENDOR.NAME = CUSTOMERS.NAME) <span style=\"color:#FF0000\";><b>--Non compliant code (SQL EXISTS sub-queries is used)</b></span>");

                return code;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            code.Add("SELECT \r\n" +
            "    NAME,\r\n" +
            "    ADDRESS,\r\n" +
            "    CREDIT_LIMIT       \r\n" +
            "FROM\r\n" +
            "    CUSTOMERS\r\n" +
            "INNER JOIN VENDOR \r\n" +
            "\tON VENDOR.NAME IS NOT NULL AND VENDOR.NAME = CUSTOMERS.NAME;  <span style=\"color:#008000;\";><b>--Compliant code (SQL EXISTS sub-queries is not used)</b></span>");

            return code;
        }
        #endregion

        ///<Summary>
        /// Finds search matches for this rule.
        ///</Summary>
        /// <param name="data">The Rule Data</param>
        public override void Process(VERuleData data)
        {
            FindSQLEXISTSSubqueries(data);
        }

        #region  Find SQL EXISTS Subqueries

        /// <summary>
        /// Find SQL EXISTS Subqueries that is not Supported
        /// </summary>
        /// <param name="data">The Rule Data</param>
        private void FindSQLEXISTSSubqueries(VERuleData data)
        {            
            // With an empty parse tree there is nothing to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            FindSQLEXISTSSubqueriesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }


        /// <summary>
        /// Find SQL EXISTS Subqueries that is not Supported
        /// </summary>
        /// <param name="contents">The contents</param>
        /// <param name="rule">The Rule</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        private void FindSQLEXISTSSubqueriesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // EXISTSSubqueries searches the clause subtree but skips nested WHERE clauses; those
            // are checked on their own as the walk descends.
            if (string.Equals("where_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase) && EXISTSSubqueries(rule))
            {
                // The match spans the whole WHERE clause, not just the EXISTS expression.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
                
            foreach (RuleSet child in rule.Children)
            {
                FindSQLEXISTSSubqueriesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }


        /// <summary>
        /// Check if Where clause contain SQL Exists subqueries
        /// </summary>
        /// <param name="rule">The Rule</param>
        /// <returns>True if an EXISTS subquery is found.</returns>
        private bool EXISTSSubqueries(RuleSet rule)
        {
            // Expected tree shape: unary_expression > exists_key, plus unary_expression > atom >
            // select_statement. EXISTS with any other operand is not reported.
            if (string.Equals("unary_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                if (rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "exists_key", StringComparison.OrdinalIgnoreCase)) != null)
                {
                    RuleSet childrule2 = rule.Children.FirstOrDefault( c => string.Equals(c.RuleName, "unary_expression", StringComparison.OrdinalIgnoreCase));

                    if (childrule2 != null && childrule2.Children.Count > 0)
                    {
                        RuleSet childrule3 = childrule2.Children[0];
                        // Only the first child of the operand is looked at, so a subquery in any
                        // other position is not seen.
                        if (string.Equals("atom", childrule3.RuleName, StringComparison.OrdinalIgnoreCase) && childrule3.Children.Count > 0)
                        {
                            RuleSet childrule4 = childrule3.Children[0];
                            if (string.Equals("select_statement", childrule4.RuleName, StringComparison.OrdinalIgnoreCase))
                                return true;
                        }
                    }
                }
            }

            // A depth-first search that stops at the first hit; one match is enough to flag the
            // clause.
            foreach (RuleSet child in rule.Children)
            {
                if (string.Equals("where_clause", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    continue;
                bool hasfound = EXISTSSubqueries(child);
                if (hasfound)
                    return hasfound;
            }

            return false;
        }

        #endregion
    }
}
