/*
 * Lists PowerBuilder application objects that hold at least one event or function script at or
 * above the configured line limit. It configures GetLargeScriptObjectsBase with priority 540 and
 * five default progress steps. Before each run it sets ItemType to PBApplicationObject, which the
 * base query compares, as an integer, against each root item's DisplayIcon.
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
    public class GetLargeScriptApplicationObjects : GetLargeScriptObjectsBase
    {
        public GetLargeScriptApplicationObjects() : base("PB_GetLargeScriptApplicationObjects", new VEItemType[] { VEItemType.PBApplicationObject, VEItemType.Application })
        {
            Priority = 540;
            TotalStepDefault = 5;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // ItemType must be set before base.GetResultCore, because the base builds its SQL
            // filter from it.
            SetItemType(VEItemType.PBApplicationObject);

            return base.GetResultCore(veitem);
        }
    }
}
