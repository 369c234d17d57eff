/*
 * Description macro that lists C# interface items for the selected item, sorted by type and name.
 * Project, namespace and class items are searched with GetAllChildren and a depth argument of 100,
 * while an interface item uses GetAllVEItemListByType. Other types return the empty list.
 * Cancellation is checked and progress advanced before and after the single query.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllInterfaces : CommonMacroBase
    {
        public GetAllInterfaces()
            : base("CS_GetAllInterfaces", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Namespace, VEItemType.CS_Class }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_interface;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // An interface item bypasses the NumberRefVEItemType exclusion that applies to every
            // other type.
            if (veItem.Type == VEItemType.CS_Interface) return base.CanSupportedVeItem(veItem);
            else return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();

            using (SqlConnection conn = base.GetNewConnection())
            {
                switch (veitem.Type)
                {
                    case VEItemType.CSharpProject:
                    case VEItemType.CS_Namespace:
                    case VEItemType.CS_Class:
                        veitems = this.GetAllChildren(conn, veitem, 100, VEItemType.CS_Interface); break;

                    case VEItemType.CS_Interface:
                        veitems = this.GetAllVEItemListByType(conn, veitem, VEItemType.CS_Interface); break;
                }

                // This check runs after the query but inside the using block, so a cancellation
                // thrown here still closes the connection.
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
            }

            veitems.SortByTypeAndName();

            return veitems;
        }
    }
}
