using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule80 : VECodeRule
    {
        public override string Description => "END statements of labeled loops should be labeled";

        /// <summary>
        /// By default this is a maintainability rule at information impact for PL/SQL, active, with
        /// a tech-debt value of 1.
        /// </summary>
        public VEPLSQLRule80()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }
        public VEPLSQLRule80(VERuleType cateotry,
          VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
          VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
          : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var listCode = base.Doc_GetNonCompliantCode();
            // The &lt; and &gt; entities write the label brackets, escaped because the example
            // text carries HTML span markup.
            listCode.Add("BEGIN" + System.Environment.NewLine
                        + "	&lt;&lt;ForLoopOnCustomer&gt;&gt;" + System.Environment.NewLine
                        + "	FOR i IN 1 .. CUSTOMER_TABLE.COUNT          <span style=\"color:#FF0000\";><b>--Non compliant code (END statements of labeled loops is not labeled)</b></span>" + System.Environment.NewLine
                        + "		LOOP" + System.Environment.NewLine
                        + "			IF CUSTOMER_TABLE(i) IS NOT NULL THEN" + System.Environment.NewLine
                        + "				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" + System.Environment.NewLine
                        + "			ELSE" + System.Environment.NewLine
                        + "				DBMS_OUTPUT.PUT( i || ' IS NULL' );" + System.Environment.NewLine
                        + "			END IF;" + System.Environment.NewLine
                        + "		END LOOP;" + System.Environment.NewLine
                        + "	COMMIT;" + System.Environment.NewLine
                        + "END;");
            return listCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var listCode = base.Doc_GetCompliantCode();
            listCode.Add("BEGIN" + System.Environment.NewLine
                        + "	&lt;&lt;ForLoopOnCustomer&gt;&gt;" + System.Environment.NewLine
                        + "	FOR i IN 1 .. CUSTOMER_TABLE.COUNT       <span style=\"color:#008000;\";><b>--Compliant code (END statements of labeled loops is labeled)</b></span>" + System.Environment.NewLine
                        + "		LOOP" + System.Environment.NewLine
                        + "			IF CUSTOMER_TABLE(i) IS NOT NULL THEN" + System.Environment.NewLine
                        + "				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );" + System.Environment.NewLine
                        + "			ELSE" + System.Environment.NewLine
                        + "				DBMS_OUTPUT.PUT( i || ' IS NULL' );" + System.Environment.NewLine
                        + "			END IF;" + System.Environment.NewLine
                        + "		END LOOP ForLoopOnCustomer;" + System.Environment.NewLine
                        + "	COMMIT;" + System.Environment.NewLine
                        + "END;");
            return listCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindLoopStartAndEndLabelsNotMatch(data);
        }

        private void FindLoopStartAndEndLabelsNotMatch(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindLoopStartAndEndLabelsNotMatchInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindLoopStartAndEndLabelsNotMatchInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Labels are paired with statements only among the siblings of one seq_of_statements.
            // The index is advanced by hand because a label consumes both itself and the statement
            // after it.
            if (string.Equals("seq_of_statements", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                int count = rule.Children.Count;
                int i = 0;
                while (i < count)
                {
                    RuleSet child = rule.Children[i];
                    // A label_declaration with no children or with empty label text is passed over
                    // like a plain sibling. Example with children [label A, loop statement,
                    // statement x]: i=0 is the label, i=1 is checked against label A and i becomes
                    // 2, then x is skipped.
                    if (string.Equals("label_declaration", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        if (child.Children.Count > 0)
                        {
                            string labelName = child.Children[0].GetContent(contents);
                            if (!string.IsNullOrEmpty(labelName))
                            {
                                VELocationInfo locationInfo = child.SetLinkLocationInfo();
                                // Steps past the label to its sibling. A label that is the last
                                // child of the sequence ends the scan.
                                i++;
                                if (i >= count)
                                {
                                    break;
                                }
                                // When the sibling after a label is not a statement, i is not
                                // advanced again, so that sibling is examined on the next pass. If
                                // it is another label_declaration, it is then paired with whatever
                                // follows it.
                                child = rule.Children[i];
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

            // The recursive walk runs after the scan and covers all children. Loops in nested
            // blocks and inside a loop body are therefore checked against their own labels.
            foreach (RuleSet child in rule.Children)
            {
                this.FindLoopStartAndEndLabelsNotMatchInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, string labelName, VELocationInfo locationInfo)
        {
            int startIndex = -1;
            int lineNumber = -1;
            int charPositionInLine = 0;
            if (locationInfo != null)
            {
                startIndex = locationInfo.StartIndex;
                lineNumber = locationInfo.LineNumber;
                charPositionInLine = locationInfo.CharPositionInLine;
            }
            // Only a statement whose first child is loop_statement is checked; other labeled
            // statements are never reported.
            if (statement.Children.Count > 0 && string.Equals("loop_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (!CheckLoopStatement(contents, statement.Children[0], labelName))
                {
                    // The end always comes from the statement. Example: a label at index 120 and a
                    // loop ending at index 480 give a match from 120 to 480, placed at the label's
                    // line and column.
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

        /// <summary>
        /// Returns false only when labelName is non-empty, the loop has children, and none of its
        /// direct children is a label_name. Presence is all that is tested: the label_name's text
        /// is not compared with labelName.
        /// </summary>
        private bool CheckLoopStatement(string contents, RuleSet loopStatement, string labelName)
        {
            bool loopNameOk = true;
            if (loopStatement.Children.Count > 0 && !string.IsNullOrEmpty(labelName))
            {
                // LastOrDefault over the direct children finds a label_name wherever it sits among
                // them; only whether the result is null matters here.
                RuleSet lastChild = loopStatement.Children.LastOrDefault(c => string.Equals("label_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (lastChild == null)
                {
                    loopNameOk = false;
                }
            }
            return loopNameOk;
        }
    }
}
