/*
 * Reports variable and table-type declarations marked NOT NULL. The depth-first walk checks each
 * variable_declaration and table_type_dec node. IsValidVariables fails a node whose direct
 * children include both a not_key and a null_key, in any order. A default value is never
 * considered, so a NOT NULL variable with an initializer is still reported. Each failing node is
 * reported at the declaration itself.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule70 : VECodeRule
    {
        /// <summary>
        /// Node name of a table type declaration, compared ignoring case.
        /// </summary>
        public const string Table_type_dec = "table_type_dec";

        public override string Description
        {
            get { return "Variables should be nullable"; }
        }

        /// <summary>
        /// Default setup: maintainability, major impact, PL/SQL and active. TechDebt is set to 1
        /// after the chained constructor returns.
        /// </summary>
        public VEPLSQLRule70() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 1;
        }

        public VEPLSQLRule70(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, 
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> content = base.Doc_GetNonCompliantCode();

            content.Add(@"DECLARE 
  firstname VARCHAR(75) NOT NULL;           <span style=""color:#FF0000"";><b>--Non compliant code (Variable is not null-able)</b></span>
  lastname VARCHAR(75);
  landmark NVARCHAR2(75) NOT NULL;          <span style=""color:#FF0000"";><b>--Non compliant code (Variable is not null-able)</b></span>

BEGIN
	SELECT FIRSTNAME, LASTNAME, LANDMARK 
	INTO firstname,lastname,landmark
	FROM CUSTOMERS
	WHERE (CREDIT_LIMIT = 1800 AND CREDIT_LIMIT > 1100);
END;");

            return content;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> content = base.Doc_GetCompliantCode();

            content.Add(@"DECLARE 
  firstname VARCHAR(75);           <span style=""color:#008000;"";><b>--Compliant code (Variable is null-able)</b></span>
  lastname VARCHAR(75);
  landmark NVARCHAR2(75);          <span style=""color:#008000;"";><b>--Compliant code (Variable is null-able)</b></span>

BEGIN
	SELECT FIRSTNAME, LASTNAME, LANDMARK 
	INTO firstname,lastname,landmark
	FROM CUSTOMERS
	WHERE (CREDIT_LIMIT = 1800 AND CREDIT_LIMIT > 1100);
END;");

            return content;
        }

        public override void Process(VERuleData data)
        {
            FindNullableVariables(data);
        }

        private void FindNullableVariables(VERuleData data)
        {
            // An empty root yields no matches, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindNullableVariablesInternal(data.Contents , data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        
        private void FindNullableVariablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both node kinds share one test and report at the node itself. The match therefore
            // covers the whole declaration rather than just the variable name.
            if (string.Equals(Table_type_dec, rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (!IsValidVariables(rule)) 
                {
                    VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                
                    var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Recursion continues into matched nodes, so nested declarations are checked too.
            foreach (RuleSet child in rule.Children)
            {
                FindNullableVariablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Example: children that include not_key and null_key give false. Children with only
        /// null_key, or a node with no children, give true. Only direct children are inspected, so
        /// keywords deeper in the subtree do not count.
        /// </summary>
        private bool IsValidVariables(RuleSet variable)
        {
            bool valid = true;
            bool hasNotKeyChild = false, hasNullKeyChild = false;

            if (variable.Children.Count == 0)
                return valid;

            foreach(var child in variable.Children)
            {
                if (string.Equals("null_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasNullKeyChild = true;
                }
                else if(string.Equals("not_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasNotKeyChild = true;  
                }
            }

            if (hasNotKeyChild && hasNullKeyChild) 
                valid = false;

            return valid;
        }
    }
}
