/*
 * Flags PL/SQL basic LOOP statements by walking the parsed syntax tree held in the rule data.
 * Process starts a depth-first walk from the tree root. Any node named loop_statement that has
 * children, but no direct child named for_key or while_key, adds one SearchMatch located at the
 * whole loop to the shared FailResults list. The two Doc methods extend the base lists with
 * HTML-marked PL/SQL samples that serve as rule documentation.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using Talmerex.VisualExpert.Common;

    public class VEPLSQLRule42 : VECodeRule
    {
        #region Public properties

        public override string Description
        {
            get { return "Basic LOOP statements should be avoided when a FOR or WHILE loop is clearer"; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default setup: an active maintainability rule of minor impact for PL/SQL with a
        /// tech-debt value of 5. The optional text-match arguments of the other constructor keep
        /// their defaults.
        /// </summary>
        public VEPLSQLRule42()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 5;
        }

        public VEPLSQLRule42(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            // The base list is extended rather than replaced, so any entries the base class
            // supplies come first.
            var doc = base.Doc_GetNonCompliantCode();

            // The verbatim interpolated string holds no braces, so nothing is substituted. Doubled
            // quotes become single quotes in the HTML style attribute, and the label markers are
            // HTML-escaped so they display as angle brackets.
            doc.Add($@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   &lt;&lt;INNER_LOOP&gt;&gt; 
   LOOP                     <span style=""color:#FF0000"";><b>--Non compliant code (Constructs of LOOP and END LOOP should be avoided)</b></span>
   FETCH customers_c into id, name, address; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   END LOOP INNER_LOOP; 
   CLOSE customers_c; 
END;");

            return doc;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var doc = base.Doc_GetCompliantCode();

            doc.Add($@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c;         <span style=""color:#008000;"";><b>--Compliant code</b></span>
   FETCH customers_c into id, name, address; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   CLOSE customers_c; 
END;");

            return doc;
        }
        #endregion

        #region Public Methods

        public override void Process(VERuleData data)
        {
            FindLoopEndLoopConstructs(data);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the constructs of LOOP and END LOOP
        /// </summary>
        private void FindLoopEndLoopConstructs(VERuleData data)
        {
             // An empty tree means nothing was parsed, so no walk runs and no results are added.
             if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindLoopEndLoopConstructsInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the constructs of LOOP and END LOOP
        /// </summary>
        private void FindLoopEndLoopConstructsInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Rule names are compared ignoring case. A loop_statement with no children is skipped.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Only direct children are checked, so a FOR or WHILE key deeper inside the loop
                // body does not exempt the loop.
                bool isPresent = rule.Children.Any(c => string.Equals(c.RuleName, "for_key", StringComparison.OrdinalIgnoreCase)
                                                        || string.Equals(c.RuleName, "while_key", StringComparison.OrdinalIgnoreCase));
                if (!isPresent)
                {
                    failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId) { ReferencedRule = this });
                }
            }

            // The walk continues below a reported loop, so each nested basic loop is reported as
            // its own match.
            foreach (var child in rule.Children)
            {
                this.FindLoopEndLoopConstructsInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }
}
