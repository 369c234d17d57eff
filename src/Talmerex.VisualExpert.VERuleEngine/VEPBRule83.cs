/*
 * Flags PowerBuilder ConnectToNewObject calls that start InternetExplorer.Application, either with
 * that text as the argument or through a variable last assigned that text. A recursive walk over
 * the parsed tree stores each confirmed call in a dictionary keyed by the span of its method-name
 * node. For the variable case, it also adds the assignment to a separate list. The link pass reads
 * the component's dependant links recorded under ConnectToNewObject and keeps those whose target
 * derives from oleobject and whose span key was stored. It links them and the assignments to the
 * rule item, so the walk must run first.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 83. OLE Web Browser not secured
    /// </summary>
    public class VEPBRule83 : VECodeRule
    {
        /// <summary>
        /// Matched ignoring case, both as a substring of a call node's text and as the exact text
        /// of its name child; it is also the key for the component's dependant references.
        /// </summary>
        public const string CONNECTTONEWOBJECT = "ConnectToNewObject";
        /// <summary>
        /// Compared ignoring case with the whole argument or assigned value, never as a substring.
        /// </summary>
        public const string INTERNETEXPLORERAPPLICATION = "InternetExplorer.Application";

        public override string Description
        {
            get
            {
                return "OLE Web Browser not secured";
            }
        }

        #region Rule Implementation
        /// <summary>
        /// Default Contructor of <see cref="VEPBRule83"/>
        /// </summary>
        public VEPBRule83() : this(VERuleType.Vulnerability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            // The default instance is active, unlike rule 82's.
            RemediationCost = 10;
        }

        /// <summary>
        /// Second Constructor of <see cref="VEPBRule83"/>
        /// </summary>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="matchType">Type of match</param>
        /// <param name="isIgnoreCase">Ignore Case</param>
        /// <param name="active">Active key</param>
        /// <param name="regexPatterns">Regex pattern collections</param>
        public VEPBRule83(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Returns the non compilant codes for documentation
        /// </summary>
        /// <returns>Returns the non compilant codes.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> _nonCompilantCodes = base.Doc_GetNonCompliantCode();
            // Only the ConnectToNewObject call is matched; the Run call in the sample is not
            // examined by this rule.
            _nonCompilantCodes.Add(@"OLEObject IE
string ls_ie 
string ls_url

IE = CREATE OLEObject
IE.ConnectToNewObject(""InternetExplorer.Application"") <span style=""color:#FF0000"";><b>//Non compliant code</b></span>

ls_ie = IE.Fullname()

ls_url = ""http://www.site.example""
Run(ls_ie + "" "" + ls_url) ");

            return _nonCompilantCodes;
        }

        /// <summary>
        /// Returns the compilant codes for documentation
        /// </summary>
        /// <returns>Returns the compilant codes.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> _compilantCodes = base.Doc_GetCompliantCode();
            // Navigate on a WebBrowser control contains no ConnectToNewObject call, so the walk
            // never matches it.
            _compilantCodes.Add(@"Integer li_rtn
Li_rtn = Wb_1.Navigate(""http://www.site.example"") // Wb_1 is the WebBrowser control <span style=""color:#008000"";><b>//Compliant code</b></span>");

            return _compilantCodes;
        }

        /// <summary>
        /// Process data
        /// </summary>
        /// <param name="data">InputBase</param>
        public override void Process(VERuleData data)
        {
            // Unlike rule 82, there is no try/catch here, so an exception from the walk or the
            // link pass reaches the caller.
            FindIE7OLEBrowser(data as VEPBRuleData);
        }

        /// <summary>
        /// Find PowerBuilder components applying the rule
        /// </summary>
        /// <param name="data">Input</param>
        private void FindIE7OLEBrowser(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }
            // ComponentData must exist before the link pass reads CurrentComponent,
            // ContainerFinder and ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }
            // Keys come from VERuleHelper.Generatekey over the method-name node's start and end. A
            // call found more than once is stored once, and the link pass can look it up from a
            // dependant link's span.
            Dictionary<string, SearchMatch> results = new Dictionary<string, SearchMatch>();
            // Holds assignment matches from CheckIEApplication; they become links only if the link
            // pass gets past all its early returns.
            List<SearchMatch> failData = new List<SearchMatch>();
            FindIE7OLEBrowserInternal(data.Contents, data.ASTBuilder.Root, results, failData, data.SourceCodeExtractedId);
            FindIE7OLEBrowserInternal(data, results, failData);
        }
        
        /// <summary>
        /// Creates the code rule links for the matches found.
        /// </summary>
        /// <param name="data">Input.</param>
        /// <param name="failResults">failResults.</param>
        /// <param name="failData">failData.</param>
        private void FindIE7OLEBrowserInternal(VEPBRuleData data, Dictionary<string, SearchMatch> failResults, List<SearchMatch> failData)
        {
            // When no call was stored, failData is also empty, because CheckIEApplication adds to
            // it only on the path that then also fills failResults.
            if (failResults.Count == 0)
            {
                return;
            }

            // Without the current component's dependant references, neither call links nor
            // assignment links are created.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }
            VEParserItemBase ruleItem = this.RuleItem;
            if (ruleItem == null)
            {
                // The powerobject system type stands in as the destination when the rule has no
                // item.
                ruleItem = data.PBSystemTypes["powerobject"];
            }
            List<VEDependantLink> links;
            VEParserItemBase parserItemBase = ruleItem;
            // Only dependant links stored under the name ConnectToNewObject are candidates. With
            // none, the method returns before failData is linked as well.
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue(CONNECTTONEWOBJECT, out links);
            if (links == null || links.Count == 0)
            {
                return;
            }
            VEPowerBuilderItem vePowerBuilderItem;
            foreach (VEDependantLink link in links)
            {
                if (link == null)
                {
                    continue;
                }

                vePowerBuilderItem = null;
                
                // IsDerivable must succeed and set vePowerBuilderItem for the call's target
                // against oleobject; calls on other types are skipped even when their text
                // matched.
                if (!VECodeRuleHelper.IsDerivable(link, "oleobject", ref vePowerBuilderItem) || vePowerBuilderItem == null)
                {
                    continue;
                }

                // The dependant link's start and end must rebuild the key the walk stored for the
                // method-name node. A call the walk did not confirm, such as one passing
                // "Excel.Application", has no entry and is skipped.
                string key = VERuleHelper.Generatekey(link.StartIndex, link.EndIndex);
                SearchMatch item;

                if (!failResults.TryGetValue(key, out item))
                {
                    continue;
                }

                // The source is null when the link's source is not a VEPowerBuilderObjectItem, and
                // it is passed on to VEPowerBuilderLink.New as it is.
                VEPowerBuilderObjectItem veObject = link.Source as VEPowerBuilderObjectItem;
                if (parserItemBase != null)
                {
                    VEPowerBuilderLink newLink = VEPowerBuilderLink.New(link, parserItemBase, veObject) as VEPowerBuilderLink;
                    // The name is the dependant link's name plus " - " and the rule id. The
                    // location comes from the stored match, whose EndIndex was widened to cover
                    // the argument.
                    newLink.Name = link.Name + " - " + this.VERuleID;
                    item.CopyLocationInfoTo(newLink);
                    newLink.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(newLink);
                }                
            }

            // Same fallback as above, so this ends up equal to parserItemBase.
            VEParserItemBase value = this.RuleItem;
            if (value == null)
            {
                value = data.PBSystemTypes["powerobject"];
            }

            // Assignment matches are linked from their enclosing container as in rule 82. The
            // container falls back to the current component item, and the key is the container
            // name, "_" and the rule id.
            foreach (var result in failData)
            {
                VEParserItemBase container = data.ComponentData.ContainerFinder.GetContainerIncludingTypeAndComponent(result);
                if (container == null)
                {
                    container = data.ComponentData.CurrentComponentItem;
                    if (container == null)
                    {
                        continue;
                    }
                }

                string key = container.Name + "_" + this.VERuleID;
                if (value != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, container, key) as VEPowerBuilderLink;
                    result.CopyLocationInfoTo(link);
                    link.Destination = value;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }                
            }
        }
        
        /// <summary>
        /// Depth-first walk: a node with id 116 whose text contains ConnectToNewObject is examined,
        /// and then every child is visited whether or not the node matched. Nested calls are
        /// therefore checked too.
        /// </summary>
        private void FindIE7OLEBrowserInternal(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, List<SearchMatch> failData, int sourceCodeExtractedId)
        {
            if (116 == rule.RuleId)
            {
                string body = VECodeRuleHelper.GetContent(rule, contents, true);
                if (!string.IsNullOrEmpty(body))
                {
                    // The substring test only filters; the exact method name is confirmed on a
                    // child with id 100 or 102 below.
                    if (body.IndexOf(CONNECTTONEWOBJECT, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        SearchMatch searchMatch = null;
                        // Children are read in order, and an argument child (id 70) is used only
                        // after a name child has set searchMatch. If several name children match,
                        // the last one is kept.
                        foreach (RuleSet childRule in rule.Children)
                        {
                            if (100 == childRule.RuleId || 102 == childRule.RuleId)
                            {
                                VELocationInfo locationInfo = childRule.SetLinkLocationInfo();
                                body = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                                if (string.Equals(body, CONNECTTONEWOBJECT, StringComparison.OrdinalIgnoreCase))
                                {
                                    searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                                }
                            }
                            else if (70 == childRule.RuleId && searchMatch != null && childRule.Children.Count == 1)
                            {
                                // An argument with a direct id 154 child is compared as a whole
                                // with InternetExplorer.Application. Otherwise the argument text
                                // is treated as a variable name.
                                if (VERuleHelper.FindRuleByIdInImmediateChild(childRule, 154) != null)
                                {
                                    int endIndex = childRule.GetEndIndex();
                                    body = VECodeRuleHelper.GetContent(childRule.GetStartIndex(), endIndex, contents, true);

                                    if (!string.IsNullOrEmpty(body) && string.Equals(body, INTERNETEXPLORERAPPLICATION, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // The key is built before EndIndex is widened, so it still
                                        // matches the method-name span the link pass looks up.
                                        // Example: a name at 40..57 and an argument ending at 88
                                        // store the key built from 40 and 57 with a match spanning
                                        // 40..88.
                                        string key = VERuleHelper.Generatekey(searchMatch.StartIndex, searchMatch.EndIndex);
                                        searchMatch.EndIndex = endIndex;
                                        // A repeated key is ignored, so one call gives one entry.
                                        if (!failResults.ContainsKey(key))
                                        {
                                            failResults.Add(key, searchMatch);
                                        }
                                    }
                                }
                                else
                                {
                                    // Variable case: the assignments in the enclosing body are
                                    // gathered through FindBodyFromParent and
                                    // Get_lvalue_Sub_Rules. The call is stored only when
                                    // CheckIEApplication finds the variable last set to
                                    // InternetExplorer.Application.
                                    int startIndex = childRule.GetStartIndex();
                                    int endIndex = childRule.GetEndIndex();
                                    string variableName = VECodeRuleHelper.GetContent(startIndex, endIndex, contents, true);
                                    RuleSet bodyRuleSet = VERuleHelper.FindBodyFromParent(rule);
                                    if (bodyRuleSet != null)
                                    {
                                        List<RuleSet> lvalue_sub_list = new List<RuleSet>();
                                        VERuleHelper.Get_lvalue_Sub_Rules(bodyRuleSet, rule, lvalue_sub_list);
                                        if (lvalue_sub_list.Count > 0)
                                        {
                                            if (CheckIEApplication(variableName, lvalue_sub_list, contents, failData, sourceCodeExtractedId))
                                            {
                                                // Same key-before-widening step as the literal case
                                                // above.
                                                string key = VERuleHelper.Generatekey(searchMatch.StartIndex, searchMatch.EndIndex);
                                                searchMatch.EndIndex = endIndex;
                                                if (!failResults.ContainsKey(key))
                                                {
                                                    failResults.Add(key, searchMatch);
                                                }
                                            }
                                        }                                        
                                    }
                                }
                            }
                        }
                    }
                }
            }
            foreach (RuleSet childRule in rule.Children)
            {
                FindIE7OLEBrowserInternal(contents, childRule, failResults, failData, sourceCodeExtractedId);
            }
        }
        
        /// <summary>
        /// Walks the assignment candidates in the order Get_lvalue_Sub_Rules supplied and tracks
        /// the latest one made to variableName. A match whose value part has exactly one child and
        /// a direct id 154 child reading InternetExplorer.Application sets isFound and remembers
        /// its location. Any other value for the same variable clears both. Entries for other
        /// variables change nothing. So an IE assignment followed by another value gives false,
        /// while the reverse order gives true.
        /// </summary>
        private bool CheckIEApplication(string variableName, List<RuleSet> lvalue_sub_list, string contents, List<SearchMatch> failData, int sourceCodeExtractedId)
        {
            bool isFound = false;
            string body = string.Empty;
            SearchMatch searchMatch = null;
            foreach (RuleSet childRule in lvalue_sub_list)
            {
                if (childRule.Children.Count >= 3)
                {
                    // First shape: child 1 has id 10 and child 0 holds the variable. An entry of
                    // this shape never falls through to the id 108 test, even when its variable
                    // differs.
                    if (childRule.Children[1].RuleId == 10)
                    {
                        body = VECodeRuleHelper.GetContent(childRule.Children[0], contents, true);
                        if (!string.IsNullOrEmpty(body))
                        {
                            if (string.Equals(variableName, body, StringComparison.OrdinalIgnoreCase))
                            {
                                if (childRule.Children[2].Children.Count == 1)
                                {
                                    RuleSet inter = VERuleHelper.FindRuleByIdInImmediateChild(childRule.Children[2], 154);
                                    if (inter != null)
                                    {
                                        string applicationName = VECodeRuleHelper.GetContent(inter, contents, true);
                                        if (!string.IsNullOrEmpty(applicationName) && string.Equals(applicationName, INTERNETEXPLORERAPPLICATION, StringComparison.OrdinalIgnoreCase))
                                        {
                                            isFound = true;
                                            searchMatch = new SearchMatch(this.VERuleID, childRule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                            continue;
                                        }
                                        isFound = false;
                                        searchMatch = null;
                                        continue;
                                    }
                                    isFound = false;
                                    searchMatch = null;
                                    continue;
                                }
                                isFound = false;
                                searchMatch = null;
                                continue;
                            }
                            continue;
                        }
                        continue;
                    }
                    // Second shape: child 2 itself has id 108 and child 1 holds the variable; the
                    // id 154 child is searched directly under child 2.
                    if (childRule.Children[2].RuleId == 108)
                    {
                        body = VECodeRuleHelper.GetContent(childRule.Children[1], contents, true);
                        if (!string.IsNullOrEmpty(body))
                        {
                            if (string.Equals(variableName, body, StringComparison.OrdinalIgnoreCase))
                            {
                                if (childRule.Children[2].Children.Count == 1)
                                {
                                    RuleSet inter2 = VERuleHelper.FindRuleByIdInImmediateChild(childRule.Children[2], 154);
                                    if (inter2 != null)
                                    {
                                        string assignedName = VECodeRuleHelper.GetContent(inter2, contents, true);
                                        if (!string.IsNullOrEmpty(assignedName) && string.Equals(assignedName, INTERNETEXPLORERAPPLICATION, StringComparison.OrdinalIgnoreCase))
                                        {
                                            isFound = true;
                                            searchMatch = new SearchMatch(this.VERuleID, childRule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                            continue;
                                        }
                                        isFound = false;
                                        searchMatch = null;
                                        continue;
                                    }
                                    isFound = false;
                                    searchMatch = null;
                                    continue;
                                }
                                isFound = false;
                                searchMatch = null;
                                continue;
                            }
                            continue;
                        }
                        continue;
                    }
                }
            }
            // Only the last accepted assignment is added, once for each call that reaches this
            // check, so an assignment used by several calls appears once per call.
            if (isFound && searchMatch != null)
            {
                failData.Add(searchMatch);
            }
            return isFound;
        }        
        #endregion
    }
}
