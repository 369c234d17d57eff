/*
 * Defines a single-selection AI macro that requests a description of the selected object through
 * GetAIResult with VEAIMacroType.Describe. It accepts the items that
 * VEAIMacroHelper.CanSupportedAIMacros allows.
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
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace Talmerex.VisualExpert.Macros.AI
{
    internal class GetObjectDescription : CommonMacroBase
    {
        public GetObjectDescription() : base("AI_GetObjectDescription", VEMacroType.AI, new VEItemType[0], null)
        {
            Priority = 120;
            IsSingleSelectionMacro = true;
        }

        protected override Bitmap InitImg()
        {
            // Shares the Describe_16 icon with the application overview macro.
            return Img.Describe_16;
        }
       
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return VEAIMacroHelper.CanSupportedAIMacros(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItem = GetAIResult(veitem, VEAIMacroType.Describe);

            var veItems = new List<VEItemUI>();
            // Returns an empty list when GetAIResult gives null, and a one-item list otherwise.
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
