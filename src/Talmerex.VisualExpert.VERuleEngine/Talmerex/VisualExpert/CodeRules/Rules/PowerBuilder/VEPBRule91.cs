/*
 * Flags PowerScript whose Object nodes mention both "pdf" and "xslfop", ignoring case, and turns
 * each hit into a code-rule link. Process casts the rule data and returns for null or DataWindow
 * data or an empty syntax tree. It then makes sure component data exists before running two passes
 * in order. The first pass walks the syntax tree recursively and collects a SearchMatch for each
 * flagged node into a shared list. The second pass links each match's containing item, or else the
 * current component item, to the rule item. A flagged node's children are not searched, so nested
 * Object nodes inside it add no further finding.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    public class VEPBRule91 : VECodeRule
    {
        public override string Description
        {
            get { return "The XSLFOP! PDF method is removed from PowerScript"; }
        }

        public VEPBRule91()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            // The default constructor makes this an active, major maintainability rule for
            // PowerBuilder, with a remediation cost of 5.
            RemediationCost = 5;
        }

        public VEPBRule91(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Gets a list of noncompliant examples.
        /// </summary>
        /// <returns>
        /// List containing noncompliant examples as strings, newlines will automatically be processed.
        /// </returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Appends a sample showing both the property assignment and the Modify forms. The red
            // spans mark what the rule reports.
            var compliantList = base.Doc_GetNonCompliantCode();
            compliantList.Add(
@"
int li_ret

dw_master.Object.DataWindow.Export.PDF.Method = XSLFOP!         <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
dw_master.Object.DataWindow.Export.PDF.xslfop.print='Yes'       <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
li_ret = dw_master.saveas(""printed.pdf"", PDF!, true)      

int li_ret
dw_master.Modify(""DataWindow.Export.PDF.Method = XSLFOP! "")       <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
dw_master.Modify(""DataWindow.Export.PDF.xslfop.print='1'"")        <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
li_ret = dw_master.saveas(""printed.pdf"", PDF!, true)

");
            return compliantList;
        }

        /// <summary>
        /// Entry point for checking the rule
        /// </summary>
        /// <param name="data">The data object passed by the core</param>
        public override void Process(VERuleData data)
        {
            FindXSLFOPMethods(data as VEPBRuleData);
        }

        #region 根据xml规则，查找XSLFOP! PDF应用的方法

        /// <summary>
        /// 根据xml规则，查找XSLFOP! PDF应用的方法
        /// </summary>
        /// <param name="data"></param>
        private void FindXSLFOPMethods(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // A tree with no children under its root has no nodes to test.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            // The first pass fills this list and the second pass reads it, so the two calls must
            // stay in this order.
            List<SearchMatch> failResults = new List<SearchMatch>();

            //方法的查询
            FindXSLFOPMethodsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindXSLFOPMethodsInternal(data, failResults);
        }

        /// <summary>
        /// 根据xml规则，查找XSLFOP! PDF方法的内部查询
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="rule"></param>
        /// <param name="failResults"></param>
        private void FindXSLFOPMethodsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            bool needVerifyChildren = false;

            // Only Object nodes that have children are tested. Every other node is just descended
            // into.
            if ((int)PowerBuilderRulesId.Object == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    string text = VECodeRuleHelper.GetContent(rule, contents, true);
                    if (!string.IsNullOrEmpty(text))
                    {
                        // The text "dw_master.Object.DataWindow.Export.PDF.Method = XSLFOP!"
                        // contains both words and is flagged. Text that holds only "pdf", or only
                        // "xslfop", is not flagged.
                        bool pdf = text.Contains("pdf", StringComparison.OrdinalIgnoreCase);
                        bool xslfop = text.Contains("xslfop", StringComparison.OrdinalIgnoreCase);
                        if (pdf && xslfop) //判断条件
                        {
                            needVerifyChildren = true;
                            // The match records the rule ID, the node's location and the source
                            // ID, so the second pass can find the containing item.
                            failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId,
                                FindMatch.Items));
                        }
                    }
                }
            }

            // Recursion continues only below nodes that were not flagged.
            if (!needVerifyChildren)
            {
                foreach (var child in rule.Children)
                {
                    FindXSLFOPMethodsInternal(contents, child, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// 根据xml规则，查找XSLFOP! PDF方法的方法构造函数
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failResults"></param>
        private void FindXSLFOPMethodsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // Returns when nothing was found or there is no global data.
            if (failResults.Count == 0 || data.GlobalData == null)
            {
                return;
            }

            var context = data.GlobalData;

            var ruleItem = RuleItem;
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }
            var self = ruleItem;

            foreach (var result in failResults)
            {
                // Each match is attached to the item that contains it. If there is none, the
                // current component item is used, and if that is null too the match is dropped.
                VEParserItemBase obj = data.ComponentData.ContainerFinder.GetContainerItem(result);
                if (obj == null)
                {
                    obj = data.ComponentData.CurrentComponentItem;
                    if (obj == null) continue;
                }

                // Every finding in one container gets the same name, "<container name>_<rule ID>",
                // and only its copied location tells the findings apart.
                var linkBase = obj.Name + "_" + VERuleID;
                if (self == null)
                {
                    continue;
                }

                var ruleLink1 = VEPowerBuilderLink.New(data.SourceCodeExtractedId, obj, linkBase) as VEPowerBuilderLink;
                result.CopyLocationInfoTo(ruleLink1);
                ruleLink1.Destination = self;
                ruleLink1.TypeOfLink = VELinkType.CodeRule;
                // Links are appended without any duplicate check.
                data.ComponentData.ComponentLinks.Add(ruleLink1);


            }
        }
        #endregion

    }
}
