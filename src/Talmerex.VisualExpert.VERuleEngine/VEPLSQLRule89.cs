/*
 * Reports PL/SQL blocks that follow a label but whose END carries no label, working on the parse
 * tree in data.ASTBuilder. Process walks the whole tree. At every sql_script node it pairs each
 * label_declaration child with the unit_statement directly after it. CheckUnitStatement then asks
 * CheckBlockStatement whether that block's body has a label_name. Each failing block adds one
 * SearchMatch to data.FailResults, spanning from the label to the end of the statement, while the
 * Doc_ methods only supply HTML examples for the rule's page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 
    /// Key: PlSQLRule89
    /// Category: code smell
    /// Description: END statements of labeled blocks should be labeled
    /// </summary>
    public class VEPLSQLRule89 : VECodeRule
    {

        public override string Description
        {
            get { return "END statements of labeled blocks should be labeled"; }
        }

        /// <summary>
        /// The default rule is an active PL/SQL maintainability check of low impact with a
        /// technical debt of 1; matches come from the tree walk in Process, which uses no regex
        /// pattern.
        /// </summary>
        public VEPLSQLRule89()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true, VEMatchType.Regex)
        {
            this.TechDebt = 1;
        }

        public VEPLSQLRule89(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                             VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true,
                             List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        /// <summary>
        /// Appends to the base list one sample in which the label brackets are written as HTML
        /// entities so the page shows them literally, followed by a red marker on the unlabeled
        /// outer END.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();
            codeList.Add(
                "&lt;&lt;outerone&gt;&gt;   \r\nBEGIN\r\n" +
                "   DECLARE\r\n" +
                "      abc INTEGER;\r\n" +
                "   BEGIN\r\n" +
                "      IF abc = outerone.abc THEN  -- refers to global abc\r\n" +
                "         NULL;\r\n" +
                "      END IF;\r\n" +
                "   END;\r\n" +
                "END;" +
                "            <span style=\"color:#FF0000\";><b>--Non compliant code (END statements of labeled blocks is not labeled)</b></span>");
            return codeList;
        }

        /// <summary>
        /// Same sample as the non-compliant one, except that the outer END repeats the label,
        /// marked in green.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();
            codeList.Add(
                "&lt;&lt;outerone&gt;&gt; \r\nBEGIN\r\n" +
                "   DECLARE\r\n" +
                "      abc INTEGER;\r\n" +
                "   BEGIN\r\n" +
                "      IF abc = outerone.abc THEN  -- refers to global abc\r\n" +
                "         NULL;\r\n" +
                "      END IF;\r\n" +
                "   END;\r\n" +
                "END outerone;   <span style=\"color:#008000;\";><b>--Compliant code (END statements of labeled blocks is labeled)</b></span>");
            return codeList;
        }

        public override void Process(VERuleData data)
        {
            this.FindBlockStartAndEndLabelsNotMatch(data);
        }

        #region inner implementation
        /// <summary>
        /// Find the block start and end labels not match.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindBlockStartAndEndLabelsNotMatch(VERuleData data)
        {
            // An empty tree means nothing was parsed, so no match is reported.
            if(data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.FindBlockStartAndEndLabelsNotMatchInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Recursive pre-order walk: the pairing below runs only when the current node is
        /// sql_script, but every node's children are visited afterwards, so sql_script nodes at any
        /// depth are scanned.
        /// </summary>
        private void FindBlockStartAndEndLabelsNotMatchInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("sql_script", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                int count = rule.Children.Count;
                int i = 0;
                // i is advanced by hand because a label and its statement use two slots. Example:
                // with children [label_declaration, unit_statement, unit_statement], the first
                // statement is checked and i ends at 2, so the unlabeled second statement is only
                // skipped.
                while (i < count)
                {
                    RuleSet child = rule.Children[i];
                    if (string.Equals("label_declaration", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        if (child.Children.Count > 0)
                        {
                            // The label text is taken from the declaration's first child; an empty
                            // text makes the declaration count as if there were no label.
                            string labelName = VECodeRuleHelper.GetContent(child.Children[0], contents, true);
                            if (!string.IsNullOrEmpty(labelName))
                            {
                                // Captured before advancing so that the reported match starts at
                                // the label rather than at the statement.
                                VELocationInfo locationInfo = child.SetLinkLocationInfo();
                                // The label consumes one slot and the unit_statement that follows
                                // is read directly. A label that is the last child of sql_script
                                // ends the scan.
                                i++;
                                if (i >= count)
                                {
                                    break;
                                }
                                child = rule.Children[i];
                                // When the next child is not a unit_statement, i is left pointing
                                // at it, so the next pass examines that child again; a second
                                // label_declaration there starts its own pairing.
                                if (string.Equals("unit_statement", child.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    CheckUnitStatement(contents, child, failResults, sourceCodeExtractedId, labelName, locationInfo);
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

            foreach (RuleSet child in rule.Children)
            {
                this.FindBlockStartAndEndLabelsNotMatchInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Reports one match when the statement's first child is a unit_statement_block whose check
        /// fails, and ignores any other kind of statement. The position comes from the label when
        /// locationInfo is present; -1 marks a value still to be filled from the statement itself.
        /// </summary>
        private void CheckUnitStatement(string contents, RuleSet statement, List<SearchMatch> failResults, int sourceCodeExtractedId, string labelName, VELocationInfo locationInfo)
        {
            int start = -1;
            int lineNumber = -1;
            int charPosition = 0;
            if (locationInfo != null)
            {
                start = locationInfo.StartIndex;
                lineNumber = locationInfo.LineNumber;
                charPosition = locationInfo.CharPositionInLine;
            }

            if (statement.Children.Count > 0 && string.Equals("unit_statement_block", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                bool isMatch = CheckBlockStatement(contents, statement.Children[0], labelName);
                if (!isMatch)
                {
                    // The match ends where the whole statement ends, so it covers the block from
                    // its label to its final END.
                    int end = statement.GetEndIndex();
                    if (start < 0)
                    {
                        start = statement.GetStartIndex();
                    }
                    if (lineNumber < 0)
                    {
                        if (statement.StartToken != null)
                        {
                            lineNumber = statement.StartToken.Line;
                            charPosition = statement.StartToken.CharPositionInLine;
                        }
                        else
                        {
                            // With no start token, the line and column fall back to 0 rather than
                            // staying at -1.
                            lineNumber = 0;
                            charPosition = 0;
                        }
                    }
                    SearchMatch match = new SearchMatch(this.VERuleID, start, end, lineNumber, charPosition, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
        }

        /// <summary>
        /// Returns false only when the block's first child is body and that body has no label_name
        /// child; an empty label, a missing body or any other shape counts as compliant. Only the
        /// presence of a label_name is checked: its text is not compared with labelName, and
        /// LastOrDefault is used only for its null result.
        /// </summary>
        private bool CheckBlockStatement(string contents, RuleSet unitStatementBlock, string labelName)
        {
            bool result = true;
            if (unitStatementBlock.Children.Count > 0 && !string.IsNullOrEmpty(labelName) && string.Equals("body", unitStatementBlock.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
            {
                RuleSet body = unitStatementBlock.Children[0];
                RuleSet match = body.Children.LastOrDefault(c =>
                {
                    return string.Equals("label_name", c.RuleName, StringComparison.OrdinalIgnoreCase);
                });
                if (match == null)
                {
                    result = false;
                }
            }

            return result;
        }
        #endregion
    }
}
