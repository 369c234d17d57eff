/*
 * Flags PL/SQL functions and procedures that are defined outside a package. The depth-first walk
 * from the root handles two node kinds. The first is a create_statements node with a direct
 * create_function_spec_body or create_procedure_spec_body child. The second is a
 * unit_statement_block whose declare_spec children begin with such a body. Each hit is reported at
 * the first function_name or procedure_name node that FindRuleByName reaches in preorder, or at
 * the enclosing node when there is none. The walk continues into every child after either check.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;




namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule76 : VECodeRule
    {
		public override string Description => "Procedures and functions should be encapsulated in packages";

        public VEPLSQLRule76()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Sets the debt for this rule to 5 after the chained constructor has stored category,
            // impact and language.
            this.TechDebt = 5;
        }

        public VEPLSQLRule76(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

		public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // The red span sits on the header line of a function that appears with no enclosing
            // package.
            codeExamples.Add("function GetCompleteCustomerDetails(customerId In INTEGER) "+"    "+"<span style=\"color:#FF0000\";><b>--Non compliant code (Procedures OR functions is not encapsulated in packages)</b></span>"+"\r\n"+
                     "" +"return CUSTOMER_T \r\n" +
                     "" +"Is\r\n" +
                     "" +"BEGIN\r\n" +
                     "" +"Select FIRSTNAME,\r\n" +
                     "" +"\tLASTNAME,\r\n" +
                     "" +"\tAREA,\r\n" +
                     "" +"\tCITY \r\n" +
                     "" +"Into CUSTOMER_T.FirstName,\r\n" +
                     "" +"\tCUSTOMER_T.LastName,\r\n" +
                     "" +"\tCUSTOMER_T.Area,\r\n" +
                     "" +"\tCUSTOMER_T.City \r\n" +
                     "" +"FROM CUSTOMERS \r\n" +
                     "" +"Where Id = customerId;\r\n" +
                     "" +"\tRETURN CUSTOMER_T; \r\n" +
                     "" +"END GetCompleteCustomerDetails");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            // The compliant example places the function's declaration in a package spec and its
            // body in the matching package body.
            codeExamples.Add("CREATE OR REPLACE PACKAGE CUSTOMER_PACKAGE " + "             " + "<span style=\"color:#008000;\";><b>--Compliant code (Procedures OR functions is encapsulated in packages)</b></span>" + "\r\n"+
                     "" +"As\r\n" +
                     "" + "\tfunction GetCompleteCustomerDetails(customerId In INTEGER) RETURN CUSTOMER_T;" + "\r\n" +
                     "" +"\r\n" +
                     "" +"END CUSTOMER_PACKAGE;" +"\r\n"+
                     ""+"\r\n" +
                     "" +"CREATE TYPE CUSTOMER_T AS OBJECT" + "\r\n" +
                     "" +"( FirstName VARCHAR2(50),\r\n" +
                     "" +"  LastName VARCHAR2(50),\r\n" +
                     "" +"  Area VARCHAR2(100),\r\n" +
                     "" +"  City VARCHAR2(100));\r\n" +
                     "" +"\r\n" +
                     "" +"CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE " + "\r\n" +
                     "" +"AS\r\n" +
                     "" +"\tfunction GetCompleteCustomerDetails(customerId In INTEGER) " + "\r\n" +
                     "" +"\tRETURN CUSTOMER_T " + "\r\n" +
                     "" +"\tIs" +"\r\n" +
                     ""+"\tBEGIN" + "\r\n" +
                     "" +"\t\tSelect FIRSTNAME,\t\t\t       " + "\r\n" +
                     "" +"\t\t\tLASTNAME,\r\n" +
                     "" +"\t\t\tAREA,\r\n" +
                     "" +"\t\t\tCITY " + "\r\n" +
                     "" +"\t\tInto CUSTOMER_T.FirstName,\r\n" +
                     "" +"\t\t\tCUSTOMER_T.LastName,\r\n" +
                     "" +"\t\t\tCUSTOMER_T.Area,\r\n" +
                     "" +"\t\t\tCUSTOMER_T.City " + "\r\n" +
                     "" +"\t\tFROM CUSTOMERS " + "\r\n" +
                     "" +"\t\tWhere Id = customerId;\r\n" +
                     "" +"\tRETURN CUSTOMER_T; " + "\r\n" +
                     "" +"\tEND GetCompleteCustomerDetails;" + "\r\n" +
                     "" +"END CUSTOMER_PACKAGE;");
            return codeExamples;
        }

        public override void Process(VERuleData data)
        {
            FindProceduresAndFunctionsWitoutEncapsulated(data);
        }



        

        private void FindProceduresAndFunctionsWitoutEncapsulated(VERuleData data)
        {
            // Skips the walk when the root has no children.
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindProceduresAndFunctionsWitoutEncapsulatedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindProceduresAndFunctionsWitoutEncapsulatedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {


            // A node can enter at most one of the two branches. In either case the recursion at
            // the end still runs.
            if (string.Equals("create_statements", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {


                    // Only direct children are checked: a create_statements node whose subprogram
                    // body lies deeper in the subtree is not matched by this branch.
                    if (rule.Children.Any(c => string.Equals("create_function_spec_body", c.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("create_procedure_spec_body", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // The default location spans the whole create statement and is replaced
                        // when a name node is found.
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();


                        // function_name and procedure_name are treated alike. The first one met in
                        // preorder from this node decides the reported position.
                        RuleSet function_name = FindRuleByName(rule, "function_name", "procedure_name");
                        if (function_name != null)
                        {
                            locationInfo = function_name.SetLinkLocationInfo();
                        }

                        SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }

                }

            }
            else if (string.Equals("unit_statement_block", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {


                    // Only direct declare_spec children of this block are considered.
                    List<RuleSet> declareSpecs = rule.Children.Where(c => string.Equals(c.RuleName, "declare_spec", StringComparison.OrdinalIgnoreCase)).ToList();

                    if (declareSpecs != null && declareSpecs.Count > 0)
                    {

                        foreach (RuleSet declareSpec in declareSpecs)
                        {
                            if (declareSpec.Children.Count > 0)
                            {

                                // Only the first child of each declare_spec is tested, so
                                // declare_specs that begin with any other rule are ignored.
                                if (string.Equals("create_procedure_spec_body", declareSpec.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("create_function_spec_body", declareSpec.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    VELocationInfo locationInfo = declareSpec.SetLinkLocationInfo();
                                    // The name search starts at the body node, and the
                                    // declare_spec's own location is the fallback.
                                    RuleSet function_name = FindRuleByName(declareSpec.Children[0], "function_name", "procedure_name");
                                    if (function_name != null)
                                    {
                                        locationInfo = function_name.SetLinkLocationInfo();
                                    }

                                    SearchMatch match = new SearchMatch(base.VERuleID, locationInfo, sourceCodeExtractedId);
                                    match.ReferencedRule = this;
                                    failResults.Add(match);
                                }


                            }
                        }
                    }
                }

            }

            foreach (RuleSet child in rule.Children)
            {
                this.FindProceduresAndFunctionsWitoutEncapsulatedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
		}

        /// <summary>
        /// Find the Rule by its name
        /// </summary>
        public RuleSet FindRuleByName(RuleSet rule, string findRule1, string findRule2)
        {
            // Tests this node before its children, so the result is the first match in preorder.
            // Names are compared ignoring case, and null is returned only when no node in the
            // subtree has either name.
            if (string.Equals(findRule1, rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals(findRule2, rule.RuleName, StringComparison.OrdinalIgnoreCase)) return rule;

            // Children are searched in list order, and the first non-null result ends the search.
            foreach (RuleSet child in rule.Children)
            {
                RuleSet found = FindRuleByName(child, findRule1, findRule2);
                if (found != null) return found;
            }

            return null;
        }
    }
    
}
