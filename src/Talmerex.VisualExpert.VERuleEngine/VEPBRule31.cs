/*
 * Reports PowerBuilder GOTO statements that jump back to a label on an earlier line. Process runs
 * three steps in a fixed order: a recursive walk of the syntax tree fills two dictionaries keyed
 * by the enclosing container node, SetFailResults compares GOTO and label line numbers within each
 * container, and the second FindGOTOLabelsJumpbackwardsInternal overload turns each match into a
 * code-rule link on the component. The two dictionaries are the only state shared between the
 * steps, so the walk must finish before the comparison runs.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using ParserV2 = Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VEPB_Rule_31 Class
    /// </summary>
    public class VEPBRule31 : VECodeRule
    {
        #region Properties

        /// <summary>
        /// Text shown for this rule; it states the check that SetFailResults applies.
        /// </summary>
        public override string Description
        {
            get { return "GOTO should not be used to jump backwards"; }
        }

        #endregion

        /// <summary>
        /// Constructor of VEPBRule31 Class
        /// </summary>
        public VEPBRule31()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            // Runs after the chained constructor, so the default-constructed rule has a
            // remediation cost of 5 on top of the base settings.
            RemediationCost = 5;
        }
        /// <summary>
        /// Constructor of VEPBRule31
        /// </summary>
        /// <param name="cateotry">The category of this rule</param>
        /// <param name="impactLevel">The impact level of this rule</param>
        /// <param name="veLanguage">Related the language</param>
        /// <param name="active">Related the active state of this rule</param>
        /// <param name="matchType"></param>
        /// <param name="isIgnoreCase"></param>
        /// <param name="regexPatterns"></param>
        public VEPBRule31(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// This rule Code examples of Non Compliant Code, returns a list of code which Not follow this rule
        /// </summary>
        /// <returns></returns>
        public override List<String> Doc_GetNonCompliantCode()
        {
            // Starts from the base list and appends one sample; the inline span markup is part of
            // the string so the sample renders with its red note.
            List<String> ls = base.Doc_GetNonCompliantCode();
            //add your none compliant code below
            ls.Add("function integer calculateSteps(integer step)\r\n\r\ninteger totalSteps = 0\r\n\r\nrestart: <span style=\"color:#FF0000\";><b>//Non compliant code (goto jump backwards)</b></span>\r\n\t\r\n\ttotalSteps = totalSteps + step\r\n\tstep = step - 1\r\n\r\n\tif step > 0 then\r\n\t\tgoto restart\r\n\tend if\r\n\r\n\r\nreturn totalSteps\r\n\r\nend function");
            return ls;
        }

        /// <summary>
        /// This rule Code examples of Compliant Code, returns a list of code which follow this rule
        /// </summary>
        /// <returns></returns>
        public override List<String> Doc_GetCompliantCode()
        {
            List<String> ls = base.Doc_GetCompliantCode();
            //add your Compliant code below
            ls.Add("function integer calculateSteps(integer step)\r\n\r\ninteger totalSteps = 0\r\n\r\ndo \r\n\ttotalSteps = totalSteps + step\r\n\tstep = step - 1\r\n\r\nloop while(step > 0) <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n\r\nreturn totalSteps\r\n\r\nend function");
            return ls;
        }

        /// <summary>
        /// Processs the specified rule data.
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            // The cast yields null for data that is not VEPBRuleData, and that null is passed on
            // unchanged.
            FindGOTOLabelsJumpbackwards(data as VEPBRuleData);
        }

        private void FindGOTOLabelsJumpbackwards(VEPBRuleData data)
        {
            // Nothing is reported when IsNullOrDataWindow is true or the tree root has no
            // children.
            if (data.IsNullOrDataWindow() == true
                || !(data.ASTBuilder.Root.Children.Count > 0)
                )
                return;

            // Component data is created lazily because the last step reads its ContainerFinder and
            // adds to its ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            var failResults = new List<SearchMatch>();

            // Starts as null, so GOTOs and labels met before any valid container node are not
            // recorded.
            RuleSet currentBodyRule = null;
            // Container node, then target name, then every GOTO node in that container naming that
            // target; several GOTOs can share one label.
            var gotoStatements = new Dictionary<RuleSet, Dictionary<string, List <RuleSet>>>();
            // Container node, then label name, then a single label node; the walk keeps the first
            // label for each name.
            var labelStatements = new Dictionary<RuleSet, Dictionary<string, RuleSet>>();

            FindGOTOLabelsJumpbackwardsInternal(data.Contents, data.ASTBuilder.Root , currentBodyRule, gotoStatements, labelStatements);

            // Reads the dictionaries just filled by the walk, so it has to come after it.
            SetFailResults(gotoStatements, labelStatements, failResults, data.SourceCodeExtractedId);

            // Converts the collected matches into component links; with no matches it returns at
            // once.
            this.FindGOTOLabelsJumpbackwardsInternal(data, failResults);
        }

        /// <summary>
        /// Pairs each label with the GOTOs that name it in the same container and adds one match
        /// for each GOTO placed below its label.
        /// </summary>
        private void SetFailResults(Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> gotoStatements, Dictionary<RuleSet, Dictionary<string, RuleSet>> labelStatements, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only containers that hold labels are visited, so a GOTO whose name has no label in
            // its own container is never reported.
            foreach (var scope in labelStatements)
            {
                Dictionary<string, List<RuleSet>> jumpsInScope;
                if (scope.Value != null)
                {
                    if (gotoStatements.TryGetValue(scope.Key, out jumpsInScope))
                    {
                        foreach (var label in scope.Value)
                        {
                            List<RuleSet> jumpList;
                            if (label.Value != null)
                            {
                                if (jumpsInScope.TryGetValue(label.Key, out jumpList))
                                {
                                    foreach (var jump in jumpList)
                                    {
                                        VELocationInfo gotoLocationInfo = jump.SetLinkLocationInfo();
                                        if (gotoLocationInfo.LineNumber > label.Value.SetLinkLocationInfo().LineNumber)
                                        {
                                            failResults.Add(new SearchMatch(base.VERuleID, gotoLocationInfo, sourceCodeExtractedId));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one link per match; it returns without doing anything when there are no matches
        /// or when GlobalData is null.
        /// </summary>
        private void FindGOTOLabelsJumpbackwardsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }
            if (data.GlobalData == null)
            {
                return;
            }

            var globalData = data.GlobalData;

            // The link destination is this rule's RuleItem, or the "powerobject" entry of
            // PBSystemTypes when no RuleItem is set.
            VEParserItemBase destParserItemBase = this.RuleItem;
            if (destParserItemBase == null)
            {
                destParserItemBase = data.PBSystemTypes["powerobject"];
            }

            var componentParserItem = destParserItemBase;

            foreach (SearchMatch res in failResults)
            {
                // Finds the item that holds the match, falls back to the current component item,
                // and skips the match when neither exists.
                VEParserItemBase containerItem = ((VECodeRuleContainerFinder)data.ComponentData.ContainerFinder).GetContainerItem(res);
                if (containerItem == null)
                {
                    containerItem = data.ComponentData.CurrentComponentItem;
                    if (containerItem == null)
                    {
                        continue;
                    }
                }

                // A container named w_main gives the name "w_main_" followed by the rule ID.
                string linkName = containerItem.Name + "_" + VERuleID;
                ParserV2.Model.VEPowerBuilderLink l;
                if (componentParserItem != null)
                {
                    l = ParserV2.Model.VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, linkName) as ParserV2.Model.VEPowerBuilderLink;
                    // The link takes its position from the match, which holds the GOTO's location.
                    res.CopyLocationInfoTo(l);
                    l.Destination = componentParserItem;
                    l.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(l);
                }
            }
        }

        /// <summary>
        /// Recursive walk that records GOTO and label nodes under the nearest enclosing container.
        /// currentBodyRule is passed by value, so a container sets the scope only for its own
        /// subtree; a nested container replaces it for its descendants, and its siblings still see
        /// the outer one.
        /// </summary>
        private void FindGOTOLabelsJumpbackwardsInternal(string contents, RuleSet rule, RuleSet currentBodyRule, Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> gotoStatements, Dictionary<RuleSet, Dictionary<string, RuleSet>> labelStatements)
        {
            // The container test comes first in the else-if chain, so a container node is never
            // itself recorded as a GOTO or a label.
            if (VERuleHelper.IsValidPowerBuilderContainer(rule))
            {
                currentBodyRule = rule;
            }
            else if (90 == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    // The name comes from the source text of the node's first child.
                    string name = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    // Nodes outside any container, and nodes whose name is empty, are skipped.
                    if (currentBodyRule != null && !string.IsNullOrEmpty(name))
                    {
                        Dictionary<string, List<RuleSet>> jumpsInScope;
                        if (gotoStatements.TryGetValue(currentBodyRule, out jumpsInScope))
                        {
                            List<RuleSet> ruleList;
                            if (jumpsInScope.TryGetValue(name, out ruleList))
                            {
                                ruleList.Add(rule);
                            }
                            else
                            {
                                ruleList = new List<RuleSet>();
                                ruleList.Add(rule);
                                jumpsInScope.Add(name, ruleList);
                            }
                        }
                        else
                        {
                            // Names in a container are compared ignoring case, so "goto Restart"
                            // is matched with a label written "restart:".
                            jumpsInScope = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                            var ruleList = new List<RuleSet>();
                            ruleList.Add(rule);
                            jumpsInScope.Add(name, ruleList);
                            gotoStatements.Add(currentBodyRule, jumpsInScope);
                        }
                    }
                }
            }
            else if (113 == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    string name = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    if (currentBodyRule != null && !string.IsNullOrEmpty(name))
                    {
                        Dictionary<string, RuleSet> labels;
                        if (labelStatements.TryGetValue(currentBodyRule, out labels))
                        {
                            RuleSet foundRule;
                            // A repeated label name in the same container is ignored and the first
                            // label node stays.
                            if (!labels.TryGetValue(name, out foundRule))
                            {
                                labels.Add(name, rule);
                            }
                        }
                        else
                        {
                            labels = new Dictionary<string, RuleSet>(StringComparer.OrdinalIgnoreCase);
                            labels.Add(name, rule);
                            labelStatements.Add(currentBodyRule, labels);
                        }
                    }
                }
            }

            // Recursion continues into every child, including the children of GOTO and label
            // nodes.
            foreach (RuleSet childRule in rule.Children)
            {
                FindGOTOLabelsJumpbackwardsInternal(contents, childRule, currentBodyRule, gotoStatements, labelStatements);
            }
        }
    }
}
