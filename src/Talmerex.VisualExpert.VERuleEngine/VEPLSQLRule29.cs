/*
 * Reports calls whose argument list mixes positional and named arguments, judged only by how many
 * child nodes each argument has. Process walks the tree depth-first. At each function_call,
 * general_element_part or decode_or_xml_functions node, the first direct function_argument child
 * goes to isInValidFunctionArgument. When the arguments differ in child count, a finding at the
 * call's location goes to FailResults.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule29 : VECodeRule
    {
        public override string Description
        {
            get { return "Positional and named arguments should not be mixed in invocations"; }
        }

        /// <summary>
        /// Default registration: an active, critical PL/SQL bug rule with a remediation cost of 3.
        /// </summary>
        public VEPLSQLRule29()
            : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            this.RemediationCost = 3;
        }

        public VEPLSQLRule29(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null
            )
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> sources = base.Doc_GetNonCompliantCode();

            sources.Add(@"CREATE PROCEDURE GetTotalExpense(invoice_amount1 NUMBER,invoice_amount2 NUMBER)
As
BEGIN
	DBMS_OUTPUT.PUT('Total expense amount is'|| (invoice_amount1 + invoice_amount2));
END;

BEGIN
	GetTotalExpense(1520,invoice_amount2=>633); <span style=""color:#FF0000"";><b>--Non compliant code (Positional and named arguments are mixed in the invocations)</b></span>
	GetTotalExpense(invoice_amount1=>1520,633); <span style=""color:#FF0000"";><b>--Non compliant code (Positional and named arguments are mixed in the invocations)</b></span>
END;");

            return sources;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> sources = base.Doc_GetCompliantCode();

            sources.Add(@"CREATE PROCEDURE GetTotalExpense(invoice_amount1 NUMBER,invoice_amount2 NUMBER)
As
BEGIN
	DBMS_OUTPUT.PUT('Total expense amount is'|| (invoice_amount1 + invoice_amount2));
END;

BEGIN
	GetTotalExpense(1520,633);
	GetTotalExpense(invoice_amount1=>1520,invoice_amount2=>633); <span style=""color:#008000;"";><b>--Compliant code (Positional and named arguments are separates in invocations)</b></span>
END;");

            return sources;
        }

        public override void Process(VERuleData data)
        {
            FindPositionalAndNamedArgumentsMixed(data);

        }
        private void FindPositionalAndNamedArgumentsMixed(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindPositionalAndNamedArgumentsMixedInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        private void FindPositionalAndNamedArgumentsMixedInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

			if (string.Equals("function_call", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
				string.Equals("general_element_part", rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
				string.Equals("decode_or_xml_functions", rule.RuleName, StringComparison.OrdinalIgnoreCase)) 
            {
                // Only the first direct function_argument child is checked. A node without one
                // passes null, which the check treats as valid.
                var function_arguments = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "function_argument", StringComparison.OrdinalIgnoreCase));
                if(isInValidFunctionArgument(function_arguments))
				{
					var locationInfo = rule.SetLinkLocationInfo();
					var errors = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
					errors.ReferencedRule = this;
					failResults.Add(errors);
				}
            }

			// Children are walked after the check, so a nested call inside an argument is checked
			// and reported on its own.
			foreach (var child in rule.Children)
			{
				this.FindPositionalAndNamedArgumentsMixedInternal(child, failResults, sourceCodeExtractedId);
			}
        }

		/// <summary>
		/// Compares each argument's child count with the first argument's and returns true at the
		/// first difference. This relies on a named argument having a different number of child
		/// nodes than a positional one. Example: counts 1 and 3 differ at i = 1, giving true;
		/// counts 3 and 3 give false.
		/// </summary>
		private bool isInValidFunctionArgument(RuleSet function_argument)
        {
			var isInvalidArgument = false;
			if (function_argument != null && function_argument.Children.Count > 0)
            {
				var currentChildrenCount = 0;
				for (int i = 0; i < function_argument.Children.Count; i++)
                {
					if(i == 0)
                    {
						currentChildrenCount = function_argument.Children[i].Children.Count;
					}
                    else
                    {
						if(currentChildrenCount != function_argument.Children[i].Children.Count)
                        {
							return true;
						}
                    }
                }
            }
			// Reached when every count matches, or with null, zero or one argument; the result is
			// then false.
			return isInvalidArgument;
		}
    }
}
