/*
 * Defines a single-selection AI macro that requests an explanation of the selected object through
 * GetAIResult with VEAIMacroType.Explain. Support is decided by
 * VEAIMacroHelper.CanSupportedAIMacros.
 */
using Talmerex.VisualExpert.AI.Common.Models;
using Talmerex.VisualExpert.AI.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows;

namespace Talmerex.VisualExpert.Macros.AI
{
    internal class GetObjectExplanation : CommonMacroBase
    {
        public GetObjectExplanation() : base("AI_GetObjectExplanation", VEMacroType.AI, new VEItemType[0], null)
        {
            // Priority 122 sits just above the description macro's 120.
            Priority = 122;
            IsSingleSelectionMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.Explain_16;
        }
       
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return VEAIMacroHelper.CanSupportedAIMacros(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItem = GetAIResult(veitem, VEAIMacroType.Explain);

            var veItems = new List<VEItemUI>();
            // A null result from GetAIResult leaves the list empty instead of adding null.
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
    }

}
