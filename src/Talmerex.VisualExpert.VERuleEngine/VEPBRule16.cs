/*
 * Reports PowerBuilder external function declarations that bind CoInitializeSecurity or
 * CoSetProxyBlanket from ole32.dll. A recursive walk over the parse tree collects matching nodes
 * into a dictionary keyed by SearchMatch. A second pass then turns each collected entry into a
 * CodeRule link on the current component. The walk has to finish before that pass, which reads
 * only the dictionary and the component data prepared at entry.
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
    /// <summary>
    /// Process receives the rule data cast to VEPBRuleData, and the Doc_ overrides extend the base
    /// sample lists with PowerBuilder snippets for this rule.
    /// </summary>
    public class VEPBRule16 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "CoSetProxyBlanket and CoInitializeSecurity should not be used";
            }
        }

        /// <summary>
        /// The parameterless form fixes category, impact, language and the active flag. It sets the
        /// remediation cost after the chained constructor has run, so this cost is the one kept.
        /// </summary>
        public VEPBRule16() : this(VERuleType.Vulnerability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            RemediationCost = 3;
        }
        public VEPBRule16(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
           bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Adds one declaration made through ALIAS FOR and two that declare the functions under
        /// their own names.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add("SUBROUTINE CoInitializeSecurityAlias(string uExitCode) LIBRARY \"ole32.dll\" ALIAS FOR \"CoInitializeSecurity\"");
            codeExamples.Add("SUBROUTINE CoInitializeSecurity(string uExitCode) LIBRARY \"ole32.dll\"");
            codeExamples.Add("SUBROUTINE CoSetProxyBlanket(string uExitCode) LIBRARY \"ole32.dll\"");
            return codeExamples;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("OLEObject lo_dictionary\r\ninteger li_result\r\n\r\nlo_dictionary = CREATE OLEObject\r\nli_result = lo_dictionary.ConnectToNewObject(\"Scripting.Dictionary\")      <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n\r\nIF li_result <> 0 THEN\r\n    MessageBox(\"COM\", \"Unable to create the local dictionary object.\")\r\n    DESTROY lo_dictionary\r\n    RETURN\r\nEND IF\r\n\r\nlo_dictionary.Add(\"Status\", \"Open\")\r\n\r\nlo_dictionary.DisconnectObject()\r\nDESTROY lo_dictionary");
            return codeExamples;
        }
        public override void Process(VERuleData data)
        {
            // The as cast yields null when data is not a VEPBRuleData.
            FindOLE32PermissionsContextMethods(data as VEPBRuleData);
        }
        private void FindOLE32PermissionsContextMethods(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }
            // An empty tree has nothing to walk, so the rule exits before any component data is
            // built.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // Component data is built lazily here, because the link pass reads its ContainerFinder
            // and ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }
            // Each key holds the rule id and the span of a RuleId 104 child, and the link pass
            // looks that key up in the container finder. Each value holds the location that is
            // copied onto the reported link.
            Dictionary<SearchMatch, SearchMatch> failResults = new Dictionary<SearchMatch, SearchMatch>();
            FindOLE32PermissionsContextMethodsInternal(data, data.ASTBuilder.Root, failResults);
            FindOLE32PermissionsContextMethodsInternal(data, failResults);
        }
        /// <summary>
        /// find CoInitializeSecurity and CoSetProxyBlanket method
        /// </summary>
        private void FindOLE32PermissionsContextMethodsInternal(VEPBRuleData data, RuleSet rule, Dictionary<SearchMatch, SearchMatch> failResults)
        {
            // Only nodes with RuleId 83 and at least one child are tested. The recursion at the
            // end still visits every child, so nested nodes are checked as well.
            if (83 == rule.RuleId && rule.Children.Count > 0)
            {
                // The first child with RuleId 104 supplies the span that gets reported. When the
                // node has exactly one RuleId 4 child, its text is also the name compared with the
                // two function names.
                RuleSet callExprrule = rule.Children.FirstOrDefault(c => c.RuleId == 104);
                if (null != callExprrule)
                {
                    int callExprendIndex = callExprrule.GetEndIndex();
                    int callExprstartIndex = callExprrule.GetStartIndex();
                    string callExprContent = VECodeRuleHelper.GetContent(callExprstartIndex, callExprendIndex, data.Contents, true);

                    // The first RuleId 4 child must read ole32.dll, ignoring case. When a second
                    // one is present, it is compared in place of the RuleId 104 text.
                    List<RuleSet> identifierRules = rule.Children.Where(c => c.RuleId == 4).ToList();
                    if (!string.IsNullOrEmpty(callExprContent) && identifierRules != null && identifierRules.Count > 0)
                    {
                        bool isInValidMethods = false;
                        bool isInValidLibrary = false;

                        // The location starts from the whole node, but its start and end are later
                        // replaced with the RuleId 104 child's span, so the report covers only
                        // that child.
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        int identifierCount = identifierRules.Count;
                        int identifierEndIndex = identifierRules[0].GetEndIndex();
                        string identifierRuleContent = VECodeRuleHelper.GetContent(identifierRules[0].GetStartIndex(), identifierEndIndex, data.Contents, true);
                        if (!string.IsNullOrEmpty(identifierRuleContent))
                        {
                            if (string.Equals("ole32.dll", identifierRuleContent, StringComparison.OrdinalIgnoreCase))
                            {
                                isInValidLibrary = true;
                            }
                        }
                        if (isInValidLibrary)
                        {
                            // With identifiers [ole32.dll] only, RuleId 104 text reading
                            // CoSetProxyBlanket is flagged. With [ole32.dll,
                            // CoInitializeSecurity], the second identifier decides and the RuleId
                            // 104 text is not compared at all. Identifiers beyond the second are
                            // ignored.
                            if (1 == identifierCount)
                            {
                                if (string.Equals("CoInitializeSecurity", callExprContent, StringComparison.OrdinalIgnoreCase)
                                    || string.Equals("CoSetProxyBlanket", callExprContent, StringComparison.OrdinalIgnoreCase))
                                {
                                    isInValidMethods = true;
                                }
                            }
                            else
                            {
                                identifierEndIndex = identifierRules[1].GetEndIndex();
                                identifierRuleContent = VECodeRuleHelper.GetContent(identifierRules[1].GetStartIndex(), identifierEndIndex, data.Contents, true);
                                if (!string.IsNullOrEmpty(identifierRuleContent))
                                {
                                    if (string.Equals("CoInitializeSecurity", identifierRuleContent, StringComparison.OrdinalIgnoreCase)
                                       || string.Equals("CoSetProxyBlanket", identifierRuleContent, StringComparison.OrdinalIgnoreCase))
                                    {
                                        isInValidMethods = true;
                                    }
                                }
                            }
                            if (isInValidMethods)
                            {
                                SearchMatch searchMatch = new SearchMatch(VERuleID, callExprstartIndex, callExprendIndex);
                                locationInfo.StartIndex = callExprstartIndex;
                                locationInfo.EndIndex = callExprendIndex;
                                // A key already present is left unchanged, so the first location
                                // recorded for a span is the one reported.
                                if (!failResults.ContainsKey(searchMatch))
                                {
                                    failResults.Add(searchMatch, new SearchMatch(VERuleID, locationInfo, data.SourceCodeExtractedId));
                                }
                            }
                        }
                    }
                }
            }
            // Descends into every child whether or not this node matched.
            foreach (RuleSet item in rule.Children)
            {
                FindOLE32PermissionsContextMethodsInternal(data, item, failResults);
            }
        }
        /// <summary>
        /// find all context that use CoInitializeSecurity and CoSetProxyBlanket.
        /// </summary>
        private void FindOLE32PermissionsContextMethodsInternal(VEPBRuleData data, Dictionary<SearchMatch, SearchMatch> failResults)
        {
            VEPBComponentData? componentData = data.ComponentData;

            // With no collected matches, or no component items to attach links to, there is
            // nothing to report.
            if (failResults.Count == 0 || componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Items == null)
            {
                return;
            }
            // Every link gets the same destination: RuleItem when set, otherwise the powerobject
            // system type.
            VEParserItemBase? parentItem = RuleItem;
            if (parentItem == null)
            {
                parentItem = data.PBSystemTypes["powerobject"];
            }
            VEParserItemBase? knowItem = parentItem;

            foreach (var pair in failResults)
            {
                // Each key is resolved through ContainerFinder. Entries for which no parser item
                // is found produce no link.
                VEParserItemBase? parserItem = data.ComponentData.ContainerFinder.FindItem(pair.Key);
                if (parserItem != null && knowItem != null)
                {
                    // Joins the item name and the rule id with an underscore, so an item named
                    // f_init yields f_init_ followed by the rule id.
                    string name = $"{parserItem.Name}_{VERuleID}";
                    VEPowerBuilderLink? pbLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, parserItem, name) as VEPowerBuilderLink;
                    // The reported location is the dictionary value, which carries the RuleId 104
                    // span set during the walk.
                    pair.Value.CopyLocationInfoTo(pbLink);
                    pbLink.Destination = knowItem;
                    pbLink.TypeOfLink = VELinkType.CodeRule;
                    componentData.ComponentLinks.Add(pbLink);
                }
            }
        }
    }
}
