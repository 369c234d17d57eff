/*
 * Reports a RETURN that ends a procedure body and a CONTINUE that ends a loop body, where the jump
 * changes nothing. A depth-first walk from the AST root looks for create_procedure_spec_body and
 * loop_statement nodes and digs down to their seq_of_statements. That sequence goes to
 * CheckSeqOfStatements together with the statement kind to look for. IsInValidStatement tests each
 * statement. When the first matching statement is also the last one in the sequence, one match is
 * added to the shared FailResults list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Jump statements should not be redundant
    /// </summary>
    public class VEPLSQLRule110 : VECodeRule
    {
        /// <summary>
        /// Fixed rule text shown to users.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Jump statements should not be redundant";
            }
        }

        /// <summary>
        /// Default setup is Maintainability, Major impact, PL/SQL and active, with a tech debt of
        /// 1; the remaining options take the full constructor's defaults.
        /// </summary>
        public VEPLSQLRule110()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Passes every setting straight to the base rule.
        /// </summary>
        public VEPLSQLRule110(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,  bool active, VEMatchType matchType = VEMatchType.Text,
                                      bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends a loop sample whose last statement is CONTINUE, marked in red; the text is
        /// escaped HTML for rendering.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("BEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT  \r\n\t\tLOOP\t\r\n\t\t\tEXIT WHEN CUSTOMER_TABLE(i).Id > 25; \r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\t\tCONTINUE; <span style=\"color:#FF0000\";><b>--Non compliant code (Jump statements is redundant)</b></span>\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN\r\n\tRETURN;\r\nEND CUSTOMER_TABLE_ITERATION;");

            return nonCompliantCode;
        }

        /// <summary>
        /// Appends the same loop without the trailing CONTINUE.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
   
            compliantCode.Add("BEGIN\r\n\tFOR i IN 1 .. CUSTOMER_TABLE.COUNT  \r\n\t\tLOOP\t<span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\t\t\tEXIT WHEN CUSTOMER_TABLE(i).Id > 25; \r\n\t\t\tIF CUSTOMER_TABLE(i) IS NOT NULL THEN\r\n\t\t\t\tDBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );\r\n\t\t\tEND IF;\r\n\t\tEND LOOP;\r\nEXCEPTION\r\n  WHEN ERRORS THEN\r\n\tRETURN;\r\nEND CUSTOMER_TABLE_ITERATION;");

            return compliantCode;
        }

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Detection is the whole of the per-source processing.
            FindRedundantJumpStatements(data);
        }

        /// <summary>
        /// Finds redundant RETURN and CONTINUE statements.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindRedundantJumpStatements(VERuleData data)
        {
            // Exit if the code has no inner element.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Call the recursion.
            FindRedundantJumpStatementsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                            data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursion to find redundant RETURN and CONTINUE statements.
        /// </summary>
        /// <param name="contents">The sources code.</param>
        /// <param name="rule">The Parent RuleSet.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the extracted source code.</param>
        private void FindRedundantJumpStatementsInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
                                              int sourceCodeExtractedId)
        {

            #region find return at end of the procedure and CONTINUE at end of loop

            // For procedures the path is create_procedure_spec_body, then its first body child,
            // then that node's first seq_of_statements child; a missing link at any step skips the
            // check. Only the body's top-level statements are examined, so a RETURN nested inside
            // an IF is not considered here.
            if (string.Equals("create_procedure_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    RuleSet temRule = rule.Children.FirstOrDefault(c => string.Equals("body", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (temRule != null && temRule.Children.Count > 0)
                    {
                        RuleSet seqOfStatements = temRule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                        if (seqOfStatements != null)
                        {
                            CheckSeqOfStatements(seqOfStatements, failResults, sourceCodeExtractedId, "return_statement");
                        }
                    }
                }
            }

            // For loops, the loop node's first seq_of_statements child is checked for a trailing
            // CONTINUE. This check is independent of the procedure check above, and nested loops
            // are reached through the recursion below.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    RuleSet temRule = rule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (temRule != null)
                    {
                        CheckSeqOfStatements(temRule, failResults, sourceCodeExtractedId, "continue_statement");
                    }
                }
            }

            #endregion
            
            // The recursion visits all descendants, so loops inside procedures and loops inside
            // loops are each checked on their own.
            foreach (RuleSet element in rule.Children)
            {
                FindRedundantJumpStatementsInternal(contents, element, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Considers only children named "statement", in order, and reports at most one match per
        /// sequence. An empty sequence returns at once.
        /// </summary>
        private void CheckSeqOfStatements(RuleSet seq_of_statements, List<SearchMatch> failResults, int sourceCodeExtractedId, string validateStatement)
        {
            if (seq_of_statements.Children.Count == 0)
                return;

            var listStatements = seq_of_statements.Children.Where(c => string.Equals("statement", c.RuleName, StringComparison.OrdinalIgnoreCase)).ToList();
            if (listStatements != null && listStatements.Count > 0)
            {
                // Example: for [IF, CONTINUE] the match is last, so existedOtherStatement stays
                // false and one report is made. For [CONTINUE, IF], visiting IF after the match
                // sets existedOtherStatement, so nothing is reported. For [RETURN, x, RETURN], x
                // follows the first RETURN, so nothing is reported either.
                bool existedStatement = false;
                bool existedOtherStatement = false;
                VELocationInfo locationInfo = null;
                foreach (var item in listStatements)
                {
                    // Any statement seen after a match, matching or not, marks the sequence as
                    // having more code after the jump.
                    if (existedStatement)
                        existedOtherStatement = true;

                    if (IsInValidStatement(item, validateStatement))
                    {
                        existedStatement = true;                        
                        // Keeps the location of the latest match; in the reporting case that is
                        // the single trailing statement.
                        locationInfo = item.SetLinkLocationInfo();
                    }
                }

                // Reports only when a match exists and nothing follows the first one.
                if (existedStatement && !existedOtherStatement)
                {
                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
        }

        /// <summary>
        /// Returns true when the statement's first child is of the requested kind. A
        /// return_statement counts only when its node has exactly one child, while a
        /// continue_statement counts whatever its children. A null statement, or one without
        /// children, gives false.
        /// </summary>
        private bool IsInValidStatement(RuleSet statements, string validateStatement)
        {
            if (statements == null || statements.Children.Count == 0)
                return false;

            RuleSet statement = statements.Children[0];
            if (string.Equals(validateStatement, statement.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (string.Equals(validateStatement, "return_statement", StringComparison.OrdinalIgnoreCase))
                {
                    if (statement.Children.Count == 1)
                        return true;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a match tagged with this rule at the given location and adds it to the list, the
        /// same steps CheckSeqOfStatements performs inline.
        /// </summary>
        private void AddToFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {            
            SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }
    }
}
