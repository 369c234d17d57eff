/*
 * Flags PL/SQL variable declarations that put a RANGE constraint on a numeric base type such as
 * INTEGER or NUMBER. Process starts a depth-first walk from the parser's AST root. Each node named
 * variable_declaration_type_range is checked against the type_spec sibling under the same parent.
 * A hit is appended to the shared FailResults list, located at that parent declaration. The Doc_
 * methods only supply sample code for the rule's documentation and take no part in detection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Improper constraint should not be used
    /// </summary>
    public class VEPLSQLRule11 : VECodeRule
    {
        /// <summary>
        /// Fixed rule text shown to users.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Improper constraint forms should not be used";
            }
        }

        /// <summary>
        /// Default setup is Bug category, Critical impact, PL/SQL and active, with a remediation
        /// cost of 1. The other options take the full constructor's defaults: text matching, ignore
        /// case and no regex patterns.
        /// </summary>
        public VEPLSQLRule11()
            : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true)
        {          
            this.RemediationCost = 1;
        }

        /// <summary>
        /// Passes every setting straight to the base rule; the default constructor chains here, and
        /// callers can pick another category, impact or match mode.
        /// </summary>
        public VEPLSQLRule11(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,  bool active, VEMatchType matchType = VEMatchType.Text,
                                      bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Starts from the base list and appends one sample whose declarations carry RANGE
        /// constraints. The text is escaped HTML with red highlighted notes, so it is meant for
        /// rendering rather than parsing.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();

            nonCompliantCode.Add("&lt;&lt;outerloop&gt;&gt;\r\nBEGIN\r\n   DECLARE\r\n      abc INTEGER RANGE 0..15;     <span style=\"color:#FF0000\";><b> --Non compliant code (Improper constraint is used)</b></span>\r\n\t  xyz NUMBER RANGE 0..25;      <span style=\"color:#FF0000\";><b> --Non compliant code (Improper constraint is used)</b></span>\r\n   BEGIN\r\n      IF xyz = outerloop.abc THEN  \r\n         NULL;\r\n      END IF;\r\n   END;\r\nEND; ");

            return nonCompliantCode;
        }

        /// <summary>
        /// Appends the same sample without the RANGE constraints, with the notes highlighted in
        /// green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
   
            compliantCode.Add("&lt;&lt;outerloop&gt;&gt;\r\nBEGIN\r\n   DECLARE\r\n      abc INTEGER; <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n\t  xyz NUMBER;  <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n   BEGIN\r\n      IF xyz = outerloop.abc THEN  \r\n         NULL;\r\n      END IF;\r\n   END;\r\nEND; ");

            return compliantCode;
        }

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Detection is the whole of the per-source processing.
            FindImproperConstraints(data);
        }

        /// <summary>
        /// Finds numeric variable declarations that use a range constraint.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindImproperConstraints(VERuleData data)
        {
            // Exit if the code has no inner element.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;


            // Call the recursion.
            FindImproperConstraintsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                            data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursion to find numeric variable declarations that use a range constraint.
        /// </summary>
        /// <param name="contents">The sources code.</param>
        /// <param name="rule">The Parent RuleSet.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the extracted source code.</param>
        private void FindImproperConstraintsInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
                                              int sourceCodeExtractedId)
        {
            // Node names are compared ignoring case, so the casing of the grammar's rule names
            // does not matter.
            if (string.Equals("variable_declaration_type_range", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Parent != null)
                {
                    // The type name is read from the parent declaration, not from the range node
                    // itself, and only the first type_spec child is used.
                    RuleSet temRule = rule.Parent.Children.FirstOrDefault(c => string.Equals("type_spec", c.RuleName, StringComparison.OrdinalIgnoreCase));

                    if (temRule != null)
                    {
                        // Example: for "abc INTEGER RANGE 0..15" the type_spec text is "INTEGER",
                        // which matches below and yields one report.
                        string content = VECodeRuleHelper.GetContent(temRule, contents, true);

                        if (!string.IsNullOrEmpty(content))
                        {
                            // The whole text must equal a bare type name, so a type_spec whose
                            // text holds anything more, such as a precision in parentheses, does
                            // not match and is not reported.
                            if (string.Equals("INTEGER", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("NUMBER", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("DEC", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("DECIMAL", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("DOUBLE", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("FLOAT", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("INT", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("REAL", content, StringComparison.OrdinalIgnoreCase) || 
                                string.Equals("SMALLINT", content, StringComparison.OrdinalIgnoreCase))
                            {
                                // The report points at the whole declaration (the parent), not at
                                // the RANGE part.
                                VELocationInfo locationInfo = rule.Parent.SetLinkLocationInfo();
                                SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                }
            }

            // Recursion continues into the children even after a hit, so every declaration in the
            // tree is visited.
            foreach (RuleSet element in rule.Children)
            {
                FindImproperConstraintsInternal(contents, element, failResults, sourceCodeExtractedId);
            }
        }
    }
}
