/*
 * Loads the list of code rules for one language from the stored result of a rule-listing macro.
 * The node's icon chooses the macro. Results are resolved against this template's VEItem through
 * the inherited GetData<T>, so Context and VEItem must be set first.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.Engine.API.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    public class VECodeRuleList : VEDocDataTemplate
    {
        public static String PBCodeInspection = "PBCodeInspection";
        public static String PLCodeInspection = "PLCodeInspection";
        public static String TSCodeInspection = "TSCodeInspection";
        public static String CodeInspectionRoot = "CodeInspectionRoot";

        public static new VEDataTemplateType GlobalId = VEDataTemplateType.VECodeRuleListData;

        public override VEDataTemplateType Id
        {
            get
            {
                return GlobalId;
            }
        }

        public override VEIDocDataTemplate Clone()
        {
            return new VECodeRuleList();
        }

        protected override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Maps CodeRulesPowerBuilder to the PB macro, CodeRulesSqlServer to the TS macro and
        /// CodeRulesOracle to the PL macro. Any other icon returns null rather than an empty list,
        /// so callers must check for null. A known icon with no result file returns an empty list.
        /// </summary>
        public List<VECodeRuleListingData> GetCodeRuleList(VEDocNode node)
        {
            switch (node.DisplayIcon)
            {
                case VEDisplayIconType.CodeRulesPowerBuilder:
                    return GetData<VECodeRuleListingData>(VEPBDocMacroType.CR_GetAllPBCodeRules.ToString());
                case VEDisplayIconType.CodeRulesSqlServer:
                    return GetData<VECodeRuleListingData>(VEPBDocMacroType.CR_GetAllTSCodeRules.ToString());
                case VEDisplayIconType.CodeRulesOracle:
                    return GetData<VECodeRuleListingData>(VEPBDocMacroType.CR_GetAllPLCodeRules.ToString());
                default:
                    return null;
            }
        }
    }
}
