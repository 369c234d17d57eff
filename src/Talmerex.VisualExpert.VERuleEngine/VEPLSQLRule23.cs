/*
 * Reports labelled PL/SQL blocks whose end label differs from the label written before them. The
 * recursive walk acts only on sql_script nodes, pairing each label_declaration child with the next
 * unit_statement child; labels elsewhere in the tree are not examined. CheckUnitStatement handles
 * statements that hold a unit_statement_block, and asks CheckBlockStatement to compare the label
 * with the last label_name under the block's body. On a mismatch it appends a match to FailResults
 * that runs from the label's start to the statement's end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Block start and end labels should match
    /// 
    /// A block statement is easier to read and understand when the block start and end labels match.
    /// </summary>
    public class VEPLSQLRule23 : VECodeRule
    {
        #region properties

        public override string Description
        {
            get { return "Block start and end labels should match"; }
        }

        #endregion

        #region constructors

        public VEPLSQLRule23() : this(
          VERuleType.Maintainability,
          VERuleImpactLevel.Low,
          Common.VELanguage.Pl_Sql,
          true,
          VEMatchType.Text,
          true, null)
        {
            // TechDebt is assigned only on this parameterless path; the full constructor keeps the
            // base class value.
            TechDebt = 1;
        }

        public VEPLSQLRule23(
           VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            Common.VELanguage veLanguage,
           bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        /// <summary>
        /// Retrieves a non-compliant code sample.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();
            // The &lt; and &gt; entities render the label brackets as text next to the HTML span
            // in the sample.
            result.Add(@"&lt;&lt;outerone&gt;&gt;  <span style=""color:#FF0000"";><b>--Non compliant code (Block start and end label are not matching)</b></span>
BEGIN
   DECLARE
      abc INTEGER;
   BEGIN
      IF abc = outerone.abc THEN  -- refers to global abc
         NULL;
      END IF;
   END;
END innerone; ");
            return result;
        }

        /// <summary>
        /// Retrieves a  compliant code sample.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            result.Add(@"&lt;&lt;outerone&gt;&gt;   <span style=""color:#008000;"";><b>--Compliant code (Block start and end labels are same)</b></span>
BEGIN
   DECLARE
      abc INTEGER;
   BEGIN
      IF abc = outerone.abc THEN  -- refers to global abc
         NULL;
      END IF;
   END;
END outerone; ");
            return result;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            FindBlockStartAndEndLabelsNotMatch(data);
        }

        private void FindBlockStartAndEndLabelsNotMatch(VERuleData data)
        {
            // An empty root means there is nothing to scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindBlockStartAndEndLabelsNotMatchInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindBlockStartAndEndLabelsNotMatchInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if(string.Equals(rule.RuleName,"sql_script",StringComparison.OrdinalIgnoreCase))
            {
                // The index is moved by hand because a label also consumes the unit_statement
                // paired with it, and every branch must advance i so the while loop ends.
                int childrenLength = rule.Children.Count;
                int i = 0;
                while(i< childrenLength)
                {
                    RuleSet childRuleSet = rule.Children[i];
                    if (string.Equals(childRuleSet.RuleName, "label_declaration", StringComparison.OrdinalIgnoreCase))
                    {
                        if(childRuleSet.Children.Count > 0)
                        {
                            // The label text comes from the declaration's first child. If it is
                            // empty, only the declaration is skipped, and the following
                            // unit_statement is passed over on the next pass because no unlabelled
                            // case exists here.
                            string labelName = VECodeRuleHelper.GetContent(childRuleSet.Children[0], contents, true);
                            if (!string.IsNullOrEmpty(labelName))
                            {
                                VELocationInfo labelLocationInfo = childRuleSet.SetLinkLocationInfo();
                                i++;
                                // A label that is the last child of the script has nothing to pair
                                // with, so the scan stops.
                                if (i >= childrenLength)
                                {
                                    break;
                                }
                                childRuleSet = rule.Children[i];
                                if (string.Equals(childRuleSet.RuleName, "unit_statement", StringComparison.OrdinalIgnoreCase))
                                {
                                    CheckUnitStatement(contents, childRuleSet, failResults, sourceCodeExtractedId, labelName, labelLocationInfo);
                                    i++;
                                }
                                else
                                {
                                    // If other children sit between the label and the block, the
                                    // next unit_statement is still paired with the label but
                                    // passed with isValidUnitStatement set to false, which reports
                                    // any block found there without comparing labels.
                                    i++;//Get next child rulse
                                    for (; i < childrenLength; i++)
                                    {
                                        childRuleSet = rule.Children[i];
                                        if (string.Equals(childRuleSet.RuleName, "unit_statement", StringComparison.OrdinalIgnoreCase))
                                        {
                                            CheckUnitStatement(contents, childRuleSet, failResults, sourceCodeExtractedId, labelName, labelLocationInfo, false);
                                            i++;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                i++;
                            }
                        }
                        else
                        {
                            i++;//Get next child rulse
                        }                        
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            // All children are visited even though only sql_script nodes are scanned, so any
            // sql_script nodes lower in the tree are handled as well.
            foreach (RuleSet child in rule.Children)
            {
                FindBlockStartAndEndLabelsNotMatchInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Here labelName comes before the optional location. Both calls pass the label's location,
        /// so the start fallbacks below apply only when locationInfo is null.
        /// </summary>
        private void CheckUnitStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, string labelName, VELocationInfo? locationInfo = null, bool isValidUnitStatement = true)
        {
            int startPosition = -1;
            int startLine = -1;
            int startLinePos = 0;
            if (locationInfo != null)
            {
                startPosition = locationInfo.StartIndex;
                startLine = locationInfo.LineNumber;
                startLinePos = locationInfo.CharPositionInLine;
            }
            // Only statements whose first child is a unit_statement_block are checked; any other
            // unit statement after a label is ignored.
            if (statement.Children.Count > 0 &&
                           string.Equals(statement.Children[0].RuleName, "unit_statement_block", StringComparison.OrdinalIgnoreCase))
            {
                // With the flag false, the comparison is skipped and the block is reported
                // unconditionally.
                if (isValidUnitStatement && CheckBlockStatement(contents, statement.Children[0], labelName))
                {
                    //If the block condition is already enough to satisfy this rule, then there is no need to proceed further
                    return;
                }
                // The reported range runs from the label's start to the statement's end; in the
                // non-compliant sample, that is from outerone's label through END innerone.
                int endPosition = statement.GetEndIndex();
                if (startPosition < 0)
                {
                    startPosition = statement.GetStartIndex();
                }

                if (startLine < 0)
                {
                    if(statement.StartToken != null)
                    {
                        startLine = statement.StartToken.Line;
                        startLinePos = statement.StartToken.CharPositionInLine;
                    }
                    else
                    {
                        startLine = 0;
                        startLinePos = 0;
                    }
                }
                SearchMatch match = new SearchMatch(this.VERuleID, startPosition, endPosition, startLine, startLinePos, sourceCodeExtractedId, FindMatch.Items);
                match.ReferencedRule = this;
                failResults.Add(match);
            }
        }

        /// <summary>
        /// Returns true unless a mismatch is found. A block whose first child is not body, a body
        /// with no label_name, or an empty label name all count as matching.
        /// </summary>
        private bool CheckBlockStatement(string contents, RuleSet unitStatementBlock, string labelName)
        {
            bool isValid = true;
            
            if (unitStatementBlock.Children.Count > 0 &&
                string.Equals(unitStatementBlock.Children[0].RuleName, "body", StringComparison.OrdinalIgnoreCase))
            {
                if (!string.IsNullOrEmpty(labelName))
                {
                    // The last label_name directly under body is taken as the end label and
                    // compared ignoring case: outerone against innerone fails, while outerone
                    // against OUTERONE passes.
                    RuleSet? childRuleSet = unitStatementBlock.Children[0].Children.LastOrDefault(c => string.Equals(c.RuleName, "label_name", StringComparison.OrdinalIgnoreCase));
                    if (childRuleSet != null)
                    {
                        string labelNameAfterKeyword = VECodeRuleHelper.GetContent(childRuleSet, contents, true);
                        if (!string.Equals(labelNameAfterKeyword, labelName, StringComparison.OrdinalIgnoreCase))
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
