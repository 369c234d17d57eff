/*
 * Makes the global called-hierarchy macro available for PowerBuilder functions and scripts. The
 * constructor narrows the accepted item types and sets the menu, priority and progress settings.
 * The single-item GetResultCore hands the item straight to the inherited Execute with no extra
 * configuration, and NumberRefVEItemType instances are refused before that point.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// GetCalledHierarchy inherit from global macro
    /// </summary>
    public class GetCalledHierarchy : Global.ImpactAnalysis.GetCalledHierarchy
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetCalledHierarchy() : base("PB_GetCalledHierarchy", VEMacroType.PowerBuilder,
                                           new[] 
                                           {
                                               VEItemType.PBFunction,
                                               VEItemType.PowerBuilder_Script
                                           }, null)
        {
            IsContextMenu = true;
            Priority = 230;
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        /// <summary>
        /// Initialize proper image
        /// </summary>
        protected override Bitmap InitImg()
        {
            return global::Talmerex.VisualExpert.Macros.Images.Img.Call_Graph_Treeview_16x16;
        }

        /// <summary>
        /// Real action
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Unlike the calling-hierarchy variant, no Parameters object is passed here; Execute
            // receives the item alone.
            return Execute(veitem);
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // This is the same filter as the other PowerBuilder impact macros: NumberRefVEItemType
            // instances are excluded.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(System.Collections.Generic.List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
