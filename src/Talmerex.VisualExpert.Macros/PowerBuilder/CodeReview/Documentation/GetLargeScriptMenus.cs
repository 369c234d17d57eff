/*
 * Lists PowerBuilder menus holding at least one event or function script at or above the line
 * limit. It uses GetLargeScriptObjectsBase with priority 540 and five default steps, matching the
 * base's five progress increments. Each run sets ItemType to PBMenu for the base's DisplayIcon
 * filter.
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
    public class GetLargeScriptMenus : GetLargeScriptObjectsBase
    {
        public GetLargeScriptMenus() : base("PB_GetLargeScriptMenus", new VEItemType[] { VEItemType.PBMenu, VEItemType.Application })
        {
            Priority = 540;
            TotalStepDefault = 5;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // This is set before delegating so that the base query selects menu roots.
            SetItemType(VEItemType.PBMenu);

            return base.GetResultCore(veitem);
        }
    }
}
