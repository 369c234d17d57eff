/*
 * Offers an AI macro that asks for a fix to a code-rule finding. When AI is enabled it supports
 * items that match the code-rule checks in IsValidCodeRuleObject, or earlier outputs of this
 * macro. For a code-rule implementation item, it first loads the item referenced by
 * DisplaySourceCodeView and then asks GetAIResult for a CodeRuleSolution. The result is returned
 * as a list of zero or one items.
 */
using Talmerex.VisualExpert.AI.Common.Models;
using Talmerex.VisualExpert.AI.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.AI
{
    internal class GetCodeRuleFixes : CommonMacroBase
    {
        List<VEItemType> pbFullSourceCode = new List<VEItemType>() { VEItemType.File, VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.File, VEItemType.PB_MODULE, VEItemType.PBDataWindow, VEItemType.PB_PACKAGE, VEItemType.PBApplicationObject };

        public GetCodeRuleFixes() : base("AI_GetCodeRuleFixes", VEMacroType.AI, new VEItemType[0], null)
        {
            Priority = 135;
            IsSingleSelectionMacro = true;
        }
        protected override Bitmap InitImg()
        {
            return Img.AI_CodeInspectionIssue_16;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // && binds tighter than ||, so the NumberRefVEItemType exclusion applies only to the
            // code-rule check. An item accepted by IsAICodeRuleFixesOutput passes even if it is
            // that type, but no item passes when VEEngine.AllowAI is false.
            return VEEngine.AllowAI && (IsValidCodeRuleObject(veItem) && veItem is not NumberRefVEItemType || IsAICodeRuleFixesOutput(veItem));
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var connection = GetNewConnection();
            var rule = string.Empty;
            var veitemRef = veitem;
            // A code-rule implementation item holds in DisplaySourceCodeView the id of another
            // item, which is loaded over a new connection. That item takes over the selected
            // item's VeItemMacroOrigin before the AI call.
            if (veitem.Type == VEItemType.CODE_RULE_IMPLEMENTATION)
            {
                veitemRef = GetVeItemById(conn: connection, veItemId: veitem.DisplaySourceCodeView);
                veitemRef.VeItemMacroOrigin = veitem.VeItemMacroOrigin;
            }

            var veItem = GetAIResult(veitemRef, VEAIMacroType.CodeRuleSolution);

            var veItems = new List<VEItemUI>();
            if (veItem != null)
            {
                veItems.Add(veItem);
            }
            return veItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The checks run in order. User code rules and Python pipeline components are rejected
        /// first, whatever their tag. After that, an item matches if it has a
        /// JAVA_AUTO_PARSE_PROBLEM attribute with a positive SourceCodeExtractedId, a tag starting
        /// with CodeRuleImp, a non-empty tag plus at least one child whose tags all start with
        /// CodeRuleImp, or the CODE_RULE_IMPLEMENTATION type.
        /// </summary>
        public bool IsValidCodeRuleObject(VEItemUI veItemUI)
        {
            if (veItemUI.Type == VEItemType.USER_CODE_RULE)
                return false;

            if (veItemUI.Type == VEItemType.COMPONENT_PYTHON_PIPELINE)
                return false;

            if (veItemUI.Attributes.ContainsKey(VEAttributeType.JAVA_AUTO_PARSE_PROBLEM) && veItemUI.SourceCodeExtractedId > 0)
                return true;

            else if (!string.IsNullOrEmpty(veItemUI.Tag) && veItemUI.Tag.StartsWith("CodeRuleImp"))
                return true;

            else if (!string.IsNullOrEmpty(veItemUI.Tag) && veItemUI.VeItemChildren.Count() > 0 && veItemUI.VeItemChildren.All(x => !VECommonHelper.IsNullOrEmpty(x.Tag) && x.Tag.StartsWith("CodeRuleImp")))
                return true;

            else if ((veItemUI.Type == VEItemType.CODE_RULE_IMPLEMENTATION))
                return true;

            // Example: an item with an empty tag and no parse-problem attribute reaches this line
            // unless it is a CODE_RULE_IMPLEMENTATION.
            return false;
        }

    }

}
