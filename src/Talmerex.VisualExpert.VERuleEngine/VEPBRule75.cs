/*
 * Reports PowerBuilder scripts whose line count reaches a configurable limit, storing each one as
 * a code-rule link. The limit comes from a VEPBRule75Parameters object set as the rule's
 * Parameters, and falls back to 100 when none is present. IsValidInput accepts the limit only when
 * it is positive. FindLargeScripts checks the current component, picks a link destination and
 * hands each item to IsLargeScripts. IsLargeScripts takes the line count from the item's
 * PB_TotalLines attribute when present, or otherwise counts newline characters in the item's
 * source span. VEPBRule75Parameters is marked for both protobuf and .NET serialization.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule75 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// LINELIMIT
        /// </summary>
        public int LINELIMIT
        {
            get
            {
                // Any other parameter type, or none, gives the default of 100.
                var parameters = Parameters as VEPBRule75Parameters;
                if (parameters != null)
                {
                    return parameters.LineLimit;
                }

                //Default
                return 100;
            }
        }

        public override string Description
        {
            get
            {
                return "Large Scripts";
            }
        }

        public VEPBRule75() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true,
                         VEMatchType.Text, true, null)
        {
            // Only this constructor installs default parameters, with LineLimit 100.
            SetParameter(new VEPBRule75Parameters());
            TechDebt = 10;
        }

        public VEPBRule75(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                          VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                          List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindLargeScripts(data as VEPBRuleData);
        }

        /// <summary>
        /// Find LargeScripts from the PowerBuilder statement
        /// </summary>
        /// <param name="data">data</param>
        private void FindLargeScripts(VEPBRuleData data)
        {
            if (data == null)
            {
                return;
            }

            VEPBComponentData componentData = data.ComponentData;
            // Unlike the empty-method rule, data attributes are not required here.
            if (componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.Items == null
                || componentData.CurrentComponent.Items.Count == 0)
            {
                return;
            }

            VEParserItemBase destinationObject = RuleItem;
            if (destinationObject == null)
            {
                destinationObject = data.PBSystemTypes["powerobject"];
            }

            if (destinationObject == null)
            {
                return;
            }

            foreach (KeyValuePair<string, VEPowerBuilderObjectItem> item in componentData.CurrentComponent.Items)
            {
                if (item.Value != null)
                {
                    IsLargeScripts(item.Value, destinationObject, data);
                }
            }
        }

        /// <summary>
        /// Validate the scripts line count and generate a new link
        /// </summary>
        /// <param name="urItem">urItem</param>
        /// <param name="destinationObject">destinationObject</param>
        /// <param name="data">data</param>
        private void IsLargeScripts(VEPowerBuilderObjectItem urItem, VEParserItemBase destinationObject, VEPBRuleData data)
        {
            // Only items from the current source extract with a type IsValidPBItemType accepts are
            // measured.
            if (urItem.SourceCodeExtractedId == data.SourceCodeExtractedId && VERuleHelper.IsValidPBItemType(urItem.Type))
            {
                DataAttribute attribute = VERuleHelper.GetAttributeValue(data, urItem.HierarchyId, VEAttributeType.PB_TotalLines);

                // lineCount starts at 0, so an item with neither attribute nor source text never
                // reaches a positive limit; with the default limit of 100, a count of 100 is
                // reported and 99 is not.
                int lineCount = 0;
                if (attribute == null)
                {
                    // Without a stored total, newline characters in the item's start-to-end span
                    // of the contents are counted.
                    string value = VECodeRuleHelper.GetContent(urItem.StartIndex, urItem.EndIndex, data.Contents);
                    if (!string.IsNullOrEmpty(value))
                    {
                        lineCount = SourceCodeLinesProcessor.CalculateNewLineChar(value);
                    }
                }
                else
                {
                    // A stored PB_TotalLines value takes priority over counting the source text.
                    lineCount = VEConvert.TryParseInt32(attribute.AttributeValue);
                }

                //If line count greater than or equal to the parameter value, generate a link.
                if (lineCount >= LINELIMIT)
                {
                    // Key is item name, hyphen, rule id, so links from same-named items share a
                    // key.
                    string key = urItem.Name + "-" + VERuleID;

                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, urItem, key) as VEPowerBuilderLink;

                    urItem.CopyLocationInfoTo(link);
                    link.Destination = destinationObject;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Determines whether this instance is valid input
        /// </summary>
        /// <param name="invalidParameter">invalidParameter</param>
        /// <returns>
        /// <c>true</c> if this instance is valid input; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsValidInput(out string invalidParameter)
        {
            // invalidParameter stays empty when parameters are missing or of another type; only a
            // non-positive LineLimit, e.g. 0 or -5, names the field.
            invalidParameter = string.Empty;

            var parameters = Parameters as VEPBRule75Parameters;
            if (parameters == null)
            {
                return false;
            }

            bool result = parameters.LineLimit > 0;

            if (!result)
            {
                invalidParameter = "LineLimit";
            }

            return result;
        }

        /// <summary>
        /// GetParameterType
        /// </summary>
        /// <returns>parameter type</returns>
        protected override Type GetParameterType()
        {
            // Returns the same type that LINELIMIT and IsValidInput cast Parameters to.
            return typeof(VEPBRule75Parameters);
        }
    }

    /// <summary>
    /// Rule parameter object
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPBRule75Parameters : IVERuleParameters
    {
        public VEPBRule75Parameters()
        {
            // Matches the 100 that LINELIMIT falls back to when no parameters are set; LineLimit
            // is protobuf field 1, and changing that number stops earlier serialized parameter
            // data from mapping to it.
            LineLimit = 100;
        }

        /// <summary>
        /// Gets or sets Script line limit
        /// </summary>
        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("LineLimit")]
        [VERLocalizedDescription("LineLimit")]
        public int LineLimit
        {
            get;
            set;
        }
    }
}
