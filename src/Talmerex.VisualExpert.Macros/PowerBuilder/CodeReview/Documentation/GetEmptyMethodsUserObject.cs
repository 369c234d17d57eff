/*
 * Reports empty methods of PowerBuilder user objects through GetEmptyMethodsBase, supporting
 * PBUserObject and Application items at priority 530 with two default progress steps. Each run
 * hands two display icons to the base, the user-object icon and PBcsd_user_c, and only then calls
 * the base search.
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
    public class GetEmptyMethodsUserObject : GetEmptyMethodsBase
    {
        public GetEmptyMethodsUserObject() : base("PB_GetEmptyMethodsUserObject", new VEItemType[]{ VEItemType.PBUserObject, VEItemType.Application})
        {
            Priority = 530;
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The two icons are set before delegation, on each call, so they apply to the run that
            // follows.
            SetDisplayIconTypes(new List<VEDisplayIconType> { VEDisplayIconType.PBUserObject, VEDisplayIconType.PBcsd_user_c });
            return base.GetResultCore(veitem);
        }
    }
}
