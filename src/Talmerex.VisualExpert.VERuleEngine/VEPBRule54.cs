/*
 * Reports PowerBuilder labels that no GOTO in the same container refers to, and records each as a
 * code-rule link. A recursive walk over the syntax tree fills two maps keyed by the enclosing
 * container node: label names to the GOTO statements that target them, and label names to the
 * label statement. SetFailResults compares the maps for each container and emits a match for every
 * label whose name has no GOTO. A final pass turns the matches into links. The steps must run in
 * this order, because each one reads what the previous step built.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule54 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Unused labels should be removed";
            }
        }

        /// <summary>
        /// Default constructor of rule elements
        /// </summary>
        public VEPBRule54()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // Sets TechDebt to 1; unlike the parameter-based rules, no parameters object is
            // attached.
            this.TechDebt = 1;
        }

        /// <summary>
        /// Overridden default constructor of rule elements
        /// </summary>
        public VEPBRule54(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
            bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();
            list.Add(@"function string testFunctionCall (string cnt)" + "\r\n" +
                "\r\n" +
                "restart1: " + " <span style=\"color:#FF0000\";><b>//Non compliant code (Unused label)</b></span>" + "\r\n" +
                "if cnt > 0 then" + "\r\n" +
                "\tmessagebox('Success','is greater than 0 found ')" + "\r\n" +
                "end if" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");

            return list;

        }

        /// <summary>
        /// Get list of strings with Compliant code to show the help documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();
            list.Add(@"function string testFunctionCall (string cnt)" + "\r\n" +
                "\r\n" +
                "if cnt > 0 then " + "\r\n" +
                "\tmessagebox('Success','is greater than 0 found ')" + "\r\n" +
                "end if" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");

            return list;
        }

        public override void Process(VERuleData data)
        {
            FindUnusedLabels(data as VEPBRuleData);
        }

        /// <summary>
        /// Skips inputs that IsNullOrDataWindow rejects or whose tree root has no children, and
        /// creates ComponentData when it is missing. It then runs the walk, the comparison and the
        /// link pass in sequence.
        /// </summary>
        private void FindUnusedLabels(VEPBRuleData data)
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
            // The walk starts with no current container, so GOTO and label nodes met before any
            // container node are not recorded.
            RuleSet _currentBodyRule = null;
            // Both maps are keyed by container node, so a GOTO only counts for labels in its own
            // container; the name maps created during the walk ignore case.
            var _gotoStatements = new Dictionary<RuleSet, Dictionary<string, List<RuleSet>>>();
            var _labelStatements = new Dictionary<RuleSet, Dictionary<string, RuleSet>>();

            FindUnusedLabelsInternal(data.Contents, data.ASTBuilder.Root, _currentBodyRule, _gotoStatements, _labelStatements);
            SetFailResults(_gotoStatements, _labelStatements, failResults, data.SourceCodeExtractedId);
            FindUnusedLabelsInternal(data, failResults);
        }

        /// <summary>
        /// Works container by container, iterating only the label map, so a container with GOTOs
        /// but no labels yields nothing. If the container has a GOTO map, each label whose name is
        /// not a key in it is reported. If the container has no GOTOs at all, every label in it is
        /// reported.
        /// </summary>
        private void SetFailResults(Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> gotoStatements,
                                    Dictionary<RuleSet, Dictionary<string, RuleSet>> labelStatements,
                                    List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            foreach (var labelBodyRule in labelStatements)
            {
                if (labelBodyRule.Value == null)
                {
                    continue;
                }
                Dictionary<string, List<RuleSet>> curBodyGotoRules;
                if (gotoStatements.TryGetValue(labelBodyRule.Key, out curBodyGotoRules))
                {
                    foreach (var rule in labelBodyRule.Value)
                    {
                        if (rule.Value == null)
                        {
                            continue;
                        }
                        List<RuleSet> gotoRules;
                        // The lookup ignores case because the GOTO map uses OrdinalIgnoreCase.
                        // Example: labels restart1 and Retry with a single GOTO retry in the same
                        // container report only restart1. The number of GOTOs that target a label
                        // does not matter.
                        if (!curBodyGotoRules.TryGetValue(rule.Key, out gotoRules))
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, rule.Value.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                }
                else
                {
                    foreach (var rule in labelBodyRule.Value)
                    {
                        if (rule.Value != null)
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, rule.Value.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns when there are no matches or GlobalData is null. Each match becomes a link from
        /// the container found for its location, or from the current component item when none is
        /// found, to RuleItem or else the powerobject system type.
        /// </summary>
        private void FindUnusedLabelsInternal(VEPBRuleData data, List<SearchMatch> failResults)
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

                // The name joins the source item's name with the rule ID, for example "w_main_"
                // followed by the ID.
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

        /// <summary>
        /// currentBodyRule is passed by value, so a container met deeper in the tree is the current
        /// body only for its own subtree. When the recursion returns, the nodes that follow are
        /// assigned to the outer container again.
        /// </summary>
        private void FindUnusedLabelsInternal(string contents, RuleSet rule, RuleSet currentBodyRule,
                                              Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> gotoStatements,
                                              Dictionary<RuleSet, Dictionary<string, RuleSet>> labelStatements)
        {
            if (rule.IsValidPowerBuilderContainer())
            {
                currentBodyRule = rule;
            }
            else if ((PBBodyRuleType)rule.RuleId == PBBodyRuleType.gotoStatement)
            {
                if (rule.Children.Count > 0)
                {
                    // The target name is the text of the GOTO's first child. A GOTO with no
                    // children, an empty name or no enclosing container is not recorded.
                    var gotoLabel = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    if (currentBodyRule != null && !string.IsNullOrEmpty(gotoLabel))
                    {
                        Dictionary<string, List<RuleSet>> curBodyGotoRules;
                        // GOTOs are grouped by name, so several jumps to the same label share one
                        // list; the first GOTO seen in a container creates that container's map.
                        if (gotoStatements.TryGetValue(currentBodyRule, out curBodyGotoRules))
                        {
                            List<RuleSet> gotoRules;
                            if (curBodyGotoRules.TryGetValue(gotoLabel, out gotoRules))
                            {
                                gotoRules.Add(rule);
                            }
                            else
                            {
                                gotoRules = new List<RuleSet>();
                                gotoRules.Add(rule);
                                curBodyGotoRules.Add(gotoLabel, gotoRules);
                            }
                        }
                        else
                        {
                            curBodyGotoRules = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                            var gotoRules = new List<RuleSet>();
                            gotoRules.Add(rule);
                            curBodyGotoRules.Add(gotoLabel, gotoRules);
                            gotoStatements.Add(currentBodyRule, curBodyGotoRules);
                        }
                    }
                }
            }
            else if ((PBBodyRuleType)rule.RuleId == PBBodyRuleType.labelStatement)
            {
                if (rule.Children.Count > 0)
                {
                    // Label names are read from the label's first child in the same way as GOTO
                    // targets.
                    var labelName = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    if (currentBodyRule != null && !string.IsNullOrEmpty(labelName))
                    {
                        Dictionary<string, RuleSet> curBodyGotoRules;
                        if (labelStatements.TryGetValue(currentBodyRule, out curBodyGotoRules))
                        {
                            RuleSet gotoRules;
                            // When a name repeats within one container, only the first label
                            // statement is kept, so a later duplicate can never be reported.
                            if (!curBodyGotoRules.TryGetValue(labelName, out gotoRules))
                            {
                                curBodyGotoRules.Add(labelName, rule);
                            }
                        }
                        else
                        {
                            curBodyGotoRules = new Dictionary<string, RuleSet>(StringComparer.OrdinalIgnoreCase);
                            curBodyGotoRules.Add(labelName, rule);
                            labelStatements.Add(currentBodyRule, curBodyGotoRules);
                        }
                    }
                }
            }
            // Recursion also continues below containers, GOTO nodes and label nodes.
            foreach (RuleSet node in rule.Children)
            {
                FindUnusedLabelsInternal(contents, node, currentBodyRule, gotoStatements, labelStatements);
            }
        }
    }
}
