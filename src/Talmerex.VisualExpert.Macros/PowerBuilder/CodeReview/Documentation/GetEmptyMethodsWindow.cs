/*
 * Reports empty methods of PowerBuilder windows through GetEmptyMethodsBase. It registers PBWindow
 * and Application as supported types, priority 530 and two default progress steps. Each
 * GetResultCore call sets the window display icon as the only icon type, then returns the base
 * class result unchanged.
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
    public class GetEmptyMethodsWindow : GetEmptyMethodsBase //PBWindow
    {
        public GetEmptyMethodsWindow() : base("PB_GetEmptyMethodsWindow", new VEItemType[]{ VEItemType.PBWindow, VEItemType.Application})
        {
            Priority = 530;
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // This must precede the base call, since the icon list is the only thing this class
            // changes per run.
            SetDisplayIconTypes(new List<VEDisplayIconType> { VEDisplayIconType.PBWindow });
            return base.GetResultCore(veitem);
        }
    }
}
