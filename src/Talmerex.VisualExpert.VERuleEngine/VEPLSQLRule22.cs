/*
 * Reports PL/SQL loops whose start and end labels differ. The recursive walk finds
 * seq_of_statements nodes and scans their children in order. A label_declaration is paired with
 * the statement after it, and a statement with no label before it is checked on its own.
 * CheckStatement acts only when the statement is a loop: it asks CheckLoopStatement whether the
 * labels agree and, if they do not, appends a match to FailResults. The match runs from the label
 * (or from the statement, if unlabelled) to the statement's end. After each scan, every child is
 * visited recursively, so nested statement sequences are checked too.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Loop start and end labels should match
    /// 
    /// A loop statement is easier to read and understand when the loop start and end labels match. The loop start and end labels must match.Loop labels can be enclosed in double angle brackets &lt;&lt;label_name&gt;&gt;. 
    /// </summary>
    public class VEPLSQLRule22 : VECodeRule
    {
        #region properties

        public override string Description
        {
            get { return "Loop start and end labels should match"; }
        }

        #endregion

        #region constructors

        public VEPLSQLRule22() : this(
          VERuleType.Maintainability,
          VERuleImpactLevel.Low,
          Common.VELanguage.Pl_Sql,
          true,
          VEMatchType.Text,
          true, null)
        {
            // TechDebt is assigned only here; the full constructor leaves it as the base class
            // sets it.
            TechDebt = 1;
        }

        public VEPLSQLRule22(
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
            // The &lt; and &gt; entities stand in for the label brackets, so the sample shows them
            // as text rather than as markup next to the HTML span.
            result.Add(@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   &lt;&lt;INNER_LOOP&gt;&gt;               <span style=""color:#FF0000"";><b>--Non compliant code (Loop start and end labels are not matching)</b></span>
   LOOP 
   FETCH customers_c into id, name, address; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   END LOOP INNERONE_LOOP; 
   CLOSE customers_c; 
END; ");
            return result;
        }

        /// <summary>
        /// Retrieves a  compliant code sample.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            result.Add(@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   &lt;&lt;INNER_LOOP&gt;&gt;           <span style=""color:#008000;"";><b>--Compliant code (Loop start and end labels are matching)</b></span>
   LOOP 
   FETCH customers_c into id, name, address; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   END LOOP INNER_LOOP; 
   CLOSE customers_c; 
END; ");
            return result;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            FindLoopStartAndEndLabelsNotMatch(data);
        }

        private void FindLoopStartAndEndLabelsNotMatch(VERuleData data)
        {
            // A root with no children means nothing was parsed, so no scan is run.
            if(data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindLoopStartAndEndLabelsNotMatchInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLoopStartAndEndLabelsNotMatchInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase))
            {
                // The index is advanced by hand because a label consumes the statement after it.
                // Every branch below must move i forward, or the while loop would not end.
                int childrenLength = rule.Children.Count;
                int i = 0;
                while (i < childrenLength)
                {
                    RuleSet childRuleSet = rule.Children[i];
                    if (string.Equals(childRuleSet.RuleName, "label_declaration", StringComparison.OrdinalIgnoreCase))
                    {
                        if (childRuleSet.Children.Count > 0)
                        {
                            // The label text is read from the declaration's first child. If that
                            // text is empty, only the declaration is skipped, and the next pass
                            // checks the following statement as if it had no label.
                            string labelName = VECodeRuleHelper.GetContent(childRuleSet.Children[0], contents, true);
                            if (!string.IsNullOrEmpty(labelName))
                            {
                                // The label's position is used as the start of any reported range,
                                // so a match covers the label through to the end of the loop.
                                VELocationInfo labelLocationInfo = childRuleSet.SetLinkLocationInfo();
                                i++;
                                // A label that is the last child has no statement to pair with, so
                                // the scan stops.
                                if (i >= childrenLength)
                                {
                                    break;
                                }
                                childRuleSet = rule.Children[i];
                                if (string.Equals(childRuleSet.RuleName, "statement", StringComparison.OrdinalIgnoreCase))
                                {
                                    CheckStatement(contents, childRuleSet, failResults, sourceCodeExtractedId, labelLocationInfo, labelName);
                                    i++;
                                }
                                else
                                {
                                    // When something other than a statement sits between the label
                                    // and the next statement, that statement is still paired with
                                    // the label. It is passed with isValidLoopStatement set to
                                    // false, so if it is a loop it is reported without comparing
                                    // labels. If no statement follows, i runs to the end and the
                                    // scan finishes.
                                    i++;//Get next child rulse
                                    for (; i < childrenLength; i++)
                                    {
                                        childRuleSet = rule.Children[i];
                                        if (string.Equals(childRuleSet.RuleName, "statement", StringComparison.OrdinalIgnoreCase))
                                        {
                                            CheckStatement(contents, childRuleSet, failResults, sourceCodeExtractedId, labelLocationInfo, labelName, false);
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
                    else if (string.Equals(childRuleSet.RuleName, "statement", StringComparison.OrdinalIgnoreCase))
                    {
                        // A statement with no label before it: only labels held by the loop node
                        // itself are compared.
                        CheckStatement(contents, childRuleSet, failResults, sourceCodeExtractedId);
                        i++;
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            // Every child is visited, including statements already checked above, so loops nested
            // inside them are checked when their own seq_of_statements node is reached.
            foreach (RuleSet child in rule.Children)
            {
                FindLoopStartAndEndLabelsNotMatchInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Start position and line default to -1 so that, without a label location, the statement's
        /// own start can be used instead. Statements whose first child is not a loop_statement are
        /// ignored.
        /// </summary>
        private void CheckStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, VELocationInfo? locationInfo = null, string labelName = null, bool isValidLoopStatement = true)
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
            if (statement.Children.Count > 0 &&
                           string.Equals(statement.Children[0].RuleName, "loop_statement", StringComparison.OrdinalIgnoreCase))
            {
                // With the flag false, the label comparison is skipped entirely and any loop
                // reaching this point is reported.
                if (isValidLoopStatement && CheckLoopStatement(contents, statement.Children[0], labelName))
                {
                    //If the loop condition is already enough to satisfy this rule, then there is no need to proceed further
                    return;
                }
                int endPosition = statement.GetEndIndex();
                // Position and line fall back separately: the position comes from the statement,
                // and the line and column come from its start token, or 0 when there is no token.
                if (startPosition < 0)
                {
                    startPosition = statement.GetStartIndex();
                }

                if (startLine < 0)
                {
                    if (statement.StartToken != null)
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
        /// Returns true, meaning the labels agree, unless a mismatch is found. A loop node with no
        /// children, or with no label_name to compare, counts as matching.
        /// </summary>
        private bool CheckLoopStatement(string contents, RuleSet loopStatement, string labelName)
        {
            bool isValid = true;
            if (loopStatement.Children.Count > 0)
            {
                if (string.IsNullOrEmpty(labelName))
                {
                    List<RuleSet> labelNameChildren = loopStatement.Children.Where(c => string.Equals(c.RuleName, "label_name", StringComparison.OrdinalIgnoreCase)).ToList();
                    // Only exactly two label_name children are compared, the first against the
                    // second and ignoring case; with none, one or three or more, the loop passes.
                    // Children reading a and b fail, while a and A pass.
                    if(labelNameChildren.Count == 2)
                    {
                        string startLabel = VECodeRuleHelper.GetContent(labelNameChildren[0], contents, true);
                        string endLabel = VECodeRuleHelper.GetContent(labelNameChildren[1], contents, true);
                        if (!string.Equals(startLabel,endLabel,StringComparison.OrdinalIgnoreCase))
                        {
                            isValid = false;
                        }
                    }
                }
                else
                {
                    // With an outer label, the last label_name child, if there is one, is taken as
                    // the end label. For the non-compliant sample, INNER_LOOP against
                    // INNERONE_LOOP fails; when there is no label_name child, nothing is compared
                    // and the loop passes.
                    RuleSet? childRuleSet = loopStatement.Children.LastOrDefault(c => string.Equals(c.RuleName, "label_name", StringComparison.OrdinalIgnoreCase));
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
