/*
 * Flags PL/SQL conditions that negate a comparison, such as NOT salary >= 20000, instead of
 * writing the opposite comparison. Process walks the parsed tree from its root. At each condition
 * node whose first child is an expression, it hands that expression to a second recursive walk
 * that looks for a NOT keyword paired with a relational comparison. Each hit becomes a SearchMatch
 * tied to this rule and appended to the FailResults list of the VERuleData passed in. No flag of
 * its own gates Process, so each unit passed in is scanned in full.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Boolean checks should not be inverted.
    /// </summary>
    public class VEPLSQLRule123 : VECodeRule
    {
        #region Properties (1)

        ///<inheritdoc/>
        public override string Description => "Boolean checks should not be inverted";

        #endregion Properties

        #region Constructors (2)

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public VEPLSQLRule123()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,  VELanguage.Pl_Sql, true, VEMatchType.Text,
                true, null)
        {
            // TechDebt is set only on this path; the parameterised constructor leaves it at
            // whatever the base class sets.
            TechDebt = 2;
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="cateotry">Category of rule.</param>
        /// <param name="impactLevel">Level of rule.</param>
        /// <param name="language">Language of rule.</param>
        /// <param name="active">Active status of rule.</param>
        /// <param name="matchType">Match type of rule.</param>
        /// <param name="isIgnoreCase">Ignore case of rule.</param>
        /// <param name="regexPatterns">Regex patterns of rule.</param>
        public VEPLSQLRule123(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active
                , matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        #region Methods (4)
        /// <summary>
        /// Get the list of non compliant code of the rule.
        /// </summary>
        /// <returns>List of non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starting from the base list means the sample below is appended after any entries the
            // base class supplies.
            List<string> code = base.Doc_GetNonCompliantCode();
            // The span wraps the annotation so it shows in red bold when the sample is displayed
            // as HTML; the doubled quotes are the verbatim-string escape for a single quote.
            code.Add(@"BEGIN

   IF NOT salary >= 20000 THEN       <span style=""color:#FF0000"";><b>--Non compliant code (IF condition is having inverted boolean check)</b></span>
      ILevel := 'Average Salary';

   ELSIF (NOT (salary < 20000)) and (NOT (salary >= 60000)) THEN  <span style=""color:#FF0000"";><b>--Non compliant code (ELSE IF condition is having inverted boolean check)</b></span>
      ILevel := 'Average Salary'; 

   ELSIF salary > 6000 and salary <= 110000 THEN
      ILevel := 'Moderate Salary';

   ELSE
      ILevel := 'High Salary';

   END IF;

END;");
            return code;
        }

        /// <summary>
        /// Get the list of compliant code of the rule.
        /// </summary>
        /// <returns>List of compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        { 
            List<string> code = base.Doc_GetCompliantCode();
            // Same layout as the non-compliant sample, but each negation is rewritten as the
            // opposite comparison and the annotation is green.
            code.Add(@"BEGIN

   IF salary <= 20000 THEN      <span style=""color:#008000;"";><b>--Compliant code</b></span>
      ILevel := 'Average Salary';

   ELSIF salary > 20000 and salary <= 60000 THEN <span style=""color:#008000;"";><b>--Compliant code</b></span>
      ILevel := 'Average Salary'; 

   ELSIF salary > 6000 and salary <= 110000 THEN
      ILevel := 'Moderate Salary';

   ELSE
      ILevel := 'High Salary';

   END IF;

END;");
            return code;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Rule data.</param>
        public override void Process(VERuleData data)
        {
            // No per-run setup is needed, so each call goes straight to the scan of the given
            // unit.
            FindInvertedBooleanChecks(data);
        }

        #endregion Methods

        #region VEPLSQLRule123 Methods

        /// <summary>
        /// Find inverted boolean checks
        /// </summary>
        private void FindInvertedBooleanChecks(VERuleData data)
        {
            // A tree whose root has no children has nothing to scan, so recursion never starts.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindInvertedBooleanChecksInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        /// Find inverted boolean checks
        /// </summary>
        private void FindInvertedBooleanChecksInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            #region V.2024.1 Handling Inverted Boolean Statements in if

            // Only condition nodes with at least one child start the inner search; the Count guard
            // keeps Children[0] below in range.
            if (string.Equals(AntlrVisitorPLSQL.condition, rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                RuleSet c_expression = rule.Children[0];
                // The negation search runs only when that first child is an expression; conditions
                // of any other shape are passed over here but still descended into by the loop
                // below.
                if (string.Equals(AntlrVisitorPLSQL.expression, c_expression.RuleName, System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckNegatedExpressions(c_expression, contents, failResults, sourceCodeExtractedId);
                }
            }
            #endregion

            // Recursion continues into every child, including those of a condition already
            // searched, so conditions nested deeper in the tree get their own check.
            foreach (RuleSet c in rule.Children)
            {
                FindInvertedBooleanChecksInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }
        #region V.2024.1 Handling Inverted Boolean Statements in if
        /// <summary>
        /// Check If Negated Expressions are available in the Contents
        /// </summary>
        private void CheckNegatedExpressions(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A hit needs a negated_expression with exactly two children: the NOT keyword first,
            // then a second child in which VERuleHelper.FindRuleByName finds a
            // relational_expression. In the non-compliant sample, NOT salary >= 20000 has this
            // shape: the keyword followed by the comparison.
            if (string.Equals(AntlrVisitorPLSQL.negated_expression, rule.RuleName, StringComparison.OrdinalIgnoreCase) &&
                rule.Children.Count == 2 && string.Equals(AntlrVisitorPLSQL.not_key, rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase) &&
                VERuleHelper.FindRuleByName(rule.Children[1], AntlrVisitorPLSQL.relational_expression) != null)
            {
                // The location comes from the negated node itself, so the report covers the NOT
                // expression rather than the enclosing IF.
                SearchMatch match = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                match.ReferencedRule = this;
                failResults.Add(match);
            }
            // The walk carries on below a hit, so the two NOT (...) operands joined by AND in the
            // sample's ELSIF can each be reached and reported separately.
            foreach (RuleSet c in rule.Children)
            {
                CheckNegatedExpressions(c, contents, failResults, sourceCodeExtractedId);
            }
        }
        #endregion

        #endregion

    }
}
