/*
 * Flags CASE structures with more WHEN branches than the settable MAXIMUMNUMBERCASEWHEN. Process
 * walks the parsed tree depth-first. At each case_statement node it counts the when-part children
 * of its simple_case_statement child or, when there is none, of its searched_case_statement child.
 * A count above the limit adds a SearchMatch located at the case_statement.
 * Doc_GetNonCompliantCode formats the limit into its example, and Doc_GetCompliantCode adds
 * nothing to the base list.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule98 : VECodeRule
    {
        /// <summary>
        /// Node names each counted as one WHEN branch, one for each of the two CASE forms; they are
        /// matched only among the direct children of the form node.
        /// </summary>
        public const string Searched_case_when_part = "searched_case_when_part";
        public const string Simple_case_when_part = "simple_case_when_part";

        /// <summary>
        /// Maximum no of WHEN clauses
        /// </summary>
        public int MAXIMUMNUMBERCASEWHEN { get; set; }

        /// <summary>
        ///     Description of this rule.
        /// </summary>
        public override string Description
        {
            get { return "CASE structures should not have too many WHEN clauses"; }
        }

        /// <summary>
        ///     default constructor.
        /// </summary>
        public VEPLSQLRule98()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {          
            MAXIMUMNUMBERCASEWHEN = 10;
            TechDebt = 5;
        }

        public VEPLSQLRule98(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        ///     Returns the code that makes that rule fail.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            // Both {0} markers are replaced by the current limit; the example holds 11 WHEN
            // branches, one more than the default.
            result.Add(string.Format(@"SELECT Id,
       CASE statecode
			WHEN 101 THEN 'ABC' 
			WHEN 201 THEN 'DEF' 
			WHEN 301 THEN 'MNP' 
			WHEN 401 THEN 'PQR'
			WHEN 501 THEN 'XYZ'
			WHEN 601 THEN 'IJK'
			WHEN 701 THEN 'UVW'
			WHEN 801 THEN 'FGH'
			WHEN 901 THEN 'PLM'
			WHEN 1001 THEN 'QRE' <span style=""color:#FF0000"";><b>--Non compliant code (Number of when clauses are equal or more then default defined limit {0})</b></span>
			WHEN 1101 THEN 'STR' <span style=""color:#FF0000"";><b>--Non compliant code (Number of when clauses are equal or more then default defined limit {0})</b></span>
			Else 'Unknown'
		END
FROM cars
WHERE Id < 1000", MAXIMUMNUMBERCASEWHEN));
            return result;
        }

        /// <summary>
        ///     Returns the code that makes that rule success.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
           FindTooManyCASEWHEN(data);
        }

        private void FindTooManyCASEWHEN(VERuleData data)
        { 
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooManyCASEWHENInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyCASEWHENInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("case_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    var caseCount = 0;
                    // Only the first simple_case_statement child is counted, and the searched form
                    // is looked at only when no simple form is present, so one node never sums
                    // both.
                    var simpleCaseStatement = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "simple_case_statement", System.StringComparison.OrdinalIgnoreCase));
                    if (simpleCaseStatement != null)
                    {
                        // An ELSE branch is not a when-part node and adds nothing to the count.
                        caseCount = caseCount + simpleCaseStatement.Children.Count(c => string.Equals(Simple_case_when_part, c.RuleName, System.StringComparison.OrdinalIgnoreCase));
                    }
                    else
                    {
                        var searchCaseStatement = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "searched_case_statement", System.StringComparison.OrdinalIgnoreCase));
                        if (searchCaseStatement != null)
                        {
                            caseCount = caseCount + searchCaseStatement.Children.Count(c => string.Equals(Searched_case_when_part, c.RuleName, System.StringComparison.OrdinalIgnoreCase));
                        }
                    }

                    // Example: a searched CASE with 12 searched_case_when_part children gives
                    // caseCount 12, above 10, so one result is added at the case_statement.
                    if (caseCount > MAXIMUMNUMBERCASEWHEN)
                    {
                        var failResult = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items) { ReferencedRule = this };
                        failResults.Add(failResult);
                    }
                }
                
            }

            // CASE structures nested inside a branch are counted separately, each against the same
            // limit.
            foreach (var child in rule.Children)
            {
                FindTooManyCASEWHENInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
   
    }

}
