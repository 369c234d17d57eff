/*
 * Flags FETCH statements that do not use BULK COLLECT INTO. Process walks the parsed tree
 * depth-first from the root. For each fetch_statement node, IsValidFetchStatement scans its direct
 * children for the bulk, collect and into keyword nodes named by the three constants. A fetch
 * missing any of the three gets a SearchMatch at its own location, appended to the caller's fail
 * list. The walk always continues below each fetch, so every fetch_statement in the tree is
 * checked.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;




namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule74 : VECodeRule
    {
        /// <summary>
        /// Parse-tree rule names of the keyword tokens. All three must appear as direct children of
        /// a fetch_statement for it to pass.
        /// </summary>
        public const string Bulk_key = "bulk_key";
        public const string Collect_key = "collect_key";
        public const string Into_key = "into_key";
        public override string Description => "FETCH ... BULK COLLECT INTO should be used";

        public VEPLSQLRule74()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Sets the debt for this rule to 5 on top of the defaults passed through the chained
            // constructor.
            this.TechDebt = 5;
        }

        public VEPLSQLRule74(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // The red span marks the FETCH ... INTO line. The compliant example below splits BULK
            // COLLECT INTO and LIMIT onto the following lines.
            codeExamples.Add("DECLARE\r\n" +
                     ""+"CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,\r\n" +
                     ""+"    SELECT * FROM departments              -- repeating return type\r\n" +
                     ""+"    WHERE department_id = departmentId;\t\r\n"+
                     ""+"\t\r\n" +
                     "" +"BEGIN\r\n" +
                     "" + "  OPEN cur_dept;        \r\n" +
                     "" + "  FETCH cur_dept INTO temp1;"+"        "+"<span style=\"color:#FF0000\";><b>--Non compliant code (FETCH clause used without BULK COLLECT)</b></span>"+"\r\n"+
                     "" + "    IF NOT cur_dept%FOUND THEN \r\n" +
                     "" + "        DBMS_OUTPUT.PUT_LINE('Not Found !!');" +"\r\n"+
                     ""+"    ELSE" +"\r\n"+
                     ""+"        DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);\r\n" +
                     ""+"    END IF;\r\n" +
                     "" +"END;");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("DECLARE\r\n" +
                     "" +"limit PLS_INTEGER := 100;\r\n" +
                     "" +"CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,\r\n" +
                     ""+"    SELECT * FROM departments              -- repeating return type\r\n" +
                     ""+"    WHERE department_id = departmentId;\t\r\n"+
                     ""+"\t\r\n" +
                     "" +"BEGIN\r\n" +
                     "" + "  OPEN cur_dept;\r\n" +
                     "" + "  FETCH cur_dept" +"                "+"<span style=\"color:#008000;\";><b>--Compliant code (FETCH clause used with BULK COLLECT)</b></span>"+"\r\n"+
                     "" +"  BULK COLLECT INTO temp1\r\n"+
                     ""+"  LIMIT limit;" +"\r\n"+
                     ""+"  IF NOT cur_dept%FOUND THEN  " +"\r\n"+
                     ""+"    DBMS_OUTPUT.PUT_LINE('Not Found !!');\r\n" +
                     ""+"  ELSE" +"\r\n"+
                     ""+"    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);\r\n" +
                     ""+"  END IF;" +"\r\n"+
                     "" + "  CLOSE cur_dept;" + "\r\n" +
                     "" + "END;");
            return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            FETCHBULKCOLLECTShouldUsed(data);
        }

        

        private void FETCHBULKCOLLECTShouldUsed(VERuleData data)
        {
            // Skips the walk when the parse produced no nodes under the root.
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FETCHBULKCOLLECTShouldUsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FETCHBULKCOLLECTShouldUsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A fetch fails as soon as one keyword is absent. For FETCH c INTO x only into_key is
            // present, so it is reported; FETCH c BULK COLLECT INTO x has all three and passes.
            if (string.Equals("fetch_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !IsValidFetchStatement(rule))
            {
                var locationInfo = rule.SetLinkLocationInfo();
                SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                match.ReferencedRule = this;
                failResults.Add(match);
            }
            // Children are visited even below a reported fetch.
            foreach (RuleSet child in rule.Children)
            {
                this.FETCHBULKCOLLECTShouldUsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Only presence is tested, not order or adjacency. A fetch_statement with no children
        /// returns false and is therefore reported by the caller.
        /// </summary>
        private bool IsValidFetchStatement(RuleSet variable)
        {
            bool validity = false;
            if (variable.Children.Count == 0) return validity;

            bool hasBulkKey = false, hasCollectKey = false, hasIntoKey = false;

            // The else-if chain matches each child against at most one keyword name, comparing
            // case-insensitively.
            foreach (RuleSet child in variable.Children)
            {
                if (string.Equals(VEPLSQLRule74.Bulk_key, child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasBulkKey = true;
                }
                else if (string.Equals(VEPLSQLRule74.Collect_key, child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasCollectKey = true;
                }
                else if (string.Equals(VEPLSQLRule74.Into_key, child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    hasIntoKey = true;
                }
            }

            // All three flags are needed; BULK without COLLECT, or COLLECT without INTO, still
            // gives false.
            if (hasBulkKey && hasCollectKey && hasIntoKey) validity = true;

            return validity;
        }
    }

}
