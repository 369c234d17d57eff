/*
 * Defines a public single-selection AI macro that asks GetAIResult for an optimized version of the
 * selected object and returns it as a list of zero or one items. Support is decided by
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
using System.Net.Http;
using System.Windows;

namespace Talmerex.VisualExpert.Macros.AI
{
    public class GetOptimizeObject : CommonMacroBase
    {
        List<VEItemType> pbFullSourceCode = new List<VEItemType>() { VEItemType.File, VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.File, VEItemType.PB_MODULE, VEItemType.PBDataWindow, VEItemType.PB_PACKAGE, VEItemType.PBApplicationObject };


        public GetOptimizeObject() : base("AI_GetOptimizeObject", VEMacroType.AI, new VEItemType[0], null)
        {
            Priority = 125;
            IsSingleSelectionMacro = true;
        }

        /// <summary>
        /// System.Drawing is not imported in this file, so Bitmap is written with its namespace.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.Optimize_16;
        }
       
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return VEAIMacroHelper.CanSupportedAIMacros(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItem = GetAIResult(veitem, VEAIMacroType.Optimize);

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
