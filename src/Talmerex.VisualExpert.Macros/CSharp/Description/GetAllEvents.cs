/*
 * Description macro that lists the C# event items that GetAllChildren returns for a class or
 * interface with a depth argument of 1, sorted by type and name. Unlike the other listings, it
 * performs no cancellation checks and no progress steps.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllEvents : CommonMacroBase
    {
        public GetAllEvents() : base("CS_GetAllEvents", VEMacroType.Description, [VEItemType.CS_Class, VEItemType.CS_Interface], null)
        {
            Priority = 121;
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_event;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are refused for every type, with no per-type exception.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            using (SqlConnection conn = base.GetNewConnection())
            {
                // Depth argument 1 here, against 100 in the namespace and class listings of this
                // folder.
                veitems = this.GetAllChildren(conn, veitem, 1, VEItemType.CS_Event);
            }

            veitems.SortByTypeAndName();

            return veitems;
        }
    }
}
