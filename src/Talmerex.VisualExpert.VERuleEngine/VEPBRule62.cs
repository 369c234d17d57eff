using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule62 : VECodeRule
    {
        public override string Description =>
                    "Track uses of TODO tags";        

        /// <summary>
        /// Default setup: an active informational maintainability rule for PowerBuilder that costs
        /// one unit of technical debt.
        /// </summary>
        public VEPBRule62() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.PowerBuilder, true)
            
        {
            
            TechDebt = 1;
        }

        public VEPBRule62(VERuleType cateotry,
                                VERuleImpactLevel impactLevel,
                                VELanguage veLanguage,
                                bool active,
                                VEMatchType matchType = VEMatchType.Text,
                                bool isIgnoreCase = true,
                                List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {

            List<string> lst = base.Doc_GetNonCompliantCode();

            lst.Add(
            "function string TestFunctionCall (string cnt)\r\n" + "\r\n" +
            "//TODO test comments  <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
            "return cnt; \r\n" +
            "\r\n" +
            "end function");
            return lst;

        }

        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added; the base list is returned as it is.
            List<string> lst = base.Doc_GetCompliantCode();            

            return lst;

        }

        public override void Process(VERuleData data)
        {
            FindTODOTags(data as VEPBRuleData);
        }
        private void FindTODOTags(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data)) return;
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            // Component data is created here because the scan reads the current component's
            // comments from it.
            if (data.ComponentData == null) data.SetComponentData();
            
            FindTODOTagsInternal(data);            
        }
        private void FindTODOTagsInternal(VEPBRuleData data)
        {
            var componentData = data.ComponentData;
            // Stops when there is no component, no comment list, or an empty one.
            if (componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Comments == null || componentData.CurrentComponent.Comments.Count == 0) return;

            VEParserItemBase ruleItem = base.RuleItem ?? data.PBSystemTypes["powerobject"];
            foreach (var comment in componentData.CurrentComponent.Comments)
            {
                // Only items of type PBComment are tested, and no link is made when no rule item
                // is available.
                if (ruleItem != null && comment != null && comment.Type == VEItemType.PBComment)
                {
                    var content = VECodeRuleHelper.GetContent(comment.StartIndex, comment.EndIndex, data.Contents, true);
                    if (!string.IsNullOrEmpty(content))
                    {
                        content = VERuleHelper.TrimCommentString(content);
                        if(!string.IsNullOrEmpty(content) && content.StartsWith("TODO", StringComparison.OrdinalIgnoreCase))
                        {
                            // Links are named from the comment's name and the rule ID joined by a
                            // hyphen, and they take their location from the comment itself.
                            string uniqueETchName = comment.Name + "-" + base.VERuleID;
                            VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, comment, uniqueETchName) as VEPowerBuilderLink;
                            comment.CopyLocationInfoTo(link);
                            link.Destination = ruleItem;
                            link.TypeOfLink = (VELinkType)80001;
                            data.ComponentData.ComponentLinks.Add(link);
                        }
                    }
                }
            }
        }
     }
}
