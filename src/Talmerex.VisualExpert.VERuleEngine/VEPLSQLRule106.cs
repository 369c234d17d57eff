/*
 * Reports PL/SQL IF statements whose first inner statement is itself an IF, so the two conditions
 * could be merged. Process walks the parsed tree depth-first from the root and shares one
 * dictionary across the whole walk. That dictionary serves as a set of if_statement nodes already
 * handled, either as the outer IF being checked or as the inner IF found within it. The nested IF
 * is found either directly as the first statement of the outer IF's branch, or as the first
 * statement inside a "body" node that is itself the branch's first statement. Each finding is
 * reported at the outer IF's location through AddToFailResults.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule106 : VECodeRule
    {
        #region Description
        public override string Description
        {
            get
            {
                return "Collapsible if statements should be merged";
            }
        }
        #endregion

        #region Constructors
        public VEPLSQLRule106() : this(VERuleType.Metric, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 5;
        }

        public VEPLSQLRule106(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }
        #endregion

        #region Documentation

        #region GetNonCompliantCode
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(@"BEGIN
 IF score > 35 THEN   <span style=""color:#FF0000"";><b>--Non compliant code (Multiple collapsible if statements)</b></span>
     IF score > 40 THEN 
		IF score > 50 THEN 
			IF score > 60 THEN 
				IF score > 70 THEN 
					DBMS_OUTPUT.PUT('Grade A');
				END IF;
			END IF;
			DBMS_OUTPUT.PUT('Grade B');
		END IF;
	END IF;
	DBMS_OUTPUT.PUT('Grade C');
 END IF;
END;");
            return nonCompliantCode;
        }
        #endregion

        #region GetCompliantCode
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(@"BEGIN
IF score > 70 THEN  
	DBMS_OUTPUT.PUT('Grade A');
ELSIF score > 50 AND score < 70 THEN  <span style=""color:#008000;"";><b>--Compliant code </b></span>
	DBMS_OUTPUT.PUT('Grade B');
ELSIF score > 35 AND score < 50 THEN  <span style=""color:#008000;"";><b>--Compliant code </b></span>
	DBMS_OUTPUT.PUT('Grade C');
ELSE 
	DBMS_OUTPUT.PUT('Grade D');
END IF;				
END;
  ");
            return compliantCode;
        }
        #endregion

        #endregion

        #region Process
        public override void Process(VERuleData data)
        {
            FindCollapsibleIfStatements(data);
        }
        #endregion

        #region FindCollapsibleIfStatements
        private void FindCollapsibleIfStatements(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Keys are the IF nodes and the values are always null. The dictionary is created once
            // per run, so a mark made while checking an outer IF is still present when the
            // recursion later reaches the inner one.
            Dictionary<RuleSet, string> processRules = new Dictionary<RuleSet, string>();
            FindCollapsibleIfStatementsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processRules);
        }

        private void FindCollapsibleIfStatementsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // An inner IF that is already marked is skipped here, so it is not reported again as
            // the outer IF of the next level. With the sample's nesting of 35, 40, 50, 60 and 70:
            // IF 35 is reported and IF 40 is marked, then IF 50 is reported and IF 60 is marked.
            // IF 70 has no IF as its first statement, so the result is two matches.
            if (string.Equals("if_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0 && !processRules.ContainsKey(rule))
            {
                processRules.Add(rule, null);
                // Only the first seq_of_statements child is examined for a nested IF; an IF with
                // ELSIF or ELSE branches cannot be merged and is not reported.
                var seqOfStatementSet = rule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                bool hasElseBranch = rule.Children.Any(c => string.Equals("elsif_part", c.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("else_part", c.RuleName, StringComparison.OrdinalIgnoreCase));
                // Only the first statement of the branch is looked at; statements after it in the
                // same branch do not affect the result.
                if (seqOfStatementSet != null && seqOfStatementSet.Children.Count > 0 && !hasElseBranch)
                {
                    var statement = seqOfStatementSet.Children[0];
                    if (string.Equals("statement", statement.RuleName, StringComparison.OrdinalIgnoreCase) && statement.Children.Count > 0)
                    {
                        var statementSet = statement.Children[0];
                        if (string.Equals("if_statement", statementSet.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The inner IF's own ELSIF or ELSE branches are not inspected before
                            // the outer IF is reported.
                            processRules.Add(statementSet, null);
                            AddToFailResults(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                        }
                        else if (string.Equals("body", statementSet.RuleName, StringComparison.OrdinalIgnoreCase) && statementSet.Children.Count > 0)
                        {
                            // A statement that opens a "body" node is looked into one level only:
                            // the IF must be the first statement of that body's first
                            // seq_of_statements.
                            var seqOfStatementSetInner = statementSet.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                            if (seqOfStatementSetInner != null && seqOfStatementSetInner.Children.Count > 0)
                            {
                                var statementInner = seqOfStatementSetInner.Children[0];
                                if (string.Equals("statement", statementInner.RuleName, StringComparison.OrdinalIgnoreCase) && statementInner.Children.Count > 0)
                                {
                                    var statementSetInner = statementInner.Children[0];
                                    if (string.Equals("if_statement", statementSetInner.RuleName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        processRules.Add(statementSetInner, null);
                                        // The reported location is still the outer IF, not the
                                        // inner IF or the enclosing body.
                                        AddToFailResults(rule.SetLinkLocationInfo(), failResults, sourceCodeExtractedId);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every child is visited, including inner IFs that are already marked, so IFs nested
            // below a checked pair are still examined.
            foreach (RuleSet child in rule.Children)
            {
                FindCollapsibleIfStatementsInternal(contents, child, failResults, sourceCodeExtractedId, processRules);
            }
        }

        /// <summary>
        /// Shared by both report paths. Each call adds exactly one match tagged with this rule's
        /// id, with a reference back to this rule instance.
        /// </summary>
        private void AddToFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            SearchMatch match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, 0);
            match.ReferencedRule = this;
            failResults.Add(match);
        }
        #endregion
    }
}
