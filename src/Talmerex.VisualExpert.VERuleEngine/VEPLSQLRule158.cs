/*
 * Reports BEGIN ... END blocks in the statement list of a unit_statement_block's body that have no
 * label before them. Process walks the parsed tree recursively. At each unit_statement_block, it
 * takes the body's seq_of_statements and hands it to CheckNestedBlocks, which pairs each statement
 * with any label_declaration before it and calls CheckStatement. CheckStatement judges only
 * statements whose first child is a body and uses CheckBody to compare the label with any name the
 * block repeats. When the check fails, it appends a SearchMatch to the shared failResults list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Nested blocks should be labeled
    /// </summary>
    public class VEPLSQLRule158 : VECodeRule
    {
        /// <summary>
        /// Nested blocks should be labeled
        /// </summary>
        public override string Description => "Nested blocks should be labeled";

        /// <summary>
        /// VEPLSQLRule158
        /// </summary>
        public VEPLSQLRule158()
             : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Only the parameterless constructor assigns this cost; the full constructor leaves
            // TechDebt as the base class sets it.
            base.TechDebt = 5;

        }

        /// <summary>
        /// VEPLSQLRule158
        /// </summary>
        public VEPLSQLRule158(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Non compliant code documentation
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();

            // The escaped &lt;&lt; and &gt;&gt; display as label brackets in the HTML sample, and
            // the span marks the unlabeled nested BEGIN in red.
            code.Add(@"DECLARE
  first_name  VARCHAR2(25);
  customer_id     NUMBER(6) := 120;
BEGIN
  	
  &lt;&lt;get_customer_name&gt;&gt;
  SELECT FIRSTNAME INTO first_name
  FROM CUSTOMERS
  WHERE Id = customer_id;
  
  BEGIN                 <span style=""color:#FF0000"";><b>--Non compliant code (Nested block is not labeled)</b></span>
    DBMS_OUTPUT.PUT_LINE (first_name);
    customer_id := customer_id + 1;
 
    IF customer_id < 200 THEN
      GOTO get_customer_name;
    END IF;
  
  END;
END;");

            return code;
        }

        /// <summary>
        /// Compliant code documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();

            // Same program as the non-compliant sample with only the inner label added; the inner
            // END carries no name, which CheckBody accepts.
            code.Add(@"DECLARE
  first_name  VARCHAR2(25);
  customer_id     NUMBER(6) := 120;
BEGIN
  	
  &lt;&lt;get_customer_name&gt;&gt;
  SELECT FIRSTNAME INTO first_name
  FROM CUSTOMERS
  WHERE Id = customer_id;
  
    &lt;&lt;get_customer_name_inner&gt;&gt;
    BEGIN               <span style=""color:#008000;"";><b>--Compliant code (Nested block is labeled)</b></span>
        DBMS_OUTPUT.PUT_LINE (first_name);
        customer_id := customer_id + 1;
 
        IF customer_id < 200 THEN
          GOTO get_customer_name;
        END IF;
    END;
END;");

            return code;
        }

        /// <summary>
        /// Process rule's action
        /// </summary>
        public override void Process(VERuleData data)
        {
            this.FindNestedBlocks(data);
        }

        private void FindNestedBlocks(VERuleData data)
        {
            // Nothing parsed means nothing to report.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindNestedBlocksInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNestedBlocksInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            RuleSet body, seqOfStatements;

            // Statement lists are scanned only under unit_statement_block nodes; the recursion
            // below visits every node, so each such node is found wherever it sits.
            if (string.Equals("unit_statement_block", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A block without a body child, or a body without a seq_of_statements child, is
                // not scanned, but its children are still walked.
                body = rule.Children.FirstOrDefault(c => string.Equals("body", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (body != null)
                {
                    seqOfStatements = body.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (seqOfStatements != null)
                        this.CheckNestedBlocks(contents, seqOfStatements, failResults, sourceCodeExtractedId);
                }
            }

            // Recursion continues into every child, including the body that was just scanned.
            foreach (var childRule in rule.Children)
            {
                this.FindNestedBlocksInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckNestedBlocks(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The index moves by hand because a label consumes the statement that follows it;
            // every branch advances i so the loop ends.
            int count = rule.Children.Count;
            int i = 0;
            RuleSet childRule;
            VELocationInfo labelLocationInfo;
            string labelName;

            while (i < count)
            {
                childRule = rule.Children[i];
                if (string.Equals("label_declaration", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    if (childRule.Children.Count > 0)
                    {
                        // The label text is read from the label node's first child and trimmed; an
                        // empty result makes the label count for nothing, and the next statement
                        // is then checked as unlabeled.
                        labelName = VECodeRuleHelper.GetContent(childRule.Children[0], contents, usedTrim: true);
                        if (!string.IsNullOrEmpty(labelName))
                        {
                            // Kept so a finding for a labeled block starts at the label rather
                            // than at BEGIN.
                            labelLocationInfo = childRule.SetLinkLocationInfo();
                            // Reads the child after the label. A trailing label ends the walk.
                            i++;
                            if (i >= count)
                                break;
                            childRule = rule.Children[i];
                            // A label directly followed by a statement: the statement is checked
                            // against that label's name.
                            if (string.Equals("statement", childRule.RuleName, StringComparison.OrdinalIgnoreCase))
                            {
                                CheckStatement(contents, childRule, failResults, sourceCodeExtractedId, labelLocationInfo, labelName);
                                i++;
                            }
                            else
                            {
                                // Something other than a statement follows the label, so the next
                                // statement found is checked with isValidLoopStatement false. A
                                // nested block there is reported at the label's position whatever
                                // the names are. Example: a label, then a non-statement child,
                                // then BEGIN ... END gives one finding.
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
                    // An unlabeled statement; if it is a nested block, CheckBody receives a null
                    // name and the block is reported.
                    CheckStatement(contents, childRule, failResults, sourceCodeExtractedId);
                    i++;
                }
                else
                    i++;
            }
        }

        private void CheckStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, VELocationInfo locationInfo = null, string labelName = null, bool isValidLoopStatement = true)
        {
            // -1 means not yet known; the label supplies these values when present, otherwise the
            // statement does below.
            int startIndex = -1, lineNumber = -1, position = 0;
            if (locationInfo != null)
            {
                startIndex = locationInfo.StartIndex;
                lineNumber = locationInfo.LineNumber;
                position = locationInfo.CharPositionInLine;
            }

            SearchMatch searchMatch;
            // Only a statement whose first child is a body counts as a nested block; other
            // statements are ignored.
            if (statement.Children.Count > 0 && string.Equals("body", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Example from the samples: a BEGIN with no label before it fails and is reported,
                // while <<get_customer_name_inner>> BEGIN ... END; passes and returns without a
                // finding.
                if (isValidLoopStatement && this.CheckBody(contents, statement.Children[0], labelName))
                    return;

                int endIndex = statement.GetEndIndex();
                if (startIndex < 0)
                    startIndex = statement.GetStartIndex();

                // With no label and no start token, line and position become 0.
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

                // The reported range runs from the label, if there is one, to the end of the
                // statement.
                searchMatch = new SearchMatch(this.VERuleID, startIndex, endIndex, lineNumber, position, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }

        private bool CheckBody(string contents, RuleSet bodyStatement, string labelName)
        {
            // A body with no children passes without a label check.
            var isValid = true;
            RuleSet ruleLabelName;
            string outerLabelName;

            if (bodyStatement.Children.Count > 0)
            {
                if (string.IsNullOrEmpty(labelName))
                    isValid = false;
                else
                {
                    // If the block repeats a name at its end, that name must equal the label,
                    // ignoring case; a different name fails.
                    ruleLabelName = bodyStatement.Children.LastOrDefault(c => string.Equals("label_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                    // Unlike VEPLSQLRule157, a block with no label_name child stays valid, so a
                    // label before BEGIN is enough.
                    if (ruleLabelName != null)
                    {
                        outerLabelName = VECodeRuleHelper.GetContent(ruleLabelName, contents, usedTrim: true);
                        if (!string.Equals(outerLabelName, labelName, StringComparison.OrdinalIgnoreCase))
                        {
                            isValid = false;
                        }
                    }
                }
            }
            return isValid;
        }
    }
}
