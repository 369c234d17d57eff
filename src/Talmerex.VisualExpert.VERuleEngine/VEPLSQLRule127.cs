/*
 * Reports PL/SQL IF statements whose two branches just return a boolean literal, such as IF flag
 * THEN RETURN FALSE; ELSE RETURN TRUE; END IF. Process walks the parsed tree from its root. At
 * each if_statement without ELSIF parts, it checks the condition with
 * VERuleHelper.ValidateExpression, then uses CheckSeqOfStatements to confirm that both the THEN
 * and the ELSE branch hold a single RETURN of TRUE or FALSE. Only when all checks pass is one
 * SearchMatch, covering the whole IF statement, added to FailResults.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Return of boolean expressions should not be wrapped into an if-then -else statement.
    /// </summary>
    public class VEPLSQLRule127 : VECodeRule
    {
        #region Properties (1)

        ///<inheritdoc/>
        public override string Description => "Return of boolean expressions should not be wrapped into an if-then -else statement";

        #endregion Properties

        #region Constructors (2)

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public VEPLSQLRule127()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,  VELanguage.Pl_Sql, true, VEMatchType.Text,
                true, null)
        {
            // TechDebt is set only on this constructor path.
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
        public VEPLSQLRule127(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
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
            List<string> code = base.Doc_GetNonCompliantCode();
            // Each branch returns a literal, which is the shape this rule reports; the span
            // renders the annotation in red bold when shown as HTML.
            code.Add(@"DECLARE flag BOOLEAN := score < 35;
--IF student have score more then 35. 
BEGIN
IF flag THEN                <span style=""color:#FF0000"";><b>--Non compliant code (Return of boolean expressions is wrapped into an if-then -else statement)</b></span>
	RETURN FALSE;
ELSE
	RETURN TRUE;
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
            // The comparison is returned directly with no IF around it, so nothing here is
            // reported.
            code.Add(@"BEGIN
	RETURN score < 35 ;             <span style=""color:#008000;"";><b>--Compliant code</b></span>
END;");
            return code;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Rule data.</param>
        public override void Process(VERuleData data)
        {
            // No per-run setup is needed, so each call scans the given unit directly.
            FindIfThenElseStatementReturnofBooleanExpressions(data);
        }

        #endregion Methods

        #region VEPLSQLRule127 Methods

        /// <summary>
        /// Find boolean expression variables
        /// </summary>
        private void FindIfThenElseStatementReturnofBooleanExpressions(VERuleData data)
        {
            // A tree with no children has nothing to scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindIfThenElseStatementReturnofBooleanExpressionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        /// <summary>
        ///  Find boolean expression variables
        /// </summary>
        private void FindIfThenElseStatementReturnofBooleanExpressionsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only non-empty if_statement nodes are inspected; all other nodes are just descended
            // into by the loop below.
            if (string.Equals(AntlrVisitorPLSQL.if_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Any ELSIF part rules the statement out; only a plain IF/ELSE pair can be
                // reported.
                bool hasElsif = rule.Children.Any(c => string.Equals(AntlrVisitorPLSQL.elsif_part, c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (!hasElsif)
                {
                    // The first condition child is the IF test. It must be present and pass
                    // ValidateExpression with the identifier rule name before the branches are
                    // looked at.
                    RuleSet ruleChild = rule.Children.FirstOrDefault(c => string.Equals(AntlrVisitorPLSQL.condition, c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (ruleChild != null && VERuleHelper.ValidateExpression(ruleChild, AntlrVisitorPLSQL.id_expression_with_SQL_Reserved_Keywords))
                    {
                        //if condition
                        RuleSet ifStatement = rule.Children.FirstOrDefault(c => string.Equals(AntlrVisitorPLSQL.seq_of_statements, c.RuleName, StringComparison.OrdinalIgnoreCase));
                      
                        // The THEN branch is the first seq_of_statements child;
                        // CheckSeqOfStatements returns false for null, so a missing branch simply
                        // ends the check.
                        if(CheckSeqOfStatements(ifStatement))
                        {
                            //else condition
                            RuleSet elseStatement = rule.Children.FirstOrDefault(c => string.Equals(AntlrVisitorPLSQL.else_part, c.RuleName, StringComparison.OrdinalIgnoreCase));
                            // An IF with no ELSE, or with an empty ELSE, is not reported, even if
                            // its THEN branch returns a literal.
                            if (elseStatement != null && elseStatement.Children.Count > 0)
                            {
                                // The ELSE branch is judged by the same single-RETURN test as the
                                // THEN branch.
                                ifStatement = elseStatement.Children.FirstOrDefault(c => string.Equals(AntlrVisitorPLSQL.seq_of_statements, c.RuleName, StringComparison.OrdinalIgnoreCase));
                                if (CheckSeqOfStatements(ifStatement))
                                {
                                    // The reported location covers the whole if_statement node,
                                    // not just the condition.
                                    SearchMatch match = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                    match.ReferencedRule = this;
                                    failResults.Add(match);
                                }
                            }
                        }
                    }
                }
            }
            // Recursion continues into every child, so IF statements nested inside branches are
            // checked too.
            foreach (RuleSet c in rule.Children)
            {
                FindIfThenElseStatementReturnofBooleanExpressionsInternal(contents, c, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true only for a branch made of exactly one statement that is a RETURN of a
        /// boolean literal. For RETURN FALSE;, the chain is a seq_of_statements with one child,
        /// then a statement with one child, then a return_statement with two children, whose second
        /// child is a condition with one child that passes ValidateExpression against the TRUE and
        /// FALSE keywords. An extra statement, or a RETURN of some other expression, fails one of
        /// these checks.
        /// </summary>
        private bool CheckSeqOfStatements(RuleSet seq_of_statements)
        {
            // The null guard also covers a branch that the caller did not find.
            if (seq_of_statements == null || seq_of_statements.Children.Count != 1)
            {
                return false;
            }
            RuleSet statement = seq_of_statements.Children[0];
            // The single child must be a statement node wrapping exactly one inner node.
            if (statement.Children.Count != 1 || string.Equals(AntlrVisitorPLSQL.statement, statement.RuleName, StringComparison.OrdinalIgnoreCase) == false)
            {
                return false;
            }
            RuleSet returnStatement = statement.Children[0];
            // Exactly two children are required, and the second is taken as the returned value.
            if (returnStatement.Children.Count != 2 || string.Equals(AntlrVisitorPLSQL.return_statement, returnStatement.RuleName, StringComparison.OrdinalIgnoreCase) == false)
            {
                return false;
            }
            RuleSet trueOrFalseExpression = returnStatement.Children[1];
            // The returned value must be a condition with a single child.
            if (trueOrFalseExpression.Children.Count != 1 || string.Equals(AntlrVisitorPLSQL.condition, trueOrFalseExpression.RuleName, StringComparison.OrdinalIgnoreCase) == false )
            {
                return false;
            }
            // The test for a literal is left to ValidateExpression with the TRUE and FALSE keyword
            // names.
            if(VERuleHelper.ValidateExpression(trueOrFalseExpression,AntlrVisitorPLSQL.true_key, AntlrVisitorPLSQL.false_key) == false)
            {
                return false;
            }
            return true;
        }

        #endregion
    }
}
