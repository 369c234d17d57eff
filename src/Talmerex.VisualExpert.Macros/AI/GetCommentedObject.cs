/*
 * Defines a single-selection AI macro that asks GetAIResult for a commented version of the
 * selected object and wraps the answer in a list of zero or one items. Which items it accepts is
 * left to VEAIMacroHelper.CanSupportedAIMacros, the same check used by the description,
 * explanation and optimization macros.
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
using Microsoft.Data.SqlClient;
using System.Windows;

namespace Talmerex.VisualExpert.Macros.AI
{
    internal class GetCommentedObject : CommonMacroBase
    {
        List<VEItemType> pbFullSourceCode = new List<VEItemType>() { VEItemType.File, VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.File, VEItemType.PB_MODULE, VEItemType.PBDataWindow, VEItemType.PB_PACKAGE, VEItemType.PBApplicationObject };


        public GetCommentedObject() : base("AI_GetCommentedObject", VEMacroType.AI, new VEItemType[0], null)
        {
            // Priority 130 sits between the optimization macro's 125 and the code-rule fixes
            // macro's 135.
            Priority = 130;
            IsSingleSelectionMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.Comment_16;
        }
       
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return VEAIMacroHelper.CanSupportedAIMacros(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItem = GetAIResult(veitem,VEAIMacroType.Comment);

            var veItems = new List<VEItemUI>();
            // A null AI result gives an empty list, never a list holding null.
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
