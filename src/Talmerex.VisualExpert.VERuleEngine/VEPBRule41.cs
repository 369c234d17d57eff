using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule that flags assignments whose left and right sides have the same text. Findings are
    /// linked to the containing object.
    /// </summary>
    public class VEPBRule41 : VECodeRule
    {
        /// <summary>
        ///  Get description of rule
        /// </summary>
        public override string Description
        {
            get { return "Variables should not be self-assigned"; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VEPBRule41() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true, new VEMatchType(), true, null)
        {
            // TechDebt is set only by the parameterless constructor.
            TechDebt = 1;
        }

        /// <summary>
        /// initializes a new instance of the <see cref="VERuleBase" /> class.
        /// </summary>
        /// <param name="cateotry">The rule categorie.</param>
        /// <param name="impactLevel">The impact level of rule.</param>
        /// <param name="veLanguage">ve Language Pb or Dotnet</param>
        /// <param name="active">True if the rule is active.</param>
        /// <param name="matchType">The match type for Regex</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns"> This defines the regex patterns.</param>
        /// <exception cref="System.ArgumentNullException">regexPatterns</exception>
        public VEPBRule41(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = new VEMatchType(), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets the documentation: Non compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();

            list.Add("function string testCall (string cnt)\r\n\r\ncnt = cnt <span style=\"color:#FF0000\";><b>//Non compliant code (Variable is self-assigned)</b></span>\r\n\r\nreturn cnt\r\n\r\nend function");

            return list;
        }

        /// <summary>
        /// Gets the documentation: Compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant example is added, so only the base entries are returned.
            List<string> list = base.Doc_GetCompliantCode();

            return list;
        }

        /// <summary>
        /// Processes data to find non compliant source code, if there are rule violations then findings are updated in data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The cast gives null for other data types. FindSelfAssignedVariables stops on null
            // through IsNullOrDataWindow.
            FindSelfAssignedVariables(data as VEPBRuleData);
        }

        /// <summary>
        /// Finds the self assigned variables.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindSelfAssignedVariables(VEPBRuleData data)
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

            List<SearchMatch> failResults = new List<SearchMatch>();
            // Matches are collected first, then turned into links.
            FindSelfAssignedVariablesInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindSelfAssignedVariablesInternal(data, failResults);
        }
        /// <summary>
        /// Finds the self assigned variables internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindSelfAssignedVariablesInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {

            if (failResults.Count == 0)
            {
                return;
            }
            IParserData globalData = data.GlobalData;
            if (globalData is null)
            {
                return;
            }

            if (base.RuleItem is not VEParserItemBase ruleItem)
            {
                // Without a rule item, the powerobject system type is the link destination. The
                // indexer throws if that key is absent.
                ruleItem = (VEParserItemBase)data.PBSystemTypes["powerobject"];
            }

            if (ruleItem is not null)
            {
                VEParserItemBase selfItem = ruleItem;
                foreach (SearchMatch failResult in failResults)
                {
                    // A finding falls back to the current component when no container holds it,
                    // and it is skipped if both are null.
                    VEParserItemBase parserItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);
                    if (parserItem == null)
                    {
                        parserItem = data.ComponentData.CurrentComponentItem;
                        if (parserItem == null)
                        {
                            continue;
                        }
                    }

                    string name = parserItem.Name + "_" + VERuleID;
                    if (selfItem != null && VEPowerBuilderLink.New(data.SourceCodeExtractedId, parserItem, name) is VEPowerBuilderLink link)
                    {
                        failResult.CopyLocationInfoTo(link);
                        link.Destination = selfItem;
                        link.TypeOfLink = VELinkType.CodeRule;

                        data.ComponentData.ComponentLinks.Add(link);
                    }
                }
            }
        }
        /// <summary>
        /// Finds the self assigned variables internal.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        private void FindSelfAssignedVariablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only three-part assignments are checked. Assignments whose parent has rule id 72 are
            // excluded, and rule.Parent must be non-null here.
            if (rule.RuleId == VEPowerBuilderParser.RULE_assignment_expr && rule.Children.Count == 3 && rule.Parent.RuleId != 72)
            {
                // The shape must be lvalue, ASSIGN, primary. Other operators or right-hand forms
                // are not checked.
                if ((rule.Children[0].RuleId == VEPowerBuilderParser.RULE_lvalue_expr) && (rule.Children[1].RuleId == VEPowerBuilderParser.RULE_ASSIGN) 
                    && (rule.Children[2].RuleId == VEPowerBuilderParser.RULE_primary_expr))
                {
                    string child1 = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                    string child2 = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    string child3 = VECodeRuleHelper.GetContent(rule.Children[2], contents, true);
                        // The sides are compared as text, ignoring case, so "cnt = CNT" is
                        // flagged. The operator text must be exactly "=".
                        if (!string.IsNullOrEmpty(child2) && string.Equals("=", child2, StringComparison.OrdinalIgnoreCase) && string.Equals(child1, child3, StringComparison.OrdinalIgnoreCase)
                        && rule.Children[2].FindRuleById(VEPowerBuilderParser.RULE_DQUOTED_STRING) == null)
                        {
                            VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                            failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                        }
                }

            }

            // Every child is visited, so assignments nested in any expression or block are
            // checked.
            foreach (RuleSet child in rule.Children)
            {
                FindSelfAssignedVariablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
