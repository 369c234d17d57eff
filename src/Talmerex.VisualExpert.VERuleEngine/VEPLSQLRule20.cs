/*
 * Finds GOTO statements in PL/SQL and ties those that jump backwards to their label. Process walks
 * the parse tree and records a SearchMatch for every goto_statement, with no direction test.
 * PostProcess then goes over all matches grouped by source file. It uses that file's parser links
 * to find the label reference each match stands on, and calls CreateCodeRuleLink where the label
 * block starts on an earlier line than the reference. Process must therefore run before
 * PostProcess, and the match indexes must line up with the parser's link indexes.
 */
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule20 : VECodeRule
    {
        public override string Description => "GOTO should not be used to jump backwards";

        public VEPLSQLRule20()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule20(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("DECLARE\r\n  result PLS_INTEGER := 0;\r\n  cnt PLS_INTEGER := 1;\r\nBEGIN\r\n   &lt;&lt;get_result&gt;&gt;\r\n  result := result + cnt;\r\n  cnt := cnt + 1;\r\n\r\n  IF cnt <= 5 THEN\r\n    GOTO get_result;  <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n  END IF;\r\n\r\n  DBMS_OUTPUT.PUT_LINE('Sum from 1 to 5 is ' || result); \r\nEND;");
            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("DECLARE\r\n  result PLS_INTEGER := 0;\r\nBEGIN\r\n  FOR cnt IN 1 .. 5 LOOP <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n    result := result + cnt;\r\n  END LOOP;\r\n\r\n  DBMS_OUTPUT.PUT_LINE('Sum from 1 to 5 is ' || result);  \r\nEND;");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            FindGOTOLabelsJumpbackwards(data);
        }

        private void FindGOTOLabelsJumpbackwards(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindGOTOLabelsJumpbackwardsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindGOTOLabelsJumpbackwardsInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // At least two children are required because the match is placed on the second child.
            // PostProcess later looks for a label-reference link at exactly that child's indexes;
            // a goto_statement with fewer children is passed over.
            if (string.Equals("goto_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) &&
                rule.Children.Count > 1)
            {
                SearchMatch searchMatch = new SearchMatch(VERuleID, rule.Children[1].SetLinkLocationInfo(),
                    sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }

            foreach (RuleSet child in rule.Children)
            {
                FindGOTOLabelsJumpbackwardsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            return postProcessInternal(postProcessingData);
        }

        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            // With no matches or no items there is nothing to connect, so it returns true without
            // doing anything.
            if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0 ||
                postProcessingData.Items == null || postProcessingData.Items.Count == 0)
            {
                return true;
            }

            // Matches are grouped by file because link lookups are keyed first by
            // SourceCodeExtractedId and then by start index.
            foreach (var matchItemGroupByFile in postProcessingData.MatchItems.GroupBy(m =>
                m.SourceCodeExtractedId))
            {
                Dictionary<int, List<VEParserLinkBase>> Links;
                if (postProcessingData.LinksGroupBySourceCodeExtractedId.TryGetValue(matchItemGroupByFile.Key, out Links))
                {
                    foreach (SearchMatch searchMatch in matchItemGroupByFile)
                    {
                        List<VEParserLinkBase> LinkList;
                        // A link is used only if it starts and ends where the match does and is a
                        // label reference, so the match is tied to that GOTO's own target.
                        if (Links.TryGetValue(searchMatch.StartIndex, out LinkList))
                        {
                            foreach (VEParserLinkBase link in LinkList)
                            {
                                if (link.TypeOfLink == VELinkType.PL_Label_Reference && link.EndIndex == searchMatch.EndIndex)
                                {
                                    VESqlServerItem label = link.Destination as VESqlServerItem;
                                    if (label != null && label.Type == VEItemType.PlsqlBlock &&
                                        link.LineNumber > label.LineNumber)
                                    {
                                        VECodeRuleHelper.CreateCodeRuleLink(label, searchMatch, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns true on every path, whether or not any link was created.
            return true;
        }
    }
}
