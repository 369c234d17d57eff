/*
 * Reports every PL/SQL GOTO in a parsed syntax tree as a rule failure. Process passes the tree
 * root from the rule data to the recursive walk, which visits every node depth first. Each
 * goto_statement node that has exactly two children adds one SearchMatch to the shared failure
 * list. The two Doc_ methods extend the base sample lists with marked non-compliant and compliant
 * PL/SQL snippets.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule66 : VECodeRule
    {
        public override string Description
        {
            get { return "GOTO statements should not be used"; }
        }
    
        /// <summary>
        /// Default setup: maintainability, major impact, PL/SQL and active. Match type, ignore-case
        /// and patterns come from the full constructor's defaults. TechDebt is set to 5 after the
        /// chained call returns.
        /// </summary>
        public VEPLSQLRule66() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 5;
        }

        public VEPLSQLRule66(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, 
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> content = base.Doc_GetNonCompliantCode();

            // The sample is HTML, not plain PL/SQL. A span marks the offending line in red, and
            // the label brackets are entity-escaped so they show as literal angle brackets.
            content.Add(@"DECLARE
  first_name  VARCHAR2(25);
  customer_id     NUMBER(6) := 120;
BEGIN
 
  
  BEGIN
    DBMS_OUTPUT.PUT_LINE (first_name);
    customer_id := customer_id + 1;
 
    IF customer_id < 200 THEN
      GOTO get_customer_name;  <span style=""color:#FF0000"";><b>--Non compliant code (GOTO statement should not be used)</b></span>
    END IF;

    &lt;&lt;get_customer_name&gt;&gt;
      SELECT FIRSTNAME INTO first_name
      FROM CUSTOMERS
      WHERE Id = customer_id;
  END;
END;");
            
            return content;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> content = base.Doc_GetCompliantCode();

            content.Add(@"DECLARE
    first_name  VARCHAR2(25);
    customer_id NUMBER(6) := 120;
BEGIN
    BEGIN
        DBMS_OUTPUT.PUT_LINE(first_name);
        customer_id:= customer_id + 1;

        IF customer_id< 200 THEN            <span style=""color:#008000;"";><b>--Compliant code (GOTO statement is not used)</b></span>
            SELECT FIRSTNAME INTO first_name
            FROM CUSTOMERS
            WHERE Id = customer_id;
        END IF;
    END;
END;");

            return content;
        }

        public override void Process(VERuleData data)
        {
            CheckGOTOClause(data);
        }

        private void CheckGOTOClause(VERuleData data)
        {
            // A root with no children can hold no GOTO, so the walk is skipped and no matches are
            // added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            CheckGOTOClauseInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        
        private void CheckGOTOClauseInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only a goto_statement node with exactly two children is reported, and the match is
            // located at that node. With any other child count nothing is reported here, but its
            // children are still walked below.
            if (string.Equals("goto_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count == 2)
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                
                var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
            
            // Recursion continues below a matched node as well, so every qualifying node in the
            // tree is reached once. Call depth grows with tree depth.
            foreach (RuleSet child in rule.Children)
            {
                CheckGOTOClauseInternal(child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
