/*
 * Reports empty methods of PowerBuilder function objects through GetEmptyMethodsBase. It registers
 * the macro id, PBFunctionObject and Application as supported item types, priority 530 and a
 * default of two progress steps. Each run passes the function-object display icon to the base
 * before delegating to it.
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
    public class GetEmptyMethodsFunctionObject : GetEmptyMethodsBase
    {
        public GetEmptyMethodsFunctionObject() : base("PB_GetEmptyMethodsFunctionObject", new VEItemType[]{ VEItemType.PBFunctionObject, VEItemType.Application })
        {
            Priority = 530;
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The icon list is set again on every run, before the base call, so each run carries
            // this macro's icon type.
            SetDisplayIconTypes(new List<VEDisplayIconType> { VEDisplayIconType.PBFunctionObject });
            return base.GetResultCore(veitem);
        }
    }
}
