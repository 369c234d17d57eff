/*
 * Reports functions, grouped programs and root programs with empty bodies under a chosen item. It
 * sets those item types on the shared base and then hands the search to GetEmptyMethodBase.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetEmptyFunctions : GetEmptyMethodBase
    {
        public GetEmptyFunctions()
            : base("Doc_GetEmptyFunctions", new VEItemType[] { })
        {
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // This list is set on every call because the base reads Itemtypes during its search.
            List<VEItemType> itemTypes = new List<VEItemType>() { VEItemType.Function, VEItemType.GroupedProgram, VEItemType.RootProgram };
            this.SetItemTypes(itemTypes);
            return base.GetResultCore(veitem);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }
}
