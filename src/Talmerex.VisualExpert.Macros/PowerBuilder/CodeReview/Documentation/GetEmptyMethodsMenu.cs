/*
 * Reports empty methods of PowerBuilder menus through GetEmptyMethodsBase. It registers the macro
 * id, PBMenu and Application as supported item types, priority 530 and a default of two progress
 * steps. GetResultCore supplies the menu display icon and then delegates the search to the base
 * class.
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
    public class GetEmptyMethodsMenu : GetEmptyMethodsBase //PBMenu
    {
        public GetEmptyMethodsMenu()
            : base("PB_GetEmptyMethodsMenu", new VEItemType[] { VEItemType.PBMenu, VEItemType.Application })
        {
            Priority = 530;
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Setting the icons comes before base.GetResultCore, so the delegated run sees the
            // menu icon.
            SetDisplayIconTypes(new List<VEDisplayIconType> { VEDisplayIconType.PBMenu });
            return base.GetResultCore(veitem);
        }
    }
}
