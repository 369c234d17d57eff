using Talmerex.VisualExpert.AI.Common.Models;
using Talmerex.VisualExpert.AI.Common.Models.FromVE.DescribeServiceOrScreenEvent;
using Talmerex.VisualExpert.AI.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Resources;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.Resources;
using Talmerex.VisualExpert.Macros.User.Macros.AI;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows;

namespace Talmerex.VisualExpert.Macros.AI
{
    /// <summary>
    /// AI macro that suggests an optimised version of the selected object; unlike its siblings it
    /// is public.
    /// </summary>
    public class GetOptimizeObject : CommonMacroBase
    {
        /// <summary>
        /// The same PB type list as in GetCommentedObject, with PB_FILE listed twice.
        /// </summary>
        List<VEItemType> pbFullSourceCode = new List<VEItemType>() { VEItemType.PB_FILE, VEItemType.PB_WINDOW, VEItemType.PB_USEROBJECT, VEItemType.PB_FILE, VEItemType.PB_MODULE, VEItemType.PB_DATAWINDOW, VEItemType.PB_PACKAGE, VEItemType.PB_APPLICATION };


        public GetOptimizeObject() : base("AI_GetOptimizeObject", VEMacroType.AI, new VEItemType[0])
        {
            Priority = 125;
            IsSingleSelectionMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.Optimize_16;
        }
       
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Eligible when CanSupportedAIMacros allows it.
            return veItem.CanSupportedAIMacros();
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // A null AI result leaves the returned list empty.
            var veItem = GetAIResult(veitem, VEAIMacroType.OPTIMIZE_OBJECT);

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
    }

}
