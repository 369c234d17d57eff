/*
 * Reports EXIT statements for which ParentIsLoopStatement holds, and records each report as a
 * code-rule link. Process walks the parsed syntax tree recursively and collects one match per such
 * EXIT. It then converts the matches into links from the enclosing container to the rule's item.
 * The walk must come first, because the link pass only reads the matches the walk collected.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule55 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "EXIT statements should be avoided in loops";
            }
        }

        /// <summary>
        /// Uses the full constructor with major impact, and sets TechDebt to 5; no parameters
        /// object is attached.
        /// </summary>
        public VEPBRule55()
           : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            this.TechDebt = 5;
        }
        public VEPBRule55(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
           bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();
            list.Add(@"function int TestFunctionCall (int cnt)" + "\r\n" +
                "\r\n" +
                "DO WHILE cnt <= 15" + "\r\n" +
                "    " + "\r\n" +
                "    IF cnt < 0 THEN" + "\r\n" +
                "        EXIT; " + "<span style=\"color:#FF0000\";><b>//Non compliant code (EXIT statement is used within loop)</b></span>" + "\r\n" +
                "    END IF;" + "\r\n" +
                "      " + "\r\n" +
                "      cnt = cnt - 1" + "\r\n" +
                "LOOP" + "\r\n" +
                "\r\n" +
                "return cnt;" + "\r\n" +
                "\r\n" +
                "end function");

            return list;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();
            list.Add(@"function cnt TestFunctionCall (int cnt)" + "\r\n" +
                "\r\n" +
                "DO WHILE cnt <= 15 AND cnt >= 0" + "\r\n" +
                "      cnt = cnt - 1" + "\r\n" +
                "LOOP " + "\r\n" +
                "\r\n" +
                "return cnt;" + "\r\n" +
                "\r\n" +
                "end function");

            return list;
        }

        public override void Process(VERuleData data)
        {
            FindExitInLoop(data as VEPBRuleData);
        }

        /// <summary>
        /// Skips inputs that IsNullOrDataWindow rejects or whose tree root has no children, and
        /// creates ComponentData when it is missing because the link pass reads it.
        /// </summary>
        private void FindExitInLoop(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            var failResults = new List<SearchMatch>();
            FindExitInLoopInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindExitInLoopInternal(data, failResults);
        }

        /// <summary>
        /// Returns when there are no matches or GlobalData is null. The target is RuleItem, or the
        /// powerobject system type when RuleItem is null; the source is the match's container, else
        /// the current component item, and a match with neither is dropped.
        /// </summary>
        private void FindExitInLoopInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }
            if (data.GlobalData == null)
            {
                return;
            }
            var _ = data.GlobalData;
            var toItem = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failResult in failResults)
            {
                var fromItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);
                if (fromItem == null)
                {
                    fromItem = data.ComponentData.CurrentComponentItem;
                    if (fromItem == null)
                    {
                        continue;
                    }
                }

                // The link name joins the source item's name and the rule ID, so the links from
                // one item share one name.
                var linkName = string.Format("{0}_{1}", fromItem.Name, VERuleID);
                if (toItem != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, fromItem, linkName) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = toItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        private void FindExitInLoopInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both conditions must hold; nodes of any other type are not reported but are still
            // searched below.
            if ((PBBodyRuleType)rule.RuleId == PBBodyRuleType.exitStatement && rule.ParentIsLoopStatement())
            {
                // The location is taken from the EXIT node's first child rather than from the node
                // itself, so an EXIT node that reaches this line is expected to have at least one
                // child.
                failResults.Add(new SearchMatch(this.VERuleID, rule.Children[0].SetLinkLocationInfo(), sourceCodeExtractedId));
            }
            // The walk continues into every child after a match, so EXIT statements inside nested
            // loops are found too.
            foreach (RuleSet node in rule.Children)
            {
                FindExitInLoopInternal(contents, node, failResults, sourceCodeExtractedId);
            }
        }
    }
}
