/*
 * Reports REF CURSOR type declarations that have no RETURN type, the weak form in PL/SQL. Process
 * walks the parse tree. At each record_type_dec node, the direct children are scanned for the REF,
 * CURSOR and RETURN keywords. REF plus CURSOR without RETURN adds one failure at the parent node's
 * location.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule36 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Weak REF CURSOR types should not be used";
            }
        }

        public VEPLSQLRule36()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            this.TechDebt = 2;
        }

        public VEPLSQLRule36(VERuleType cateotry, VERuleImpactLevel impactLevel,
            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType,
                  isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // In the sample, TYPE customers_c IS REF CURSOR has the REF and CURSOR keywords and no
            // RETURN, which is exactly what Process flags.
            nonCompliantCode.Add(@"DECLARE 
	id customers.id%type; 
	name customers.name%type; 
	address customers.address%type; 
	TYPE customers_c IS REF CURSOR;         <span style=""color:#FF0000"";><b>--Non compliant code (Weak REF CURSOR types is used)</b></span>
BEGIN 
   OPEN customers_c; 
   FETCH customers_c into id, name; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   CLOSE customers_c; 
END;");
            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            // The RETURN customers%ROWTYPE clause gives the cursor type a return type, so a
            // return_key child is present and no failure is added.
            compliantCode.Add(@"DECLARE 
	id customers.id%type; 
	name customers.name%type; 
	address customers.address%type; 
	CURSOR customers_c is   IS REF CURSOR RETURN customers%ROWTYPE;            <span style=""color:#008000;"";><b>--Compliant code </b></span>
		
BEGIN 
   OPEN customers_c; 
   FETCH customers_c into id, name; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   CLOSE customers_c; 
END;");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindWeakREFCURSORTypes(data);
        }

        private void FindWeakREFCURSORTypes(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindWeakREFCURSORTypesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindWeakREFCURSORTypesInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            if (string.Equals("record_type_dec", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only direct children are inspected, and keywords deeper in the subtree are not
                // counted. Example: REF CURSOR RETURN customers%ROWTYPE sets all three flags and
                // passes.
                bool hasRefKey = false, hasCursorKey = false, hasReturnKey = false;
                foreach (var item in rule.Children)
                {
                    if (string.Equals("ref_key", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasRefKey = true;
                    }
                    else if (string.Equals("cursor_key", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasCursorKey = true;
                    }
                    else if (string.Equals("return_key", item.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasReturnKey = true;
                    }
                }

                if (hasRefKey && hasCursorKey && !hasReturnKey)
                {
                    // The failure points at the record_type_dec node's parent, so the reported
                    // span covers the enclosing declaration rather than just the type part.
                    VELocationInfo locationInfo = rule.Parent.SetLinkLocationInfo();
                    SearchMatch findFail = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    findFail.ReferencedRule = this;
                    failResults.Add(findFail);
                }
            }

            // The walk continues below every node, so declarations in nested blocks and packages
            // are checked too.
            foreach (var item in rule.Children)
            {
                FindWeakREFCURSORTypesInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
