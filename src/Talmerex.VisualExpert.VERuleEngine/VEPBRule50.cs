using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule50 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Track uses of FIXME tags";
            }
        }

        public VEPBRule50()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            this.TechDebt = 1;
        }

        public VEPBRule50(VERuleType cateotry, VERuleImpactLevel impactLevel,
                                            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
                                            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
          
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();

            result.Add(

@"function string TestFunctionCall (string cnt)

//FIXME test comments   <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
return cnt; 

end function"
                );
            return result;
        }

        /// <summary>
        /// No compliant sample is added; the base list is returned unchanged.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindFIXMETags(data as VEPBRuleData);
        }

        private void FindFIXMETags(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
                return;

            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Built lazily because the scan below reads CurrentComponent.Comments and writes
            // ComponentLinks.
            if (data.ComponentData == null)
                data.SetComponentData();

            FindFIXMETagsInternal(data);
        }

        private void FindFIXMETagsInternal(VEPBRuleData data)
        {
            var componentData = data.ComponentData;
            // A component with no comments, or a null comment list, yields no links.
            if (componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Comments == null || componentData.CurrentComponent.Comments.Count == 0)
                return;
            var ruleItem = this.RuleItem;
            // Falls back to the "powerobject" system type as destination; with neither available,
            // every comment is skipped.
            if (ruleItem == null)
                ruleItem = data.PBSystemTypes["powerobject"];
            var systemPowerObjectItem = ruleItem;
           

            // Items that are null or not of type PBComment are ignored.
            foreach (VEPowerBuilderObjectItem token in componentData.CurrentComponent.Comments)
            {
                if (systemPowerObjectItem != null && token != null && token.Type == VEItemType.PBComment)
                {
                    // The comment's text is read from the file contents by its start and end
                    // offsets.
                    string content = VECodeRuleHelper.GetContent(token.StartIndex, token.EndIndex, data.Contents, true);
                    if (!string.IsNullOrEmpty(content))
                    {
                        content = VERuleHelper.TrimCommentString(content);
                        if (!string.IsNullOrEmpty(content) && content.StartsWith("FIXME",System.StringComparison.OrdinalIgnoreCase))
                        {
                            // The key is "<comment name>-<rule id>"; the link points from the
                            // comment item to the rule destination with the comment's own
                            // location.
                            var key = $"{token.Name}-{VERuleID}";
                            var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId,token, key) as VEPowerBuilderLink;
                            token.CopyLocationInfoTo(link);
                            link.Destination = systemPowerObjectItem;
                            link.TypeOfLink = VELinkType.CodeRule;
                            data.ComponentData.ComponentLinks.Add(link);
                        }
                    }
                }
            }
        }
    }
}
