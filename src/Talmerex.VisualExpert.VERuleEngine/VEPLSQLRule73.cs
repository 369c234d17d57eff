/*
 * Flags loops that run DML statements one row at a time, where FORALL could be used. The walk
 * starts at the tree root and applies to every non-empty loop_statement, whatever kind of loop it
 * is. At each one, VERuleHelper.FindRuleByName is asked for a
 * data_manipulation_language_statements node starting from that loop. When one comes back, its
 * location becomes a SearchMatch in the caller's fail list. Each loop node adds at most one match,
 * and the walk then continues into every child, so nested loops are checked separately.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;


namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule73 : VECodeRule
    {
        /// <summary>
        /// Parse-tree rule name that the helper looks up under each loop node.
        /// </summary>
        public const string Data_manipulation_language_statements = "data_manipulation_language_statements";
        public override string Description => "FORALL should be used";
        public VEPLSQLRule73()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Sets the debt for this rule to 5, after the chained constructor has set category,
            // impact, language and active flag.
            this.TechDebt = 5;
        }

        public VEPLSQLRule73(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // The red HTML span in this example marks the loop header that wraps the UPDATE.
            codeExamples.Add("BEGIN\r\n" +
                     ""+"\tmanagerId := Employees.GetManagerByEmployee(:old.EMP_ID);\r\n" +
                     "" +"\tfor c in c1 loop"+"        " +"<span style=\"color:#FF0000\";><b>--Non compliant code (FORALL should be used)</b></span>"+"\r\n"+
                     "" + "\t\tUPDATE PRODUCT\r\n" +
                     "" +"\t\t\tSET MANAGER_ID = managerId\r\n"+
                     ""+"\t\t\tWHERE c.ID = Id;\r\n"+
                     "" +"    \r\n" +
                     "" + "    end loop;\r\n" +
                     "END;");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("BEGIN\r\n" +
                     "" +"    \r\n" +
                     "" + "    managerId := Employees.GetManagerByEmployee(:old.EMP_ID);\r\n" +
                     "" + "    forall i IN 1..c1" + "       " + "<span style=\"color:#008000;\";><b>--Compliant code (FORALL is used)</b></span>" + "\r\n"+
                     "" + "      UPDATE PRODUCT\r\n" +
                     "" + "        SET MANAGER_ID = managerId\r\n" +
                     "" + "        WHERE iterator(i).ID = Id;" + "\r\n" +
                     "" +"      \r\n" +
                     "" + "END;");
            return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            FindDMLQueriesInLoopStatements(data);
        }

        

        private void FindDMLQueriesInLoopStatements(VERuleData data)
        {
            // An empty root means there is nothing to walk.
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindDMLQueriesInLoopStatementsInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDMLQueriesInLoopStatementsInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Childless loop nodes are skipped. A loop holding three UPDATEs still produces only
            // one match, because only one lookup is made per loop.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // The lookup starts from the loop node itself rather than from its body list.
                RuleSet dmlOperation = VERuleHelper.FindRuleByName(rule, Data_manipulation_language_statements);
                if (dmlOperation != null)
                {
                    // The match points at the DML node that was found, not at the loop header.
                    VELocationInfo locationInfo = dmlOperation.SetLinkLocationInfo();
                    SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
            // Descends into every child whether or not this node produced a match.
            foreach (RuleSet child in rule.Children)
            {
                FindDMLQueriesInLoopStatementsInternal(child, failResults, sourceCodeExtractedId);
            }
		}
    }
    
}
