/*
 * Flags PowerBuilder "on X.create" event blocks that have no matching "on X.destroy" block in the
 * same section. Process collects the top-level body entries of the parsed tree in their order. It
 * then scans each create block and searches its neighbours up and down for the destroy
 * counterpart, stopping at a type-definition entry, and records one SearchMatch per miss. A second
 * pass turns those matches into code-rule links on the enclosing container. Both passes share one
 * results list, so the scan must run before the link step.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 82. Missing destructor
    /// </summary>
    public class VEPBRule82 : VECodeRule
    {
        public override string Description { get { return "Missing destructor"; } }
       
        /// <summary>
        /// Compared ignoring case with the event part of an event name, so "Create" and "create"
        /// both count; DESTROY is compared the same way.
        /// </summary>
        private const string CREATE = "CREATE";
        private const string DESTROY = "DESTROY";

        #region Rule Implementation
        /// <summary>
        /// Default Contructor of <see cref="VEPBRule82"/>
        /// </summary>
        public VEPBRule82()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, false)
        {
            // The default instance passes active: false, so this rule starts switched off, unlike
            // rules 81 and 83.
            this.TechDebt = 2;
        }

        /// <summary>
        /// Second Constructor of <see cref="VEPBRule82"/>
        /// </summary>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="matchType">Type of match</param>
        /// <param name="isIgnoreCase">Ignore Case</param>
        /// <param name="active">Active key</param>
        /// <param name="regexPatterns">Regex pattern collections</param>
        public VEPBRule82(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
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
            // The sample has a create event with no destroy partner, which is the shape the rule
            // reports.
            _nonCompilantCodes.Add(@"on m_dw.create <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
m_dw=this
call pfc_m_dw::create
end on");
            return _nonCompilantCodes;
        }

        /// <summary>
        /// Returns the compilant codes for documentation
        /// </summary>
        /// <returns>Returns the compilant codes.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> _compilantCodes = base.Doc_GetCompliantCode();
            // The destroy block follows the create block with no type definition between them,
            // which is exactly what CheckDestroyExist accepts.
            _compilantCodes.Add(@"on m_dw.create <span style=""color:#008000;"";><b>//Compliant code</b></span>
m_dw=this
call pfc_m_dw::create 
end on

on m_dw.destroy
call pfc_m_dw::destroy
end on");
            return _compilantCodes;
        }

        /// <summary>
        /// Process data
        /// </summary>
        /// <param name="data">InputBase</param>
        public override void Process(VERuleData data)
        {
            // Any exception thrown while checking is written to the trace and not rethrown, so the
            // caller never sees a failure from this rule.
            try
            {
                this.CheckCreateObjectHaveDestroy(data as VEPBRuleData);
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Find PowerBuilder components applying the rule
        /// </summary>
        /// <param name="data">data.</param>
        private void CheckCreateObjectHaveDestroy(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // An empty tree has no event blocks, so the later lookups are not needed.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // ComponentData is created on demand here because the link step reads its
            // ContainerFinder, CurrentComponentItem and ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            List<SearchMatch> results = new List<SearchMatch>();
            // The list keeps the body's child order, and CheckDestroyExist searches neighbours by
            // index, so reordering it would change which destroy blocks are found.
            List<RuleSet> allBodyRules = this.GetAllBodyRules(data.ASTBuilder.Root);
            if (allBodyRules.Count == 0)
            {
                return;
            }
            // The scan fills results first; the link overload then returns at once if nothing was
            // added.
            this.CheckCreateObjectHaveDestroyInternal(data.Contents, results, data.SourceCodeExtractedId, allBodyRules);
            this.CheckCreateObjectHaveDestroyInternal(data, results);
        }

        /// <summary>
        /// Finds the rule with id 145 through FindRuleById, starting at the root, and keeps only
        /// its direct children with id 18, in order. When no such rule exists the list is empty and
        /// the caller stops.
        /// </summary>
        private List<RuleSet> GetAllBodyRules(RuleSet rule)
        {
            List<RuleSet> result = new List<RuleSet>();
            RuleSet bodyRule = VERuleHelper.FindRuleById(rule, 145);
            if (bodyRule == null)
            {
                return result;
            }
            foreach (RuleSet child in bodyRule.Children)
            {
                if (child.RuleId == 18)
                {
                    result.Add(child);
                }
            }
            return result;
        }

        /// <summary>
        /// Turns each failure match into a code-rule link from its enclosing container to the rule
        /// item. The container comes from ContainerFinder, falling back to the current component
        /// item; a match with neither is dropped.
        /// </summary>
        private void CheckCreateObjectHaveDestroyInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }
            if (data.GlobalData == null)
            {
                return;
            }
            object _ = data.GlobalData;
            VEParserItemBase ruleItem = this.RuleItem;
            // Without a rule item the powerobject system type becomes the link destination; if
            // that is also null, no link is made.
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }
            VEParserItemBase value = ruleItem;

            if (value == null)
            {
                return;
            }
            foreach (var result in failResults)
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

                // The key depends only on the container and the rule, so every link from the same
                // container shares it. For example, a container named w_main gives "w_main_"
                // followed by the rule id; only the copied locations tell such links apart.
                string key = container.Name + "_" + this.VERuleID;
                VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, container, key) as VEPowerBuilderLink;
                // The location comes from the match, which is the event block, not from the
                // container.
                result.CopyLocationInfoTo(link);
                link.Destination = value;
                link.TypeOfLink = VELinkType.CodeRule;
                data.ComponentData.ComponentLinks.Add(link);
            }
        }
        
        /// <summary>
        /// For each body entry shaped as an event block (GetEventNameForOnRule) whose event is
        /// create (GetCreateObject), checks the other entries for the matching destroy. If none is
        /// found, it records a SearchMatch spanning the event node. Other entries and other events
        /// are ignored.
        /// </summary>
        private void CheckCreateObjectHaveDestroyInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId, List<RuleSet> allBodyRules)
        {
            for (int i = 0; i < allBodyRules.Count; i++)
            {
                RuleSet childBody = allBodyRules[i];
                RuleSet rule = GetEventNameForOnRule(childBody);
                if (rule != null)
                {
                    string objectName = GetCreateObject(rule, contents);
                    if (!string.IsNullOrEmpty(objectName))
                    {
                        if (!CheckDestroyExist(objectName, contents, allBodyRules, i))
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches backwards from currentIndex - 1, then forwards from currentIndex + 1, each
        /// direction stopping at the first type-definition entry. Only destroy blocks inside the
        /// same section count. Example: with entries [type def, on m_dw.create, on m_dw.destroy,
        /// type def] and currentIndex 1, the backward walk stops at index 0 and the forward walk
        /// matches index 2, giving true. A destroy placed after index 3 would not be seen.
        /// </summary>
        private bool CheckDestroyExist(string identifierName, string contents, List<RuleSet> allBodyRules, int currentIndex)
        {
            bool exist = false;
            for (int i = currentIndex - 1; i >= 0; i--)
            {
                RuleSet childBody = allBodyRules[i];
                if (IsTypeDefinitionRule(childBody))
                {
                    break;
                }
                // A destroy entry must have the same node shape as a create entry (first child id
                // 120, whose first child is id 65) and name the same object.
                if (childBody.Children.Count != 0 && childBody.Children[0].RuleId == 120 && childBody.Children[0].Children.Count != 0 && childBody.Children[0].Children[0].RuleId == 65 && CheckDestroyObject(childBody.Children[0].Children[0], identifierName, contents))
                {
                    exist = true;
                    break;
                }
            }
            // The forward walk runs only when the backward walk found nothing.
            if (!exist)
            {
                for (int i = currentIndex + 1; i < allBodyRules.Count; i++)
                {
                    RuleSet childBody = allBodyRules[i];
                    if (IsTypeDefinitionRule(childBody))
                    {
                        break;
                    }
                    if (childBody.Children.Count != 0 && childBody.Children[0].RuleId == 120 && childBody.Children[0].Children.Count != 0 && childBody.Children[0].Children[0].RuleId == 65 && CheckDestroyObject(childBody.Children[0].Children[0], identifierName, contents))
                    {
                        exist = true;
                        break;
                    }
                }
            }

            return exist;
        }

        /// <summary>
        /// An entry is a section boundary when its first child has id 41 and that child's first
        /// child has id 100. A missing level at any step returns false.
        /// </summary>
        private bool IsTypeDefinitionRule(RuleSet childBody)
        {
            if (childBody.Children.Count == 0)
            {
                return false;
            }
            if (childBody.Children[0].RuleId != 41)
            {
                return false;
            }
            if (childBody.Children[0].Children.Count == 0)
            {
                return false;
            }
            if (childBody.Children[0].Children[0].RuleId != 100)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the event node two levels down (first child id 120, then its first child id 65),
        /// or null for any other shape. GetCreateObject and CheckDestroyObject both read this node.
        /// </summary>
        private RuleSet GetEventNameForOnRule(RuleSet childBody)
        {
            if (childBody.Children.Count == 0)
            {
                return null;
            }
            if (childBody.Children[0].RuleId != 120)
            {
                return null;
            }
            if (childBody.Children[0].Children.Count == 0)
            {
                return null;
            }
            if (childBody.Children[0].Children[0].RuleId != 65)
            {
                return null;
            }
            return childBody.Children[0].Children[0];
        }
        /// <summary>
        /// Expects the event node's first child to have id 96 with exactly two children, both id
        /// 100, read as object and event part. If they read "m_dw" and "create", the event part
        /// equals CREATE ignoring case, so "m_dw" is returned. Any other shape or event returns an
        /// empty string, which the caller skips.
        /// </summary>
        private string GetCreateObject(RuleSet rule, string contents)
        {
            string objName = string.Empty;
            if (rule.Children.Count > 0 && rule.Children[0].RuleId == 96 && rule.Children[0].Children.Count == 2 && rule.Children[0].Children[0].RuleId == 100 && rule.Children[0].Children[1].RuleId == 100 )
            {
                if (string.Equals(VECodeRuleHelper.GetContent(rule.Children[0].Children[1], contents, true), CREATE, StringComparison.OrdinalIgnoreCase))
                {
                    objName = VECodeRuleHelper.GetContent(rule.Children[0].Children[0], contents, true);
                }
            }
            return objName;
        }

        /// <summary>
        /// Uses the same shape test as GetCreateObject, but is true only when the event part is
        /// DESTROY and the object part equals identifierName, both ignoring case, so "M_DW" matches
        /// "m_dw".
        /// </summary>
        private bool CheckDestroyObject(RuleSet rule, string identifierName, string contents)
        {
            bool isMatchs = false;
            if (rule.Children.Count > 0 && rule.Children[0].RuleId == 96 && rule.Children[0].Children.Count == 2 && rule.Children[0].Children[0].RuleId == 100 && rule.Children[0].Children[1].RuleId == 100 )
            {
                if (string.Equals(VECodeRuleHelper.GetContent(rule.Children[0].Children[1], contents, true), DESTROY, StringComparison.OrdinalIgnoreCase) && string.Equals(VECodeRuleHelper.GetContent(rule.Children[0].Children[0], contents, true), identifierName, StringComparison.OrdinalIgnoreCase))
                {
                    isMatchs = true;
                }
            }
            return isMatchs;
        }
        #endregion
    }
}
