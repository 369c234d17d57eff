/*
 * Flags PL/SQL procedures declared with no parameters. The depth-first walk from the root checks
 * two groups of nodes. A create_procedure_spec_body must have a direct parameter child. A
 * proc_decl_in_type or type_procedure_spec node must have a direct type_elements_parameter child.
 * A non-empty node that lacks the expected child is reported at its own location in the caller's
 * fail list. The walk then goes on into every child, so nested procedures are checked too.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule77 : VECodeRule
    {
        public override string Description => "Procedures should have parameters";

        public VEPLSQLRule77()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Sets the debt for this rule to 5, in addition to the defaults chained through the
            // full constructor.
            this.TechDebt = 5;
        }

        public VEPLSQLRule77(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // Unlike the other rules' examples, the marker span is appended right after the
            // procedure name with no spacing.
            codeExamples.Add("procedure DeleteCloneCustomer"+"<span style=\"color:#FF0000\";><b>Non compliant code</b></span>"+"\r\n"+
                     "" +"As\r\n" +
                     "" +"BEGIN " + "\r\n" +
                     "" +"\tDELETE CloneCustomer Where Name = 'Demo';\r\n" +
                     "" + "\tCOMMIT;" + "\r\n" +
                     "" +"END DeleteCloneCustomer;");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("procedure DeleteCloneCustomer(customerName In varchar2)"+"<span style=\"color:#008000;\";><b>Compliant code</b></span>"+"\r\n"+
                     "" +"As\r\n" +
                     "" +"BEGIN " + "\r\n" +
                     "" +"\tDELETE CloneCustomer Where Name = customerName;\r\n" +
                     "" +"\tCOMMIT;" +"\r\n"+
                     ""+"END DeleteCloneCustomer;");
            return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            
            // Process does all its work through one recursive walk started from the root.
            FindProceduresWithoutParameters(data);
        }

        

        private void FindProceduresWithoutParameters(VERuleData data)
        {
            // An empty root means no procedures to check.
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }

            FindProceduresWithoutParametersInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindProceduresWithoutParametersInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only direct children are searched for parameter nodes. For procedure
            // DeleteCloneCustomer As ... none exists, so it is reported; with (customerName In
            // varchar2) a parameter child is expected and it passes.
            if (string.Equals("create_procedure_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {

                if (rule.Children.Count > 0)
                {
                    if (!rule.Children.Any(c => string.Equals("parameter", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {

                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);


                    }
                }
            }
            else if (string.Equals("proc_decl_in_type", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("type_procedure_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // These type-level procedure nodes are matched on type_elements_parameter rather
                // than parameter. Childless nodes are skipped, as in the branch above.
                if (rule.Children.Count > 0)
                {
                    if (!rule.Children.Any(c => string.Equals("type_elements_parameter", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);


                    }
                }
            }
            // Recursion runs after either check, so a procedure nested inside another node is
            // still visited.
            foreach (RuleSet child in rule.Children)
            {
                this.FindProceduresWithoutParametersInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }


    }
    
}
