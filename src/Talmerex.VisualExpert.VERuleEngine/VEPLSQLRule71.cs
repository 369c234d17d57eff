/*
 * Reports uses of the varchar_key datatype node. The depth-first walk matches a varchar_key node
 * only when its parent is a native_datatype_element, so the same node name under any other parent
 * is ignored. Each hit is located at the node four levels above it when that many ancestors exist,
 * and at the node itself otherwise. The reported span can therefore cover an enclosing construct
 * rather than one word.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule71 : VECodeRule
    {
        /// <summary>
        /// Node name matched by the walk, ignoring case, and only when its parent is a
        /// native_datatype_element.
        /// </summary>
        public const string Varchar_key = "varchar_key";

        public override string Description
        {
            get { return "VARCHAR2 should be used"; }
        }

        /// <summary>
        /// Default setup: maintainability, major impact, PL/SQL and active. TechDebt is set to 1
        /// after the chained constructor returns.
        /// </summary>
        public VEPLSQLRule71() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 1;
        }

        public VEPLSQLRule71(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, 
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> content = base.Doc_GetNonCompliantCode();

            // The NVARCHAR2 line is left unmarked in both samples. Only the two VARCHAR lines
            // change between them.
            content.Add(@"DECLARE 
  firstname VARCHAR(75);          <span style=""color:#FF0000"";><b>--Non compliant code (VARCHAR is used)</b></span>
  lastname VARCHAR(75);           <span style=""color:#FF0000"";><b>--Non compliant code (VARCHAR is used)</b></span>
  landmark NVARCHAR2(75);

BEGIN
	SELECT FIRSTNAME, LASTNAME, LANDMARK 
	INTO firstname,lastname,landmark
	FROM CUSTOMERS;
END;");

            return content;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> content = base.Doc_GetCompliantCode();

            content.Add(@"DECLARE 
  firstname VARCHAR2(75);          <span style=""color:#008000;"";><b>--Compliant code (VARCHAR2 is used)</b></span>
  lastname VARCHAR2(75);           <span style=""color:#008000;"";><b>--Compliant code (VARCHAR2 is used)</b></span>
  landmark NVARCHAR2(75);

BEGIN
	SELECT FIRSTNAME, LASTNAME, LANDMARK 
	INTO firstname,lastname,landmark
	FROM CUSTOMERS;
END;");

            return content;
        }

        public override void Process(VERuleData data)
        {
            FindVarcharUsed(data);
        }

        private void FindVarcharUsed(VERuleData data)
        {
            // An empty root yields no matches, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindVarcharUsedInternal(data.Contents , data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        
        private void FindVarcharUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Varchar_key, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Parent != null && 
                string.Equals("native_datatype_element", rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The location starts as the matched node's own. It is replaced only when a fourth
                // ancestor exists.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                // Example: varchar_key, under native_datatype_element, under two more nodes, under
                // a fourth gives the fourth ancestor's location. With only three ancestors, the
                // keyword's own location is kept.
                if (rule.Parent != null && rule.Parent.Parent != null && rule.Parent.Parent.Parent != null && rule.Parent.Parent.Parent.Parent != null)
                    locationInfo = rule.Parent.Parent.Parent.Parent.SetLinkLocationInfo();
                
                var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            // Recursion visits every node, so each qualifying keyword gives its own match, even
            // several in one declaration list.
            foreach (RuleSet child in rule.Children)
            {
                FindVarcharUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
