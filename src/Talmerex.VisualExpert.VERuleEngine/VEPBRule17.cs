/*
 * Flags PowerBuilder Match calls whose pattern argument is neither a local variable nor a
 * hard-coded string. It reads the current component's GlobalDependantReferences and picks groups
 * whose first link is named Match. For each qualifying two-argument function call it adds a
 * CodeRule link pointing at the rule item or the powerobject system type.
 */
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule17 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Regular expressions should not be vulnerable to Denial of Service attacks";
            }
        }

        public VEPBRule17() : this(VERuleType.Vulnerability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            // Sets the remediation cost after the chained constructor has run, so this value is
            // the one kept.
            RemediationCost = 5;
        }
        public VEPBRule17(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
           bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();
            // In this sample the pattern reaches Match as the enclosing function's argument, while
            // the compliant sample passes a literal.
            list.Add("global function string matchRegexTest2 (string regPattern)\r\nstring findtext\r\nfindtext = \"Hello test\"\r\nMatch(findtext, regPattern)\r\nReturn regPattern\r\nend function");
            return list;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();
            list.Add("global function string matchRegexTest1 (string regPattern)\r\nMatch(\"hi test123\", \"^[A-Za-z]\")\r\nReturn regPattern\r\nend function");
            return list;
        }
        public override void Process(VERuleData data)
        {
            FindregexMatchFunction(data as VEPBRuleData);
        }
        private void FindregexMatchFunction(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }
            // An empty tree ends the rule before component data is built, even though the search
            // itself reads reference links rather than the tree.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            FindregexMatchFunctionInternal(data);
        }

        private void FindregexMatchFunctionInternal(VEPBRuleData data)
        {
            var componentData = data.ComponentData;
            // Without a component or its reference table there are no call links to inspect.
            if (componentData.CurrentComponent == null || componentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }
            VEParserItemBase? parentItem = RuleItem;
            if (parentItem == null)
            {
                parentItem = data.PBSystemTypes["powerobject"];
            }
            VEParserItemBase? knowItem = parentItem;
            // Reporting needs a destination, so when neither RuleItem nor the powerobject system
            // type is available, nothing is reported.
            if (knowItem == null)
            {
                return;
            }
            foreach (var item in componentData.CurrentComponent.GlobalDependantReferences)
            {
                // A group is examined when its first link is named Match in any letter case. Every
                // link in that group is then checked, not just the first.
                VEDependantLink? link = item.Value?.FirstOrDefault();
                if (link == null || IsMatchFunctionLink(link.Name))
                {
                    foreach (VEDependantLink item1 in item.Value)
                    {
                        // Links that resolve to a PowerBuilder object item are skipped, as are
                        // links whose type is not PBFunction.
                        if (item1.Destination == null || !(item1.Destination is VEPowerBuilderObjectItem))
                        {
                            if (item1.TypeOfLink == VELinkType.PBFunction)
                            {
                                // Only the two-argument form is checked, and Parameters[1] is
                                // taken as the pattern. A call with one or three arguments is
                                // ignored.
                                if (item1.Parameters != null && item1.Parameters.Count == 2)
                                {
                                    VEPowerBuilderLink regexParam = item1.Parameters[1];
                                    // A pattern with no resolved destination is not reported. One
                                    // resolved to anything other than a local variable or
                                    // hard-coded string is reported.
                                    if (regexParam.Destination != null && !VERuleHelper.IsLocalVariableOrHardCodedString(item1, regexParam.Destination))
                                    {
                                        // Joins the link name and the rule id with a hyphen,
                                        // unlike the underscore used by the ole32 rule.
                                        string name = $"{item1.Name}-{VERuleID}";
                                        VEPowerBuilderLink? pbLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, item1.Source, name) as VEPowerBuilderLink;
                                        item1.CopyLocationInfoTo(pbLink);
                                        // The reported span starts where the call link starts and
                                        // is stretched to end at the pattern argument.
                                        pbLink!.EndIndex = regexParam.EndIndex;
                                        pbLink.Destination = knowItem;
                                        pbLink.TypeOfLink = VELinkType.CodeRule;
                                        data.ComponentData.ComponentLinks.Add(pbLink);
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        private bool IsMatchFunctionLink(string functionName)
        {
            bool result = false;
            // Upper-casing makes match, Match and MATCH all count, while longer names such as
            // MatchAll do not.
            if (functionName.ToUpper() == "MATCH")
            {
                result = true;
            }
            return result;
        }
    }
}
