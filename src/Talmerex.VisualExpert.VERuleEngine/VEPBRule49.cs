/*
 * Flags PowerBuilder function parameters that nothing refers to. It runs over a whole-program
 * input rather than one source file: GlobalProcess hands every object item to a check. An item is
 * reported only when it is a formal parameter that has no links. External declarations and
 * parameters whose grandparent carries a data-type attribute are skipped. A match is recorded by
 * attaching a code-rule link to the rule's own item instead of a component's link list.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule49 : VECodeRule,IVEGlobalRule
    {
        /// <summary>
        /// Compared case-insensitively with the PB_DataType attribute of a parameter list; a list
        /// marked this way is skipped.
        /// </summary>
        private const string EXTERNAL_KEYWORD = "EXTERNAL";
        public override string Description
        {
            get
            {
                return "Unused function parameters should be removed";
            }
        }

        public VEPBRule49()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            this.TechDebt = 5;
        }

        public VEPBRule49(VERuleType cateotry, VERuleImpactLevel impactLevel,
                                            VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
                                            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
          
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();

            result.Add(

@"global function string callINETHyperlinkToURL (integer id) <span style=""color:#FF0000"";><b>//Non compliant code (id parameter never used)</b></span>

integer li_rc

SetPointer(HourGlass!)
li_rc = &
  HyperlinkToURL(""https://www.sample-vendor.example"")

Return """"
end function"
                );
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();

            result.Add(

@"global function string callINETHyperlinkToURL () <span style=""color:#008000;"";><b>//Compliant code </b></span>

integer li_rc

SetPointer(HourGlass!)
li_rc = &
  HyperlinkToURL(""https://www.sample-vendor.example"")

Return """"
end function"
            );
            return result;
        }

        /// <summary>
        /// Intentionally empty: this rule's work happens only through GlobalProcess, which sees
        /// every item at once.
        /// </summary>
        public override void Process(VERuleData data)
        {
           
        }

        /// <summary>
        /// Any exception from the scan is traced and swallowed, so one failing rule does not stop
        /// the global pass; items already linked before the failure keep their links.
        /// </summary>
        public void GlobalProcess(object input)
        {
            try
            {
                FindUnUsedFunctionParameters(input as VEPowerBuilderGlobalRuleInput);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Visits every non-null value in input.Items; null entries are skipped rather than failing
        /// the loop.
        /// </summary>
        private void FindUnUsedFunctionParameters(VEPowerBuilderGlobalRuleInput input)
        {
            if (input.IsNullOrEmpty())
                return;
            foreach(var kp in input.Items)
            {
                var item = kp.Value;
                if (item != null)
                {
                    IsUnUsedFunctionParameter(item, input);
                }
            }

        }

        /// <summary>
        /// Links.Count == 0 is taken to mean that no reference to the parameter was recorded, so a
        /// parameter used even once keeps at least one link and is not reported.
        /// </summary>
        private void IsUnUsedFunctionParameter(VEPowerBuilderObjectItem urItem, VEPowerBuilderGlobalRuleInput input)
        {
            if(IsValidParameterItem(urItem, input)
                && urItem.Links.Count==0)
            {
                GenerateCodeRuleLinks(urItem);
            }
        }

        /// <summary>
        /// The key is "&lt;name&gt;-&lt;rule id&gt;", so two parameters with the same name in
        /// different functions get the same key string.
        /// </summary>
        private void GenerateCodeRuleLinks(VEPowerBuilderObjectItem urItem)
        {
            var key = $"{urItem.Name}-{VERuleID}";
            var link = VEPowerBuilderLink.New(urItem.SourceCodeExtractedId, VEPowerBuilderItem.New(urItem), key) as VEPowerBuilderLink;
            urItem.CopyLocationInfoTo(link);
            link.Destination = RuleItem;
            link.TypeOfLink = VELinkType.CodeRule;
            // The link goes into the rule item's own Links collection, not a component's
            // ComponentLinks, because the global pass has no single current component.
            link.Destination.Links.Add(link);
        }

        /// <summary>
        /// Accepts only a FormalParameterIdentifier with a positive SourceCodeExtractedId whose
        /// parent is a FormalParametersList; the data-type and external checks that follow look at
        /// that list and its parent.
        /// </summary>
        private bool IsValidParameterItem(VEPowerBuilderObjectItem urItem, VEPowerBuilderGlobalRuleInput input)
        {
            //parameter
            if (urItem.Type == VEParserType.FormalParameterIdentifier
                && urItem.SourceCodeExtractedId > 0
                && urItem.Parent != null
                && urItem.Parent.Type == VEParserType.FormalParametersList)//must be a parameter
            {
                //the parent is not a native datatype
                if (IsNativeDataType(urItem.Parent.Parent, input))
                    return false;
                //ignore if external
                if (VESQLQueryHelper.GetAttributeValue(input, urItem.Parent.HierarchyId, VEAttributeType.VE_PB_ATTRIBUTE_EXTERNAL) != null)
                    return false;
                // A second way a declaration can be external: its PB_DataType value is the literal
                // EXTERNAL keyword, e.g. "external" also matches because case is ignored.
                var attribute = VESQLQueryHelper.GetAttributeValue(input, urItem.Parent.HierarchyId, VEAttributeType.PB_DataType);
                if (attribute != null && string.Equals(attribute.AttributeValue, EXTERNAL_KEYWORD, StringComparison.CurrentCultureIgnoreCase))
                    return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Any PB_DataType attribute on the item counts as native, whatever its value; a null item
        /// or a missing attribute gives false.
        /// </summary>
        private bool IsNativeDataType(VEPowerBuilderItem parentItem, VEPowerBuilderGlobalRuleInput input)
        {
            if (parentItem == null)
                return false;
            var attribute= VESQLQueryHelper.GetAttributeValue(input, parentItem.HierarchyId, VEAttributeType.PB_DataType);
            if (attribute == null)
                return false;
            return true;
        }
    }
}
