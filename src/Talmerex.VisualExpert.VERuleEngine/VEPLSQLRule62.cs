using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VE code rule for the PLSQL language.
    /// </summary>
    public class VEPLSQLRule62 : VECodeRule
    {

        #region Constructor

        /// <summary>
        /// Constructor for VEPLSQLRule62.
        /// </summary>
        public VEPLSQLRule62()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, null)
        {
            base.RemediationCost = 3;
        }

        /// <summary>
        /// Constructor for VEPLSQLRule62.
        /// </summary>
        /// <param name="cateotry">Category : Category of the rule.</param>
        /// <param name="impactLevel">ImpactLevel: Impact level of the rule.</param>
        /// <param name="veLanguage"> veLanguage: The language of the rule.</param>
        /// <param name="active">Active: Indicates whether the rule is active at startup.</param>
        /// <param name="matchType"> Type of the match: Match type of the rule. Default : VEMatchType.Regex</param>
        /// <param name="isIgnoreCase">IgnoreCase : Set to ignore the case. Default : true.</param>
        /// <param name="regexPatterns">List of regular expression : List of regular expression patterns .Default : null.</param>
        public VEPLSQLRule62(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Documentation- Provides the description for the rule.
        /// </summary>
        public override string Description
        {

            get
            {
                return "Loops with at most one iteration should be refactored";
            }

        }

        /// <summary>
        /// Documentation- Provides the Non Compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("DECLARE \r\n" +
                                  "   id customers.id%type; \r\n" +
                                  "   name customer.name%type; \r\n" +
                                  "   address customers.address%type; \r\n" +
                                  "   CURSOR customers_c is \r\n" +
                                  "      SELECT id, name, address FROM customers; \r\n" +
                                  "BEGIN \r\n" +
                                  "   OPEN customers_c; \r\n" +
                                  "   &lt;&lt;INNER_LOOP&gt;&gt;\r\n" +
                                  "   LOOP                 <span style=\"color:#FF0000\";><b>--Non compliant code (Loops with one iteration)</b></span>\r\n" +
                                  "   FETCH customers_c into id, name, address; \r\n" +
                                  "      EXIT WHEN customers_c%notfound; \r\n" +
                                  "      dbms_output.put_line(id || ' ' || name || ' ' || address); \r\n" +
                                  "   END LOOP INNER_LOOP; \r\n" +
                                  "   CLOSE customers_c; \r\n" +
                                  "END; ");
            return nonCompliantCode;
        }

        /// <summary>
        /// Documentation- Provides the compliant code for the rule.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("DECLARE \r\n" +
                                   "   id customers.id%type; \r\n" +
                                   "   name customer.name%type; \r\n" +
                                   "   address customers.address%type; \r\n" +
                                   "   CURSOR customers_c is \r\n" +
                                   "      SELECT id, name, address FROM customers; \r\n" +
                                   "BEGIN \r\n" +
                                   "   OPEN customers_c;  <span style=\"color:#008000;\";><b>--Compliant code (No need of loop for single iteration)</b></span>\r\n" +
                                   "   FETCH customers_c into id, name, address; \r\n" +
                                   "      EXIT WHEN customers_c%notfound; \r\n" +
                                   "      dbms_output.put_line(id || ' ' || name || ' ' || address); \r\n" +
                                   "   CLOSE customers_c; \r\n" +
                                   "END; ");
            return compliantCode;
        }

        /// <summary>
        /// Process the rule.
        /// </summary>
        /// <param name="data">contend data.</param>
        public override void Process(VERuleData data)
        {
            //Find Loop With One Iteration
            FindLooWithOneIteration(data);
        }

        /// <summary>
        /// TO Find the Loop With One Iteration
        /// </summary>
        /// <param name="data">content data.</param>
        private void FindLooWithOneIteration(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindLooWithOneIterationInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// To validate the statement
        /// </summary>
        /// <param name="rule"> Rule object.</param>
        /// <param name="failResults"> Searchmatch fail result obeject.</param>
        /// <param name="sourceCodeExtractedId"> Source code extracted id.</param>
        private void FindLooWithOneIterationInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only loop_statement nodes that have children are examined. The loop body is the
            // first seq_of_statements child found.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                var ossparent = rule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (ossparent != null && ossparent.Children.Count > 0)
                {
                    // Only direct "statement" children are kept; labels inside the body do not
                    // stop the detection.
                    var ossStatements = ossparent.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase)).ToList();
                    // A match is reported when the body leaves the loop unconditionally, meaning
                    // it can run at most once.
                    if (ossStatements != null && InValidStatement(ossStatements))
                    {
                        // Create a search match and add to list of fail results.
                        SearchMatch searchMatch = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }

            foreach (RuleSet childRule in rule.Children)
            {
                FindLooWithOneIterationInternal(childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Validate the statements
        /// </summary>
        /// <param name="statements"> statements to validate.</param>
        /// <returns>bool- False: signifies that failed.</returns>
        private bool InValidStatement(List<RuleSet> statements)
        {
            // The default is false, so an empty body, or a body with no unconditional exit, is not
            // flagged.
            bool result = false;

            if (statements.Count == 0)
            {
                return result;
            }

            for (int i = 0; i < statements.Count; i++)
            {
                RuleSet statement = statements[i];
                if (statement.Children.Count == 0)
                {
                    continue;
                }

                // The first top-level GOTO, EXIT, RAISE or RETURN flags the loop. EXIT here
                // excludes EXIT WHEN, so a conditional exit does not count.
                if (string.Equals("goto_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) ||
                    (string.Equals("exit_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) &&
                     !statement.Children[0].Children.Any(c => string.Equals("condition", c.RuleName, StringComparison.OrdinalIgnoreCase))) ||
                    string.Equals("raise_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals("return_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    result = true;
                    break;
                }

                if (string.Equals("if_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) && statement.Children[0].Children.Count > 0)
                {
                    // An IF without ELSE always has a path that falls through, so only IF
                    // statements with an ELSE part can end the loop on every path.
                    if (statement.Children[0].Children.Any(c => string.Equals("else_part", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // everyBranchJumps stays true only while every branch visited so far ends in a jump.
                        // Once it is false, the rest of the branches are skipped.
                        bool everyBranchJumps = true;

                        foreach (RuleSet ifstatement in statement.Children[0].Children)
                        {
                            if (everyBranchJumps && ifstatement.Children.Count != 0)
                            {
                                // The THEN branch is a direct seq_of_statements child; ELSIF and
                                // ELSE wrap their own sequence one level deeper.
                                if (string.Equals("seq_of_statements", ifstatement.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    var ossStatements = ifstatement.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase)).ToList();
                                    // The check recurses, so nested IF/ELSE blocks that jump on
                                    // every path also count as terminating.
                                    if (ossStatements != null && InValidStatement(ossStatements))
                                    {
                                        everyBranchJumps = true;
                                    }
                                    else
                                    {
                                        everyBranchJumps = false;
                                    }
                                }
                                else if (string.Equals("elsif_part", ifstatement.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    var ossparent = ifstatement.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                                    // An ELSIF or ELSE whose sequence is missing or empty leaves
                                    // everyBranchJumps unchanged rather than clearing it.
                                    if (ossparent != null && ossparent.Children.Count > 0)
                                    {
                                        var ossStatements = ossparent.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase)).ToList();
                                        if (ossStatements != null && InValidStatement(ossStatements))
                                        {
                                            everyBranchJumps = true;
                                        }
                                        else
                                        {
                                            everyBranchJumps = false;
                                        }
                                    }
                                }
                                else if (string.Equals("else_part", ifstatement.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    var ossparent = ifstatement.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                                    if (ossparent != null && ossparent.Children.Count > 0)
                                    {
                                        var ossStatements = ossparent.Children.Where(c => string.Equals(c.RuleName, "statement", StringComparison.OrdinalIgnoreCase)).ToList();
                                        if (ossStatements != null && InValidStatement(ossStatements))
                                        {
                                            everyBranchJumps = true;
                                        }
                                        else
                                        {
                                            everyBranchJumps = false;
                                        }
                                    }
                                }
                            }
                        }

                        // If every branch jumps, the loop cannot reach a second pass, so the whole
                        // body is reported as invalid at this point.
                        if (everyBranchJumps)
                        {
                            return true;
                        }
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
