/*
 * Lists PowerBuilder function objects that contain an event or function script reaching the line
 * limit. It uses GetLargeScriptObjectsBase with priority 540 and five default steps, which match
 * the five progress increments that the base reports. Each run sets ItemType to PBFunctionObject,
 * and the base's DisplayIcon filter then uses that value.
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
    public class GetLargeScriptFunctionObjects : GetLargeScriptObjectsBase
    {
        public GetLargeScriptFunctionObjects() : base("PB_GetLargeScriptFunctionObjects", new VEItemType[]{ VEItemType.PBFunctionObject, VEItemType.Application})
        {
            Priority = 540;
            TotalStepDefault = 5;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // This has to happen before the base call, which reads ItemType while building its
            // query.
            SetItemType(VEItemType.PBFunctionObject);

            return base.GetResultCore(veitem);
        }
    }
}
