/*
 * Reports numeric literals in PL/SQL code, except where a node on the path to the root is an
 * assignment statement, a default value part, a VARRAY type definition or a type spec. Process
 * starts at the root of the parse tree and recurses through every node. At each non-empty
 * "constant" node it calls IsValidConstant, which climbs the Parent chain looking for one of those
 * excluded node names. When no excluded name is found, the constant's first "numeric" child
 * becomes a SearchMatch in the shared FailResults list.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule172 : VECodeRule
    {
        /// <summary>
        /// Grammar node names, matched against RuleName ordinally and case-insensitively.
        /// </summary>
        public const string Constant = "constant";
        public const string Varray_type_def = "varray_type_def";

        public override string Description
        {
            get
            {
                return "Magic numbers should not be used";
            }
        }

        public VEPLSQLRule172() : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 2;
        }

        public VEPLSQLRule172(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var non_compliant_code = base.Doc_GetNonCompliantCode();

            non_compliant_code.Add(
                @"BEGIN
  FORALL j IN CUSTOMER_TABLE.FIRST..CUSTOMER_TABLE.LAST SAVE EXCEPTIONS
    UPDATE CUSTOMERS SET minimunExpense = 1800      <span style=""color:#FF0000"";><b>--Non compliant code (Magic numbers is used)</b></span>
    WHERE 100 < CUSTOMER_TABLE(j);                  <span style=""color:#FF0000"";><b>--Non compliant code (Magic numbers is used)</b></span>
 
EXCEPTION
  WHEN OTHERS THEN
    error_message := SQLERRORMSG;
    DBMS_OUTPUT.PUT_LINE (error_message);
    RAISE;
END;");

            return non_compliant_code;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var compliant_code = base.Doc_GetCompliantCode();

            compliant_code.Add(
                @"DECLARE 
	minExpenseValue INTEGER := 1800;
	counter INTEGER := 100;

BEGIN
  FORALL j IN CUSTOMER_TABLE.FIRST..CUSTOMER_TABLE.LAST SAVE EXCEPTIONS
    UPDATE CUSTOMERS SET minimunExpense = minExpenseValue      <span style=""color:#008000;"";><b>--Compliant code</b></span>
    WHERE counter < CUSTOMER_TABLE(j);                  <span style=""color:#008000;"";><b>--Compliant code</b></span>
 
EXCEPTION
  WHEN OTHERS THEN
    error_message := SQLERRORMSG;
    DBMS_OUTPUT.PUT_LINE (error_message);
    RAISE;
END;");

            return compliant_code;
        }

        public override void Process(VERuleData data)
        {
            FindMagicNumbersUsed(data);
        }
        void FindMagicNumbersUsed(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindMagicNumbersUsedInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        void FindMagicNumbersUsedInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A constant node with no children has no numeric child to report.
            if (string.Equals(Constant, rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                if (IsValidConstant(rule))
                {
                    // Only the first numeric child is used, so each constant node yields at most
                    // one match. Constants whose children include no numeric node add nothing.
                    var value = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "numeric", System.StringComparison.OrdinalIgnoreCase));
                    if (value != null)
                    {
                        SearchMatch match = new SearchMatch(this.VERuleID, value.SetLinkLocationInfo(), sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }
            // Recursion also descends into the constant's own children, so a constant nested
            // inside another constant is checked separately.
            foreach (RuleSet r in rule.Children)
            {
                FindMagicNumbersUsedInternal(r, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Returns false if this node or any ancestor carries one of the four excluded names.
        /// Returns true once a node with a null Parent is reached without a match. Example: a
        /// numeric under constant, then expression, then assignment_statement yields false and is
        /// not reported. One whose ancestors carry none of those names yields true.
        /// </summary>
        bool IsValidConstant(RuleSet rule)
        {
            if (string.Equals("assignment_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("default_value_part", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals(Varray_type_def, rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("type_spec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if(rule.Parent != null)
            {
                // The recursion depth equals the node's depth in the tree, and the first false
                // result is passed straight up.
                var isValid = IsValidConstant(rule.Parent);
                if (!isValid) return isValid;
            }

            return true;
        }
    }
}
