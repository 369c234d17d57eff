/*
 * Reports cursor FOR loops whose body directly contains another cursor FOR loop, where a join
 * could be used instead. Process starts a depth-first walk over the parsed tree at its root. At
 * each loop_statement that IsCursorLoopStatement accepts, the walk collects the statement children
 * of the loop's seq_of_statements. InValidStatement then looks among them for a nested cursor loop
 * and copies that loop's position into a VELocationInfo created for this outer loop. Each hit
 * appends one SearchMatch to the caller's fail list. The walk then descends into all children, so
 * a three-level nest yields two matches.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;



namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule72 : VECodeRule
    {
        public override string Description => "Native SQL joins should be used";

        public VEPLSQLRule72()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // The parameterless constructor registers the rule as an active, low-impact PL/SQL
            // maintainability rule and then sets TechDebt to 5.
            this.TechDebt = 5;
        }

        public VEPLSQLRule72(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // Each example is one string of CRLF-separated lines. An inline HTML span, styled red,
            // marks the nested loop being pointed out.
            codeExamples.Add("BEGIN\r\n" +
                     ""+"  FOR order_table IN (SELECT * FROM orders) LOOP\r\n" +
                     "" +"    FOR order_items_table IN (SELECT * FROM order_items) LOOP" + "  "+"<span style=\"color:#FF0000\";><b>--Non compliant code (Used multiple for loop instead of joins)</b></span>" +"\r\n"+
                     "" + "      DBMS_OUTPUT.PUT_LINE('Order Id: ' || order_table.id || ', Order Amount: ' || order_table.amount || ', Order Items: ' || order_items_table.Quantity);" + "\r\n" +
                     "" +"    END LOOP;" +"\r\n"+
                     ""+"  END LOOP;\r\n"+
                     "END;");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            // The green marker span sits right after the ON keyword, so the join condition follows
            // on the next line.
            codeExamples.Add("SELECT\r\n" +
                     ""+"    od.*, odi.*" +"\r\n"+
                     "" +"FROM\r\n"+
                     ""+"    orders od\r\n"+
                     ""+"INNER JOIN order_items odi ON " + "<span style=\"color:#008000;\";><b>--Compliant code (Used native joins)</b></span>"+
                     "" + "\r\n"+
                     "" + "    odi.order_id = od.order_id\r\n" +
                     "" +"ORDER BY\r\n"+
                     ""+"    od.order_date DESC;");
            return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            FindNestedCursorLoopStatements(data);
        }

        

        private void FindNestedCursorLoopStatements(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;

            FindNestedCursorLoopStatementsInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNestedCursorLoopStatementsInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both tests must pass: a plain LOOP, or a FOR loop whose cursor_loop_param has no
            // select_statement, is not inspected here, though its children are still walked below.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && IsCursorLoopStatement(rule))
            {
                // Only the first seq_of_statements child is examined.
                RuleSet seq_of_statements = rule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (seq_of_statements != null && seq_of_statements.Children.Count > 0)
                {
                    // List of all statements inside of "----- LOOP"
                    List<RuleSet> statements = seq_of_statements.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase)).ToList();
                    // A fresh location per outer loop, so InValidStatement can fill it with the
                    // inner loop's position.
                    var locationInfo = new VELocationInfo();
                    if (statements != null && InValidStatement(statements,locationInfo))
                    {
                        // If the copied inner-loop position is reported as invalid, the match
                        // falls back to the outer loop's own location.
                        if (locationInfo.InvalidLocation())
                            locationInfo = rule.SetLinkLocationInfo();

                        SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }

            // Recursion continues after a match, so every nested loop is also checked against its
            // own body.
            foreach (RuleSet child in rule.Children)
            {
                FindNestedCursorLoopStatementsInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// True only when a direct cursor_loop_param child has a direct select_statement child, as
        /// in FOR r IN (SELECT ...) LOOP. A loop with no children, or with no such parameter,
        /// returns false.
        /// </summary>
        private bool IsCursorLoopStatement(RuleSet rule)
        {
            bool isCursorLoop = false;

            if (rule.Children.Count == 0) return isCursorLoop;

            // Find cursor_loop_param to ensure the loop is a cursor-based loop
            var cursorLoopParam = rule.Children.FirstOrDefault(c => string.Equals("cursor_loop_param", c.RuleName, StringComparison.OrdinalIgnoreCase));

            if (cursorLoopParam == null || cursorLoopParam.Children.Count == 0) return isCursorLoop;

            if (cursorLoopParam.Children.Any(c => string.Equals("select_statement", c.RuleName, StringComparison.OrdinalIgnoreCase)))
            {
                isCursorLoop = true;
            }

            return isCursorLoop;
        }

        /// <summary>
        /// Returns true at the first statement whose first child is a cursor loop, after copying
        /// that loop's location into locationInfo. An inner loop wrapped in another statement, such
        /// as an IF, is not seen, because only Children[0] of each statement is tested.
        /// </summary>
        private bool InValidStatement(List<RuleSet> statements, VELocationInfo locationInfo)
        {
            bool skipChecks = false;

            if (statements.Count == 0) return skipChecks;

            // Look for a nested cursor loop inside the loop
            for (int i = 0; i < statements.Count; i++)
            {
                RuleSet statement = statements[i];

                if (statement.Children.Count == 0) continue;

                if (string.Equals("loop_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) && IsCursorLoopStatement(statement.Children[0]))
                {
                    skipChecks = true;
                    statement.Children[0].CopyLocationInfoTo(locationInfo);
                    break;
                }
            }

            return skipChecks;
        }
    }
}
