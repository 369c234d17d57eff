using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule81 : VECodeRule
    {
        public override string Description => "In labeled loops EXIT should exit the label";

        /// <summary>
        /// By default this is a maintainability rule at information impact for PL/SQL, active, with
        /// a tech-debt value of 1.
        /// </summary>
        public VEPLSQLRule81()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }
        public VEPLSQLRule81(VERuleType cateotry,
          VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
          VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
          : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var listCode = base.Doc_GetNonCompliantCode();
            // The example text is HTML: &lt; and &gt; escape the label brackets, and the span
            // marks the flagged line.
            listCode.Add("DECLARE errorLog_ EXCEPTION; " + System.Environment.NewLine
                        + "BEGIN" + System.Environment.NewLine
                        + "	&lt;&lt;CUSTOMER_TABLE_ITERATION&gt;&gt;            <span style=\"color:#FF0000\";><b>--Non compliant code (EXIT is not labeled as loop label)</b></span>" + System.Environment.NewLine
                        + "	FOR i IN 1 .. CUSTOMER_TABLE.COUNT  " + System.Environment.NewLine
                        + "		LOOP" + System.Environment.NewLine
                        + "            IF CUSTOMER_TABLE(i).Id > 25 THEN " + System.Environment.NewLine
                        + "				EXIT;" + System.Environment.NewLine
                        + "			ELSIF CUSTOMER_TABLE(i) IS NOT NULL THEN" + System.Environment.NewLine
                        + "				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" + System.Environment.NewLine
                        + "			END IF;" + System.Environment.NewLine
                        + "		END LOOP;" + System.Environment.NewLine
                        + "EXCEPTION" + System.Environment.NewLine
                        + "  WHEN ERRORS THEN" + System.Environment.NewLine
                        + "	RETURN;" + System.Environment.NewLine
                        + "END CUSTOMER_TABLE_ITERATION;");
            return listCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var listCode = base.Doc_GetCompliantCode();
            listCode.Add("DECLARE errorLog_ EXCEPTION; " + System.Environment.NewLine
                        + "BEGIN" + System.Environment.NewLine
                        + "	&lt;&lt;CUSTOMER_TABLE_ITERATION&gt;&gt;            <span style=\"color:#008000;\";><b>--Compliant code (EXIT is labeled as loop label)</b></span>" + System.Environment.NewLine
                        + "	FOR i IN 1 .. CUSTOMER_TABLE.COUNT" + System.Environment.NewLine
                        + "		LOOP" + System.Environment.NewLine
                        + "            IF CUSTOMER_TABLE(i).Id > 25 THEN " + System.Environment.NewLine
                        + "				EXIT CUSTOMER_TABLE_ITERATION;" + System.Environment.NewLine
                        + "			ELSIF CUSTOMER_TABLE(i) IS NOT NULL THEN" + System.Environment.NewLine
                        + "				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" + System.Environment.NewLine
                        + "			END IF;" + System.Environment.NewLine
                        + "		END LOOP;" + System.Environment.NewLine
                        + "EXCEPTION" + System.Environment.NewLine
                        + "  WHEN ERRORS THEN" + System.Environment.NewLine
                        + "	RETURN;" + System.Environment.NewLine
                        + "END CUSTOMER_TABLE_ITERATION;");
            return listCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindLabeledLoopEXITHaveLabel(data);
        }

        private void FindLabeledLoopEXITHaveLabel(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindLabeledLoopEXITHaveLabelInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLabeledLoopEXITHaveLabelInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Labels are paired with statements among the siblings of one seq_of_statements. The
            // index is advanced by hand because a label and its following statement are consumed
            // together.
            if (string.Equals("seq_of_statements", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                int count = rule.Children.Count;
                int i = 0;
                while (i < count)
                {
                    RuleSet child = rule.Children[i];
                    if (string.Equals("label_declaration", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // A label_declaration with no children or with empty text is passed over
                        // like any other sibling.
                        if (child.Children.Count > 0)
                        {
                            string labelName = child.Children[0].GetContent(contents);
                            if (!string.IsNullOrEmpty(labelName))
                            {
                                // This is the label's location, which CheckStatement uses as the
                                // start of the reported span.
                                VELocationInfo locationInfo = child.SetLinkLocationInfo();
                                // Steps past the label to its sibling. A label that is the last
                                // child of the sequence ends the scan.
                                i++;
                                if (i >= count)
                                {
                                    break;
                                }
                                child = rule.Children[i];
                                // A sibling that is not a statement stays at index i and is
                                // re-examined by the next pass. A second label directly after the
                                // first is then handled as a label in its own right.
                                if (string.Equals("statement", child.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    CheckStatement(contents, child, failResults, sourceCodeExtractedId, labelName, locationInfo);
                                    i++;
                                }
                            }
                            else
                            {
                                i++;
                            }
                        }
                        else
                        {
                            i++;
                        }

                    }
                    else
                    {
                        i++;
                    }
                }
            }

            // Recursion runs over every child after the scan, so each nested loop and block is
            // also scanned with its own labels.
            foreach (RuleSet child in rule.Children)
            {
                this.FindLabeledLoopEXITHaveLabelInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, string labelName, VELocationInfo locationInfo)
        {
            // -1 marks a value the label location did not supply. The statement's start index and
            // start token then take over, and without a start token the line and column become 0.
            int startIndex = -1;
            int lineNumber = -1;
            int charPositionInLine = 0;
            if (locationInfo != null)
            {
                startIndex = locationInfo.StartIndex;
                lineNumber = locationInfo.LineNumber;
                charPositionInLine = locationInfo.CharPositionInLine;
            }
            // Only labeled statements whose first child is loop_statement are examined; other
            // labeled statements are never reported.
            if (statement.Children.Count > 0 && string.Equals("loop_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (!CheckLoopStatement(contents, statement.Children[0], labelName))
                {
                    // Example: a label at index 40 and a loop statement ending at index 610
                    // produce a match from 40 to 610, placed at the label's line and column.
                    int endIndex = statement.GetEndIndex();
                    if (startIndex < 0)
                    {
                        startIndex = statement.GetStartIndex();
                    }
                    if (lineNumber < 0)
                    {
                        if (statement.StartToken != null)
                        {
                            lineNumber = statement.StartToken.Line;
                            charPositionInLine = statement.StartToken.CharPositionInLine;
                        }
                        else
                        {
                            lineNumber = 0;
                            charPositionInLine = 0;
                        }
                    }
                    var sm = new SearchMatch(VERuleID, startIndex, endIndex, lineNumber, charPositionInLine, sourceCodeExtractedId);
                    sm.ReferencedRule = this;
                    failResults.Add(sm);
                }
            }
        }

        private bool CheckLoopStatement(string contents, RuleSet loopStatement, string labelName)
        {
            bool loopNameOk = true;
            // An empty label name never fails. A loop with no seq_of_statements child also passes,
            // because there is no body to search.
            if (string.IsNullOrEmpty(labelName))
            {
                return loopNameOk;
            }
            RuleSet seqOfStatements = loopStatement.Children.FirstOrDefault(c => string.Equals("seq_of_statements", c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (seqOfStatements != null)
            {
                // Only the first seq_of_statements child is searched, so nothing in the loop
                // header is examined.
                loopNameOk = IsValidExitStatement(contents, labelName, seqOfStatements);
            }
            return loopNameOk;
        }

        private bool IsValidExitStatement(string contents, string labelName, RuleSet rule)
        {
            // An exit_statement fails when it has no label_name child or when its label text
            // differs from labelName, ignoring case. Example with label CUSTOMER_TABLE_ITERATION:
            // EXIT; fails, EXIT customer_table_iteration; passes and EXIT inner_loop; fails. An
            // exit_statement with no children is not judged itself.
            if (string.Equals("exit_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                RuleSet labelChild = rule.Children.FirstOrDefault(c => string.Equals("label_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (labelChild != null)
                {
                    string label = VECodeRuleHelper.GetContent(labelChild, contents);
                    if (!string.Equals(label, labelName, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // The search descends into every node under the body, including nested loops, so an
            // EXIT inside an inner loop is also compared with this outer label. The first failure
            // stops the search and its false result is passed straight up.
            foreach (RuleSet child in rule.Children)
            {
                bool isLabelOk = IsValidExitStatement(contents, labelName, child);
                if (!isLabelOk)
                {
                    return isLabelOk;
                }
            }
            return true;
        }
    }
}
