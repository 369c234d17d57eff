/*
 * Reports loops that sit directly in another loop's body without a label whose name is repeated
 * after END LOOP. Process starts a recursive walk over the parsed tree. At each loop_statement
 * node, the walk hands the node's seq_of_statements body to CheckNestedLoops, which pairs each
 * statement with any label_declaration before it and passes both to CheckStatement. CheckStatement
 * ignores statements that are not loops and asks CheckLoopStatement whether the label and the
 * closing name agree. When they do not, it appends a SearchMatch to the shared failResults list;
 * findings are only ever added, never removed or merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Nested loops should be labeled
    /// </summary>
    public class VEPLSQLRule157 : VECodeRule
    {
        /// <summary>
        /// Nested loops should be labeled
        /// </summary>
        public override string Description => "Nested loops should be labeled";

        /// <summary>
        /// VEPLSQLRule157
        /// </summary>
        public VEPLSQLRule157()
             : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Only the parameterless constructor sets this cost; the full constructor never
            // assigns TechDebt, so it keeps whatever the base class gives it.
            base.TechDebt = 5;

        }

        /// <summary>
        /// VEPLSQLRule157
        /// </summary>
        public VEPLSQLRule157(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Non compliant code documentation
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();

            // The sample is HTML text: the span colours the offending line red, and the rest is
            // plain PL/SQL.
            code.Add(@"BEGIN
  FOR order_table IN (SELECT * FROM orders) LOOP
    FOR order_items_table IN (SELECT * FROM order_items) LOOP       <span style=""color:#FF0000"";><b>--Non compliant code (Nested loop is not labeled)</b></span>
      DBMS_OUTPUT.PUT_LINE('Order Id: ' || order_table.id || ', Order Amount: ' || order_table.amount || ', Order Items: ' || order_items_table.Quantity);
    END LOOP;
  END LOOP;
END;");

            return code;
        }

        /// <summary>
        /// Compliant code documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();

            // The &lt; and &gt; entities stand for the << and >> label brackets, escaped so HTML
            // displays them as text instead of reading them as tags.
            code.Add(@"BEGIN
	&lt;&lt;outer_for_loop&gt;&gt;
	FOR order_table IN (SELECT * FROM orders) LOOP
		&lt;&lt;inner_for_loop&gt;&gt; 
		FOR order_items_table IN (SELECT * FROM order_items) LOOP       <span style=""color:#008000;"";><b>--Compliant code (Nested loop is labeled)</b></span>
			  DBMS_OUTPUT.PUT_LINE('Order Id: ' || order_table.id || ', Order Amount: ' || order_table.amount || ', Order Items: ' || order_items_table.Quantity);
		END LOOP inner_for_loop;
  END LOOP outer_for_loop;
END;");

            return code;
        }

        /// <summary>
        /// Process rule's action
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindNestedLoops(data);
        }

        private void FindNestedLoops(VERuleData data)
        {
            // An empty tree means nothing was parsed, so no findings are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The raw source text travels down the walk because label names are read out of it by
            // each node's span.
            this.FindNestedLoopsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNestedLoopsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            RuleSet seqOfStatements = null;

            // Only loop bodies are scanned, so a loop that sits directly in a plain block, not
            // inside another loop, is never reported.
            if (string.Equals("loop_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A loop node without a seq_of_statements child adds nothing here, but its
                // children are still walked below.
                seqOfStatements = rule.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (seqOfStatements != null)
                    this.CheckNestedLoops(contents, seqOfStatements, failResults, sourceCodeExtractedId);
            }

            // Recursion continues into every child, including the body just scanned, so a loop
            // three levels deep is judged against the body of its own parent loop.
            foreach (var childRule in rule.Children)
            {
                this.FindNestedLoopsInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckNestedLoops(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // i is advanced by hand in every branch because a label consumes the statement that
            // follows it; a branch that failed to move i forward would never end the loop.
            int count = rule.Children.Count;
            int i = 0;
            RuleSet childRule;
            VELocationInfo labelLocationInfo;
            string labelName;

            while (i < count)
            {
                childRule = rule.Children[i];
                // A label with no children, or whose first child yields empty text, is skipped
                // like any other node, and the statement after it is then checked as unlabeled.
                if (string.Equals("label_declaration", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    if (childRule.Children.Count > 0)
                    {
                        labelName = VECodeRuleHelper.GetContent(childRule.Children[0], contents, usedTrim: true);
                        if (!string.IsNullOrEmpty(labelName))
                        {
                            // The label's location is kept so a finding for a labeled loop starts
                            // at the label, not at the loop keyword.
                            labelLocationInfo = childRule.SetLinkLocationInfo();
                            // This reads the child right after the label. A label as the last
                            // child of the body ends the scan.
                            i++;
                            if (i >= count)
                                break;
                            childRule = rule.Children[i];
                            // Normal case: the label is directly followed by its statement, which
                            // is checked against the label name.
                            if (string.Equals("statement", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                CheckStatement(contents, childRule, failResults, sourceCodeExtractedId, labelLocationInfo, labelName);
                                i++;
                            }
                            else
                            {
                                // The child after the label is not a statement, so the scan skips
                                // ahead to the next statement and checks it with
                                // isValidLoopStatement false. If that statement is a loop, it is
                                // reported even when its names match, still located at the label.
                                // If no statement follows, i reaches count and the scan ends.
                                i++;
                                for (; i < count; i++)
                                {
                                    childRule = rule.Children[i];
                                    if (string.Equals("statement", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        CheckStatement(contents, childRule, failResults, sourceCodeExtractedId, labelLocationInfo, labelName, false);
                                        i++;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                            i++;
                    }
                    else
                        i++;
                }
                else if (string.Equals("statement", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // A statement with no label before it; if it is a loop, CheckLoopStatement
                    // receives a null name and the loop is reported.
                    CheckStatement(contents, childRule, failResults, sourceCodeExtractedId);
                    i++;
                }
                else
                    i++;
            }
        }

        private void CheckStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, VELocationInfo locationInfo = null, string labelName = null, bool isValidLoopStatement = true)
        {
            // -1 marks the start index and line as not yet known; a given label supplies them,
            // otherwise the statement does further down.
            int startIndex = -1, lineNumber = -1, position = 0;
            if (locationInfo != null)
            {
                startIndex = locationInfo.StartIndex;
                lineNumber = locationInfo.LineNumber;
                position = locationInfo.CharPositionInLine;
            }

            SearchMatch searchMatch;

            // Only a statement whose first child is a loop_statement is judged; any other
            // statement adds nothing.
            if (statement.Children.Count > 0 && string.Equals("loop_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Example: <<inner_for_loop>> FOR ... END LOOP inner_for_loop; returns here with
                // no finding, while the same loop ending in END LOOP; or END LOOP other_name;
                // falls through and is reported.
                if (isValidLoopStatement && this.CheckLoopStatement(contents, statement.Children[0], labelName))
                    return;

                int endIndex = statement.GetEndIndex();
                if (startIndex < 0)
                    startIndex = statement.GetStartIndex();

                // With neither a label nor a start token, line and position fall back to 0.
                if (lineNumber < 0)
                {
                    if (statement.StartToken != null)
                    {
                        lineNumber = statement.StartToken.Line;
                        position = statement.StartToken.CharPositionInLine;
                    }
                    else
                        lineNumber = position = 0;
                }

                // The finding spans from the label, if there is one, to the end of the statement.
                searchMatch = new SearchMatch(this.VERuleID, startIndex, endIndex, lineNumber, position, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }

        private bool CheckLoopStatement(string contents, RuleSet loopStatement, string labelName)
        {
            // Starts as valid, so a loop node with no children passes without any label check.
            var isValid = true;
            RuleSet ruleLabelName;
            string outerLabelName;

            if (loopStatement.Children.Count > 0)
            {
                if (string.IsNullOrEmpty(labelName))
                    isValid = false;
                else
                {
                    // The last label_name child must equal the declared label, ignoring case, so
                    // <<Outer>> with END LOOP outer passes. A missing label_name fails too, so a
                    // label only before the loop is not enough.
                    ruleLabelName = loopStatement.Children.LastOrDefault(c => string.Equals("label_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (ruleLabelName != null)
                    {
                        outerLabelName = VECodeRuleHelper.GetContent(ruleLabelName, contents, usedTrim: true);
                        if (!string.Equals(outerLabelName, labelName, StringComparison.OrdinalIgnoreCase))
                        {
                            isValid = false;
                        }
                    }
                    else
                        isValid = false;
                }
            }

            return isValid;
        }
    }
}
