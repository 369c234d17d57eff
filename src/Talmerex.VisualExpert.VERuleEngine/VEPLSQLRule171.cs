/*
 * Flags WHEN and ELSE branches of PL/SQL CASE constructs that hold more statements than a
 * configurable limit. Process starts at the root of the parse tree in the rule data and recurses
 * depth-first through every child. At each node named as a simple or searched WHEN part, or as an
 * ELSE part, it counts the node's direct "statement" children. A count above
 * MAXIMUMWHENCLAUSESLINES adds one SearchMatch, located at that node, to the shared FailResults
 * list. The two Doc methods build HTML-marked PL/SQL examples that embed the current limit.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule171 : VECodeRule
    {
        /// <summary>
        /// Upper bound on the direct statement children of one branch. The parameterless
        /// constructor sets it to 6, and the test is strictly greater-than, so a branch with
        /// exactly 6 statements passes. The full constructor does not assign it, so it keeps 0
        /// unless set afterwards.
        /// </summary>
        public int MAXIMUMWHENCLAUSESLINES { get; set; }

        public override string Description
        {
            get
            {
                return "WHEN clauses should not have too many lines";
            }
        }

        public VEPLSQLRule171() : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            this.MAXIMUMWHENCLAUSESLINES = 6;
            this.TechDebt = 5;
        }

        public VEPLSQLRule171(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var non_compliant_code = base.Doc_GetNonCompliantCode();

            // The {0} placeholder receives the current limit. Doubled quotes inside the verbatim
            // string produce literal quotes in the HTML span.
            non_compliant_code.Add(
                string.Format(@"DECLARE
	price NUMBER:=29500;

BEGIN
GetCarDetails(:price, car_record);
CASE (price)         
    WHEN price > 0 AND price  < 500000 THEN <span style=""color:#FF0000"";><b>--Non compliant code (WHEN clauses is having lines more then default defined {0} limit)</b></span>
		DBMS_OUTPUT.PUT_LINE('Low Model');
		DBMS_OUTPUT.PUT_LINE('Model Number:'|| car_record.modelnumber);
		DBMS_OUTPUT.PUT_LINE('Power Generation :'|| car_record.power);
		DBMS_OUTPUT.PUT_LINE('Engine :'|| car_record.engine_size);
		DBMS_OUTPUT.PUT_LINE('Size (LxWxH) :'|| car_record.car_size);
		DBMS_OUTPUT.PUT_LINE('Year Of Model:'|| car_record.yearmodel);
		DBMS_OUTPUT.PUT_LINE('Ex Showroom Price:'|| car_record.price);
	WHEN price >= 500000 AND price < 1200000
        THEN 'Hatchback Model'
    WHEN price >= 1200000 AND price < 1500000
        THEN 'Sedan Model'
  END;
END;", this.MAXIMUMWHENCLAUSESLINES));
            return non_compliant_code;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var compliant_code = base.Doc_GetCompliantCode();

            compliant_code.Add(
                string.Format(@"DECLARE
	price NUMBER:=29500;

BEGIN
GetCarDetails(:price, car_record);
CASE (price)         
    WHEN price > 0 AND price  < 500000 THEN <span style=""color:#008000;"";><b>--Compliant code</b></span>
		PrintDetails(:price, car_record);--PrintDetails contains multiple statements (DBMS_OUTPUT.PUT_LINE statements in this case)
	WHEN price >= 500000 AND price < 1200000
        THEN 'Hatchback Model'
    WHEN price >= 1200000 AND price < 1500000
        THEN 'Sedan Model'
  END;
END;", this.MAXIMUMWHENCLAUSESLINES));
            return compliant_code;
        }

        public override void Process(VERuleData data)
        {
            FindTooManyWhenClauseLines(data);
        }
        void FindTooManyWhenClauseLines(VERuleData data)
        {
            // An empty root means nothing was parsed, so the walk is skipped and no results are
            // added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooManyWhenClauseLinesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        void FindTooManyWhenClauseLinesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Node names are compared ordinally and case-insensitively. ELSE parts are held to the
            // same limit as WHEN parts.
            if (string.Equals("simple_case_when_part", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("searched_case_when_part", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("case_else_part", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {


                if (rule.Children.Count > 0)
                {
                    // Only direct children named "statement" are counted; statements lying below a
                    // direct child are not. Example: seven statement children with the default
                    // limit of 6 gives 7 > 6 and one match.
                    var whenElseClauseLinesCount = rule.Children.Where(c => string.Equals("statement", c.RuleName, System.StringComparison.OrdinalIgnoreCase)).Count();
                    if (whenElseClauseLinesCount > MAXIMUMWHENCLAUSESLINES)
                    {
                        SearchMatch match = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }
            // Recursion continues below a flagged node, so a CASE nested inside a branch is
            // checked on its own and can add its own match.
            foreach (RuleSet r in rule.Children)
            {
                FindTooManyWhenClauseLinesInternal(contents, r, failResults, sourceCodeExtractedId);
            }
        }
    }
}
