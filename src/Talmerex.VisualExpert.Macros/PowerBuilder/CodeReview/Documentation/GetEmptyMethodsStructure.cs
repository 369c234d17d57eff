/*
 * Reports empty methods of PowerBuilder structures through GetEmptyMethodsBase, supporting
 * PBStructure and Application items at priority 530 with two default progress steps. Unlike the
 * single-icon variants, each run passes two display icons to the base before delegating, both the
 * structure icon and the PBcsd_structure_c icon.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    public class GetEmptyMethodsStructure : GetEmptyMethodsBase
    {
        public GetEmptyMethodsStructure() : base("PB_GetEmptyMethodsStructure", new VEItemType[]{ VEItemType.PBStructure, VEItemType.Application})
        {
            Priority = 530;
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Both icon types are given here, so structures shown with either icon fall within the
            // run.
            SetDisplayIconTypes(new List<VEDisplayIconType> { VEDisplayIconType.PBStructure, VEDisplayIconType.PBcsd_structure_c });
            return base.GetResultCore(veitem);
        }
    }
}
